/*
 * Holds a typed in-memory set with one table, Seznam, of 109 columns, plus its typed row class,
 * the argument type for row-change events, an enum of column names and the delegate for those
 * events. The set builds its schema in InitClass. After any step that can replace tables
 * (deserialization, XML reads, Clone, removal of a table) it calls InitVars, which looks up the
 * cached table reference and the table's cached DataColumn fields again by name. Rows read each
 * cell as a wrapper value (GString, GInt16, GInt32, GDecimal, GDateTime, GDate) and write a cell
 * back only when the stored value differs. The XML load paths parse into a plain DataSet, add an
 * empty typed table, Merge, and only then call InitVars.
 */
namespace Telvovio.Wfl.Interface {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    
    
    /// <summary>
    /// Typed set that builds one SeznamDataTable and exposes it through Seznam. The members below
    /// keep that typed reference valid across construction, deserialization, cloning, XML reads and
    /// table removal. State inherited from GDataSet, namely the three m_ fields assigned in
    /// InitClass and the UpdateFromNamespace call in InitVars, is used here but defined in the
    /// base.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
    [Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [XmlRootAttribute("GSeznamZasilekDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class GSeznamZasilekDataSet : Telvovio.General.GDataSet, GDataSetGenerator478 {
        
        /// <summary>
        /// Cached typed reference to the table found under the name Seznam in Tables. Only
        /// InitClass and InitVars assign it. It is null when no such table exists, and it becomes
        /// null again after the table is removed, because SchemaChanged reruns InitVars.
        /// </summary>
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// Backing store for the SchemaSerializationMode override. It starts as IncludeSchema,
        /// InitClass sets the same value again, and Clone copies it to the copy explicitly.
        /// </summary>
        private System.Data.SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Returns the cached field instead of searching Tables, so the result is only as current
        /// as the last InitClass or InitVars. It is hidden from the property browser, but
        /// design-time serialization still writes its content.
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
        /// Keeps the mode in the private field above. This value governs how the set is written.
        /// The reading paths, the deserialization constructor and ReadXmlSerializable, decide from
        /// the incoming data by calling DetermineSchemaSerializationMode, not from this property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        /// <summary>
        /// Builds the fixed schema between BeginInit and EndInit, then subscribes SchemaChanged.
        /// The handler is attached after InitClass, so adding the Seznam table during setup never
        /// calls back into InitVars. The handler reacts only to removals anyway.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GSeznamZasilekDataSet() {
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both Tables and Relations, so removing a table or a
            // relation triggers InitVars.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. The false passed to the base tells it not to construct the
        /// schema itself, so this body decides how the tables are recreated. The binary branch
        /// takes the tables from the binary payload. The XML branches rebuild them from the schema
        /// text stored under the key XmlSchema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GSeznamZasilekDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary payload: InitVars(false) picks up the table reference without asking the
            // table to rebind its columns, because the table's own deserialization constructor
            // already calls its InitVars. The early return skips the schema string, which this
            // branch does not need.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // Schema text written alongside the data. SerializationInfo.GetValue throws
            // SerializationException if the entry is absent.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // IncludeSchema path. The schema is parsed into a throwaway DataSet rather than into
            // this one. That lets a typed SeznamDataTable be inserted first and receive its
            // columns through Merge, instead of a plain DataTable appearing under the same name.
            if ((this.DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
                // The typed table is added only when the parsed schema has a table under the name
                // Seznam. Without one, this set ends with no such table and InitVars leaves
                // tableSeznam null.
                if ((ds.Tables["Seznam"] != null)) {
                    // The copy constructor brings over only table-level settings such as name,
                    // prefix and capacity; the columns are still missing at this point.
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // Set-level settings are copied from the parsed schema before Merge, so the merged
                // content lands under the same name, prefix, namespace, locale and case rules that
                // were serialized.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                // EnforceConstraints is copied as well, so a set saved with constraints relaxed
                // keeps them relaxed after loading.
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with MissingSchemaAction.Add copies into the empty typed table the columns
                // and constraints it lacks; preserveChanges is false. Only after this step do the
                // column names exist for InitVars to bind.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                // Binds tableSeznam and, through InitVars(true), the table's column fields, now
                // that Merge has created the columns.
                this.InitVars();
            }
            else {
                // Any other mode: the schema text is read straight into this instance, with no
                // intermediate set.
                this.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            // Loads row data from the serialization info into the tables prepared above. It must
            // come after the schema steps, because rows need their columns to exist.
            this.GetSerializationData(info, context);
            // The handler is attached last, so adding the typed table earlier in this constructor
            // did not trigger it.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Base-class hook override. It rebuilds the fixed schema with InitClass inside
        /// BeginInit/EndInit and, unlike the public constructor, attaches no SchemaChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Copies structure, not rows. The copy's tableSeznam is reread with InitVars so it points
        /// at the copy's own table and not at this set's table. The private serialization mode is
        /// carried over by hand.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            // The cast succeeds because DataSet.Clone creates the copy with this object's runtime
            // type.
            GSeznamZasilekDataSet cln = ((GSeznamZasilekDataSet)(base.Clone()));
            cln.InitVars();
            // Copied after InitVars. The order between these two lines does not matter, but both
            // must run before the copy is used.
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false makes design-time serialization skip the Tables collection; InitClass
        /// recreates the table whenever an instance is constructed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same as ShouldSerializeTables, for Relations; InitClass defines no relations in this
        /// set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Called while reading the set as XML through IXmlSerializable. With an embedded schema it
        /// resets this set and rebuilds it through a plain DataSet and Merge, as the
        /// deserialization constructor does. Here, though, the plain set receives rows as well as
        /// schema, so Merge brings both. Without an embedded schema it reads directly into this
        /// instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset removes every table and relation, including the Seznam table that
                // InitClass made. The removal fires SchemaChanged, which leaves tableSeznam null
                // until InitVars runs at the end of this branch.
                this.Reset();
                System.Data.DataSet ds = new DataSet();
                // The plain set takes both the schema and the rows from the reader.
                ds.ReadXml(reader);
                // As in the constructor, a typed table is added only if the read produced a Seznam
                // table; otherwise the set stays without one.
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge moves the columns, constraints and rows from the plain set into the typed
                // table, creating any missing columns.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                // Rebinds the set's table reference and the table's column fields after Merge has
                // created them.
                this.InitVars();
            }
            else {
                // No embedded schema: the rows are read into the existing tables, and InitVars
                // then refreshes the cached references.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces this set's schema as an XmlSchema object by writing WriteXmlSchema output into
        /// memory and parsing it back. Both schema-provider methods call this.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            // With a null encoding the XmlTextWriter writes UTF-8 into the stream.
            this.WriteXmlSchema(new System.Xml.XmlTextWriter(stream, null));
            // The writer leaves the stream at its end, so it is rewound before XmlSchema.Read;
            // otherwise Read would find no input.
            stream.Position = 0;
            // With a null validation handler, errors met while reading the schema throw instead of
            // being reported through a callback.
            return global::System.Xml.Schema.XmlSchema.Read(new System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Short form used after schema changes; it rebinds both the table reference and the
        /// table's column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks the table up by name and, when initTable is true, asks it to rebind its column
        /// fields. The false form serves the binary deserialization path, where the table has
        /// already bound them. The cast throws InvalidCastException if a plain DataTable sits under
        /// the name, and yields null if there is none.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // Name lookup in DataTableCollection; a table renamed away from Seznam is not found
            // here.
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                // The null check covers a schema without Seznam, or the state after that table was
                // removed.
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            // Runs on every call, whether or not the table was found. UpdateFromNamespace belongs
            // to the GDataSet base.
            this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Defines the set from scratch: name, prefix, namespace, fixed locale, relaxed
        /// constraints, the single table, and three inherited fields. Both callers wrap it in
        /// BeginInit/EndInit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // The set name also becomes the XML root name when the set is written.
            this.DataSetName = "GSeznamZasilekDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Wfl.GWflWfldprj/1.0";
            // A fixed en-US locale makes the set's string comparisons and sorting independent of
            // the current thread culture.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // With EnforceConstraints false, the three-column primary key of Seznam is not checked
            // on edits. Duplicate keys come to light only when enforcement is switched on, at
            // which point setting EnforceConstraints to true throws ConstraintException.
            this.EnforceConstraints = false;
            // Writes the same IncludeSchema that the field initializer already holds, through the
            // property override.
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // Constructing the table runs its own InitClass, so its columns, key, lengths and
            // defaults exist before it is added here.
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            // These three fields are inherited from the base and are only assigned here. They are
            // set after the table has been added, and nothing in this file reads them.
            this.m_ixsxme = @"Wfl.GWflWfldprj";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        /// <summary>
        /// Keeps design-time serialization from writing the Seznam property; the table is recreated
        /// by InitClass instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        /// <summary>
        /// Reacts only to removals. After a table or relation is removed, InitVars rereads the
        /// table so tableSeznam does not keep pointing at a detached table. If Seznam itself was
        /// removed, the field becomes null. Additions are ignored, so a table added later is not
        /// seen by tableSeznam until the next InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            // CollectionChangeAction.Add and Refresh fall through with no effect.
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named by the XmlSchemaProviderAttribute on the class. It returns a
        /// complex type holding one wildcard element in this set's namespace. It registers the full
        /// set schema in xs unless the comparison below finds a matching schema already there, so
        /// repeated calls with the same set do not pile up copies.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(System.Xml.Schema.XmlSchemaSet xs) {
            // A complete instance is built only to read its namespace and its schema.
            GSeznamZasilekDataSet ds = new GSeznamZasilekDataSet();
            System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
            System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
            // The wildcard lets any element from the set's namespace appear; its MinOccurs and
            // MaxOccurs stay at their defaults.
            System.Xml.Schema.XmlSchemaAny any = new System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // Schema of a freshly constructed set, so it reflects InitClass and not any data that
            // an existing instance holds.
            System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // A comparison is needed only when xs already holds schemas for the same target
            // namespace; otherwise the schema is added at once.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try {
                    // The set schema is serialized once into s1. Each candidate is then serialized
                    // into s2, which SetLength(0) empties before every candidate.
                    dsSchema.Write(s1);
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        System.Xml.Schema.XmlSchema schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
                        // Without truncation, a shorter candidate would leave bytes from the
                        // previous candidate at the end of s2.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Streams of different length are not scanned. Example: a 1,200-byte s1
                        // against a 1,180-byte candidate is skipped at once and the next candidate
                        // is tried.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Both streams advance one byte per step while the bytes agree; the
                            // loop body is empty because ReadByte does the work. After the loop, a
                            // candidate counts as matching when s1's position has reached its
                            // length.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Position equal to Length ends the search with a match.
                            if ((s1.Position == s1.Length)) {
                                // Returning here leaves xs unchanged; the finally block still
                                // closes both streams.
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Both streams are closed on every exit, including the early return after a
                    // match.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when xs had no schema for the namespace or no candidate matched. The set
            // schema is added and the same wildcard type is returned.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Returns base.Tables unchanged. The new declaration exists so the Hidden attribute makes
        /// design-time serialization skip the collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()][global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Returns base.Relations unchanged, hidden from design-time serialization like Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()][global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// Typed table of 109 columns keyed by ixp, lic and por_cislo. InitClass fills the column
        /// fields when the table is built, and InitVars refills them by name after cloning or
        /// deserialization. SeznamRow reaches its columns only through these fields, so a stale or
        /// null field breaks its properties. The table's own Rows property wraps base.Rows in a
        /// GDataRowCollection, and members here that say this.Rows go through that wrapper.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        [Serializable()]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class SeznamDataTable : DataTable, System.Collections.IEnumerable, GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamRow> {
            
            /// <summary>
            /// One cached DataColumn per column, named column plus the column name. InitClass
            /// creates them in a fixed order, and InitVars finds them again by name.
            /// </summary>
            private DataColumn columnixp;
            
            /// <summary>
            /// Second key part: a string with MaxLength 4 that InitClass marks as not allowing
            /// DBNull.
            /// </summary>
            private DataColumn columnlic;
            
            /// <summary>
            /// Third key part: an int column that InitClass marks as not allowing DBNull; the only
            /// int column in the key.
            /// </summary>
            private DataColumn columnpor_cislo;
            
            /// <summary>
            /// One of three string columns, with sxs_obal and sxs_obal_nad, that InitClass limits
            /// to 25 characters.
            /// </summary>
            private DataColumn columnsxs;
            
            private DataColumn columnvyp_cislo;
            
            /// <summary>
            /// First of several DateTime columns; dat_prevz and dat_ulozeni also hold DateTime but
            /// are read as GDate by the row.
            /// </summary>
            private DataColumn columndat_odes;
            
            private DataColumn columnpod_cislo;
            
            /// <summary>
            /// One of three decimal columns, with vaha and cena.
            /// </summary>
            private DataColumn columnpoplatek;
            
            private DataColumn columnvaha;
            
            /// <summary>
            /// Short column; the string column zpusob_dor_txt further down is stored separately.
            /// </summary>
            private DataColumn columnzpusob_dor;
            
            private DataColumn columndruh_zas;
            
            private DataColumn columndruh_zas_zach;
            
            /// <summary>
            /// The only column whose MaxLength is 5.
            /// </summary>
            private DataColumn columnobalka;
            
            private DataColumn columntrid_vyp;
            
            private DataColumn columnid_dorucenky;

            private DataColumn columnmail_to;

            private DataColumn columnmail_from;

            private DataColumn columnixs_esu;
            
            private DataColumn columnixs_esu_nad;
            
            private DataColumn columnlic_zast;
            
            private DataColumn columnpor_zast;
            
            private DataColumn columnesu_txt;
            
            private DataColumn columnstat;
            
            /// <summary>
            /// Short column backing the stat row property.
            /// </summary>
            private DataColumn columnpsc;
            
            private DataColumn columndat_prevz;
            
            private DataColumn columnstart_ixs_fun;
            
            private DataColumn columnstart_ixs_su;
            
            private DataColumn columnakt_ixs_fun;
            
            private DataColumn columnakt_ixs_su;
            
            private DataColumn columns_orig;
            
            private DataColumn columns_dor;
            
            private DataColumn columndat_potvrz;
            
            private DataColumn columnsxs_obal;
            
            private DataColumn columnpriz_obal;
            
            /// <summary>
            /// First of st1 to st7, seven consecutive string columns with no length limit; st0 is
            /// declared later, after zast_txt.
            /// </summary>
            private DataColumn columnst1;
            
            private DataColumn columnst2;
            
            private DataColumn columnst3;
            
            private DataColumn columnst4;
            
            private DataColumn columnst5;
            
            private DataColumn columnst6;
            
            private DataColumn columnst7;
            
            private DataColumn columnk_v;
            
            private DataColumn columndor_sluzba;
            
            private DataColumn columndat_zmena;
            
            private DataColumn columnzmenu_prov;
            
            private DataColumn columntyp_obs_ob;
            
            private DataColumn columnpoznamka;
            
            private DataColumn columnixs_typ_txt;
            
            private DataColumn columndat_pod;
            
            private DataColumn columncj;
            
            private DataColumn columnpriz_red;
            
            private DataColumn columnnazev;
            
            private DataColumn columnzast_txt;
            
            private DataColumn columnst0;
            
            private DataColumn columnpriz_hro_sdr;
            
            private DataColumn columnpoznamka_dor;
            
            private DataColumn columnpriz_konec;
            
            private DataColumn columnstranka;
            
            private DataColumn columnlic_mail;
            
            private DataColumn columnpor_cislo_mail;
            
            /// <summary>
            /// Third decimal column, after poplatek and vaha.
            /// </summary>
            private DataColumn columncena;
            
            private DataColumn columncs_cj;
            
            private DataColumn columnspis_zn;
            
            private DataColumn columncs_spis_zn;
            
            private DataColumn columnspis_zn_por_cis;
            
            private DataColumn columndat_ulozeni;
            
            private DataColumn columnkomb_sluzeb;
            
            private DataColumn columnkomb_sluzeb_txt;
            
            private DataColumn columnpriz_doruc;
            
            private DataColumn columnstart_ixs_zmp;
            
            private DataColumn columnpriz_stejnopis;
            
            private DataColumn columncj_ext_entity;
            
            private DataColumn columnvlastnik_entity;
            
            private DataColumn columnvlastnik;
            
            private DataColumn columnz_int;
            
            private DataColumn columnpocet_netisk_evn;
            
            private DataColumn columnzpusob_ok;
            
            private DataColumn columnixs_lpc;
            
            private DataColumn columnpriz_dor;
            
            private DataColumn columndat_mpd0;
            
            private DataColumn columnsxs_obal_nad;
            
            private DataColumn columns_dor_txt;
            
            private DataColumn columnnazev_akt_su;
            
            private DataColumn columnnazev_akt_ref;
            
            private DataColumn columnnazev_akt_start;
            
            private DataColumn columnakt_su_fun;
            
            private DataColumn columnnazev_start_su;
            
            private DataColumn columnnazev_akt_start_su;
            
            private DataColumn columnpriz_doruc_txt;
            
            private DataColumn columnid_ds_odes;
            
            private DataColumn columnm_err_status;
            
            private DataColumn columnpriz_zak_fikce;
            
            private DataColumn columnstat_esu;
            
            private DataColumn columns_sign;
            
            private DataColumn columnpri_print;
            
            private DataColumn columnlog_por_cislo;
            
            private DataColumn columnnazev_rf_su;
            
            private DataColumn columnodesilajici;
            
            private DataColumn columnzpusob_dor_txt;
            
            private DataColumn columndruh_zas_txt;
            
            private DataColumn columnadresat_jmeno;
            
            private DataColumn columnadresat_posta;
            
            private DataColumn columnadresat_hkp;
            
            private DataColumn columnnazev_akt_drz;
            
            private DataColumn columndruh_zas_zach_txt;
            
            /// <summary>
            /// Int column whose DefaultValue InitClass sets to 0, so new rows start with 0 here
            /// instead of DBNull.
            /// </summary>
            private DataColumn columndoctype_bitmap;
            
            private DataColumn columnsoubor_obr_m;
            
            private DataColumn columnm_err;
            
            /// <summary>
            /// Short column with DefaultValue 0, and the last column, at ordinal 108 in a table
            /// built by InitClass.
            /// </summary>
            private DataColumn columnm_vyber;

            /// <summary>
            /// The column accessors return the cached fields. They reflect the last InitClass or
            /// InitVars, and they return null for a column the table does not contain.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            /// <summary>
            /// Key column accessor; the same object passed to the PrimaryKey constraint in
            /// InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn licColumn {
                get {
                    return this.columnlic;
                }
            }
            
            /// <summary>
            /// Key column accessor for the int part of the key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn por_cisloColumn {
                get {
                    return this.columnpor_cislo;
                }
            }
            
            /// <summary>
            /// Accessor for the 25-character string column; MaxLength can be read from the returned
            /// column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn sxsColumn {
                get {
                    return this.columnsxs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn vyp_cisloColumn {
                get {
                    return this.columnvyp_cislo;
                }
            }
            
            /// <summary>
            /// Accessor for a DateTime column; SeznamRow uses it both to read and to write the
            /// cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_odesColumn {
                get {
                    return this.columndat_odes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn pod_cisloColumn {
                get {
                    return this.columnpod_cislo;
                }
            }
            
            /// <summary>
            /// Accessor for a decimal column whose values SeznamRow exchanges as GDecimal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn poplatekColumn {
                get {
                    return this.columnpoplatek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn vahaColumn {
                get {
                    return this.columnvaha;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn zpusob_dorColumn {
                get {
                    return this.columnzpusob_dor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn druh_zasColumn {
                get {
                    return this.columndruh_zas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn druh_zas_zachColumn {
                get {
                    return this.columndruh_zas_zach;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn obalkaColumn {
                get {
                    return this.columnobalka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn trid_vypColumn {
                get {
                    return this.columntrid_vyp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn id_dorucenkyColumn {
                get {
                    return this.columnid_dorucenky;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn mail_toColumn {
                get {
                    return this.columnmail_to;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn mail_fromColumn {
                get {
                    return this.columnmail_from;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_esuColumn {
                get {
                    return this.columnixs_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_esu_nadColumn {
                get {
                    return this.columnixs_esu_nad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn lic_zastColumn {
                get {
                    return this.columnlic_zast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn por_zastColumn {
                get {
                    return this.columnpor_zast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn esu_txtColumn {
                get {
                    return this.columnesu_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn statColumn {
                // Accessor for the short stat column.
                get {
                    return this.columnstat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn pscColumn {
                get {
                    return this.columnpsc;
                }
            }
            
            /// <summary>
            /// Accessor for a DateTime column that SeznamRow exposes as GDate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_prevzColumn {
                get {
                    return this.columndat_prevz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn start_ixs_funColumn {
                get {
                    return this.columnstart_ixs_fun;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn start_ixs_suColumn {
                get {
                    return this.columnstart_ixs_su;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn akt_ixs_funColumn {
                get {
                    return this.columnakt_ixs_fun;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn akt_ixs_suColumn {
                get {
                    return this.columnakt_ixs_su;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn s_origColumn {
                get {
                    return this.columns_orig;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn s_dorColumn {
                get {
                    return this.columns_dor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_potvrzColumn {
                get {
                    return this.columndat_potvrz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn sxs_obalColumn {
                get {
                    return this.columnsxs_obal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_obalColumn {
                get {
                    return this.columnpriz_obal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn st1Column {
                get {
                    return this.columnst1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn st2Column {
                get {
                    return this.columnst2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn st3Column {
                get {
                    return this.columnst3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn st4Column {
                get {
                    return this.columnst4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn st5Column {
                get {
                    return this.columnst5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn st6Column {
                get {
                    return this.columnst6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn st7Column {
                get {
                    return this.columnst7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn k_vColumn {
                get {
                    return this.columnk_v;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dor_sluzbaColumn {
                get {
                    return this.columndor_sluzba;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn typ_obs_obColumn {
                get {
                    return this.columntyp_obs_ob;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_typ_txtColumn {
                get {
                    return this.columnixs_typ_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_podColumn {
                get {
                    return this.columndat_pod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn cjColumn {
                get {
                    return this.columncj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_redColumn {
                get {
                    return this.columnpriz_red;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn zast_txtColumn {
                get {
                    return this.columnzast_txt;
                }
            }
            
            /// <summary>
            /// Accessor for st0, which appears after zast_txt in the column order and not before
            /// st1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn st0Column {
                get {
                    return this.columnst0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_hro_sdrColumn {
                get {
                    return this.columnpriz_hro_sdr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn poznamka_dorColumn {
                get {
                    return this.columnpoznamka_dor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_konecColumn {
                get {
                    return this.columnpriz_konec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn strankaColumn {
                get {
                    return this.columnstranka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn lic_mailColumn {
                get {
                    return this.columnlic_mail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn por_cislo_mailColumn {
                get {
                    return this.columnpor_cislo_mail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn cenaColumn {
                get {
                    return this.columncena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn cs_cjColumn {
                get {
                    return this.columncs_cj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn spis_znColumn {
                get {
                    return this.columnspis_zn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn cs_spis_znColumn {
                get {
                    return this.columncs_spis_zn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn spis_zn_por_cisColumn {
                get {
                    return this.columnspis_zn_por_cis;
                }
            }
            
            /// <summary>
            /// Accessor for the second DateTime column that SeznamRow exposes as GDate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_ulozeniColumn {
                get {
                    return this.columndat_ulozeni;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn komb_sluzebColumn {
                get {
                    return this.columnkomb_sluzeb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn komb_sluzeb_txtColumn {
                get {
                    return this.columnkomb_sluzeb_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_dorucColumn {
                get {
                    return this.columnpriz_doruc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn start_ixs_zmpColumn {
                get {
                    return this.columnstart_ixs_zmp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_stejnopisColumn {
                get {
                    return this.columnpriz_stejnopis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn cj_ext_entityColumn {
                get {
                    return this.columncj_ext_entity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn vlastnik_entityColumn {
                get {
                    return this.columnvlastnik_entity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn vlastnikColumn {
                get {
                    return this.columnvlastnik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn z_intColumn {
                get {
                    return this.columnz_int;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn pocet_netisk_evnColumn {
                get {
                    return this.columnpocet_netisk_evn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn zpusob_okColumn {
                get {
                    return this.columnzpusob_ok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_lpcColumn {
                get {
                    return this.columnixs_lpc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_dorColumn {
                get {
                    return this.columnpriz_dor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_mpd0Column {
                get {
                    return this.columndat_mpd0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn sxs_obal_nadColumn {
                get {
                    return this.columnsxs_obal_nad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn s_dor_txtColumn {
                get {
                    return this.columns_dor_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazev_akt_suColumn {
                get {
                    return this.columnnazev_akt_su;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazev_akt_refColumn {
                get {
                    return this.columnnazev_akt_ref;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazev_akt_startColumn {
                get {
                    return this.columnnazev_akt_start;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn akt_su_funColumn {
                get {
                    return this.columnakt_su_fun;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazev_start_suColumn {
                get {
                    return this.columnnazev_start_su;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazev_akt_start_suColumn {
                get {
                    return this.columnnazev_akt_start_su;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_doruc_txtColumn {
                get {
                    return this.columnpriz_doruc_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn id_ds_odesColumn {
                get {
                    return this.columnid_ds_odes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn m_err_statusColumn {
                get {
                    return this.columnm_err_status;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_zak_fikceColumn {
                get {
                    return this.columnpriz_zak_fikce;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn stat_esuColumn {
                get {
                    return this.columnstat_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn s_signColumn {
                get {
                    return this.columns_sign;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn pri_printColumn {
                get {
                    return this.columnpri_print;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn log_por_cisloColumn {
                get {
                    return this.columnlog_por_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazev_rf_suColumn {
                get {
                    return this.columnnazev_rf_su;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn odesilajiciColumn {
                get {
                    return this.columnodesilajici;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn zpusob_dor_txtColumn {
                get {
                    return this.columnzpusob_dor_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn druh_zas_txtColumn {
                get {
                    return this.columndruh_zas_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn adresat_jmenoColumn {
                get {
                    return this.columnadresat_jmeno;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn adresat_postaColumn {
                get {
                    return this.columnadresat_posta;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn adresat_hkpColumn {
                get {
                    return this.columnadresat_hkp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazev_akt_drzColumn {
                get {
                    return this.columnnazev_akt_drz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn druh_zas_zach_txtColumn {
                get {
                    return this.columndruh_zas_zach_txt;
                }
            }
            
            /// <summary>
            /// Accessor for the int column with DefaultValue 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn doctype_bitmapColumn {
                get {
                    return this.columndoctype_bitmap;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn soubor_obr_mColumn {
                get {
                    return this.columnsoubor_obr_m;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn m_errColumn {
                get {
                    return this.columnm_err;
                }
            }
            
            /// <summary>
            /// Accessor for the last column, the short with DefaultValue 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn m_vyberColumn {
                get {
                    return this.columnm_vyber;
                }
            }
            
            /// <summary>
            /// Row count as reported by the Rows wrapper over base.Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Positional access. The cast holds because NewRowFromBuilder creates this table's
            /// rows as SeznamRow; an out-of-range index fails in the underlying collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterpart of RowChanging, raised by OnRowChanging after the base handlers
            /// have run.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;

            /// <summary>
            /// Typed counterpart of RowChanged, raised by OnRowChanged after the base handlers.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanged;

            /// <summary>
            /// Typed counterpart of RowDeleting, raised by OnRowDeleting.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowDeleting;

            /// <summary>
            /// Typed counterpart of RowDeleted, raised by OnRowDeleted.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowDeleted;

            /// <summary>
            /// Builds a standalone table with the full schema. The name must stay Seznam, because
            /// the owning set looks the table up under that name in InitVars and in its XML load
            /// paths.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Used by the set's XML load paths to wrap a table parsed into a plain DataSet. It
            /// copies table-level settings but no columns or rows, which arrive later through
            /// Merge. Reading table.DataSet assumes the source belongs to a set; both callers pass
            /// a table taken from a DataSet's Tables.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source table
                // differs from its own set; otherwise they follow whichever set this table joins.
                // Example: a source with Locale cs-CZ inside an en-US set is copied, while en-US
                // inside en-US is not.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their names through ToString.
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
            /// The base restores the columns and rows from the serialization info; InitVars then
            /// binds the column fields to them by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Adds a detached row, typically one from NewSeznamRow, through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Looks up a row by its three-part key. The values are passed in the order ixp, lic,
            /// por_cislo, which has to match the column order of the key built in InitClass.
            /// Example: FindByixplicpor_cislo("A", "B", 3) searches for ixp A, lic B, por_cislo 3.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByixplicpor_cislo(string ixp, string lic, int por_cislo) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixp,
                            lic,
                            por_cislo})));
            }
            
            /// <summary>
            /// Non-generic enumeration goes through the Rows wrapper, like the generic one at the
            /// end of the class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Structure-only copy. base.Clone builds the copy through CreateInstance, and InitVars
            /// then rebinds the copy's column fields by name so they refer to the copy's columns
            /// and not to this table's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Makes copies the framework creates of this table typed, which is why the cast in
            /// Clone holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Rebinds every column field by name. A name missing from the table leaves its field
            /// null, and the matching SeznamRow property fails when it indexes the row with that
            /// null column. Called after Clone and deserialization, and from the owning set's
            /// InitVars(true).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Lookups go by column name, so renaming a column in InitClass means changing the
                // same string here; otherwise the field comes back null after the next rebind.
                this.columnixp = base.Columns["ixp"];
                this.columnlic = base.Columns["lic"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columnsxs = base.Columns["sxs"];
                this.columnvyp_cislo = base.Columns["vyp_cislo"];
                this.columndat_odes = base.Columns["dat_odes"];
                this.columnpod_cislo = base.Columns["pod_cislo"];
                this.columnpoplatek = base.Columns["poplatek"];
                this.columnvaha = base.Columns["vaha"];
                this.columnzpusob_dor = base.Columns["zpusob_dor"];
                this.columndruh_zas = base.Columns["druh_zas"];
                this.columndruh_zas_zach = base.Columns["druh_zas_zach"];
                this.columnobalka = base.Columns["obalka"];
                this.columntrid_vyp = base.Columns["trid_vyp"];
                this.columnid_dorucenky = base.Columns["id_dorucenky"];
                this.columnmail_to = base.Columns["mail_to"];
                this.columnmail_from = base.Columns["mail_from"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columnixs_esu_nad = base.Columns["ixs_esu_nad"];
                this.columnlic_zast = base.Columns["lic_zast"];
                this.columnpor_zast = base.Columns["por_zast"];
                this.columnesu_txt = base.Columns["esu_txt"];
                this.columnstat = base.Columns["stat"];
                this.columnpsc = base.Columns["psc"];
                this.columndat_prevz = base.Columns["dat_prevz"];
                this.columnstart_ixs_fun = base.Columns["start_ixs_fun"];
                this.columnstart_ixs_su = base.Columns["start_ixs_su"];
                this.columnakt_ixs_fun = base.Columns["akt_ixs_fun"];
                this.columnakt_ixs_su = base.Columns["akt_ixs_su"];
                this.columns_orig = base.Columns["s_orig"];
                this.columns_dor = base.Columns["s_dor"];
                this.columndat_potvrz = base.Columns["dat_potvrz"];
                this.columnsxs_obal = base.Columns["sxs_obal"];
                this.columnpriz_obal = base.Columns["priz_obal"];
                this.columnst1 = base.Columns["st1"];
                this.columnst2 = base.Columns["st2"];
                this.columnst3 = base.Columns["st3"];
                this.columnst4 = base.Columns["st4"];
                this.columnst5 = base.Columns["st5"];
                this.columnst6 = base.Columns["st6"];
                this.columnst7 = base.Columns["st7"];
                this.columnk_v = base.Columns["k_v"];
                this.columndor_sluzba = base.Columns["dor_sluzba"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columntyp_obs_ob = base.Columns["typ_obs_ob"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnixs_typ_txt = base.Columns["ixs_typ_txt"];
                this.columndat_pod = base.Columns["dat_pod"];
                this.columncj = base.Columns["cj"];
                this.columnpriz_red = base.Columns["priz_red"];
                this.columnnazev = base.Columns["nazev"];
                this.columnzast_txt = base.Columns["zast_txt"];
                this.columnst0 = base.Columns["st0"];
                this.columnpriz_hro_sdr = base.Columns["priz_hro_sdr"];
                this.columnpoznamka_dor = base.Columns["poznamka_dor"];
                this.columnpriz_konec = base.Columns["priz_konec"];
                this.columnstranka = base.Columns["stranka"];
                this.columnlic_mail = base.Columns["lic_mail"];
                this.columnpor_cislo_mail = base.Columns["por_cislo_mail"];
                this.columncena = base.Columns["cena"];
                this.columncs_cj = base.Columns["cs_cj"];
                this.columnspis_zn = base.Columns["spis_zn"];
                this.columncs_spis_zn = base.Columns["cs_spis_zn"];
                this.columnspis_zn_por_cis = base.Columns["spis_zn_por_cis"];
                this.columndat_ulozeni = base.Columns["dat_ulozeni"];
                this.columnkomb_sluzeb = base.Columns["komb_sluzeb"];
                this.columnkomb_sluzeb_txt = base.Columns["komb_sluzeb_txt"];
                this.columnpriz_doruc = base.Columns["priz_doruc"];
                this.columnstart_ixs_zmp = base.Columns["start_ixs_zmp"];
                this.columnpriz_stejnopis = base.Columns["priz_stejnopis"];
                this.columncj_ext_entity = base.Columns["cj_ext_entity"];
                this.columnvlastnik_entity = base.Columns["vlastnik_entity"];
                this.columnvlastnik = base.Columns["vlastnik"];
                this.columnz_int = base.Columns["z_int"];
                this.columnpocet_netisk_evn = base.Columns["pocet_netisk_evn"];
                this.columnzpusob_ok = base.Columns["zpusob_ok"];
                this.columnixs_lpc = base.Columns["ixs_lpc"];
                this.columnpriz_dor = base.Columns["priz_dor"];
                this.columndat_mpd0 = base.Columns["dat_mpd0"];
                this.columnsxs_obal_nad = base.Columns["sxs_obal_nad"];
                this.columns_dor_txt = base.Columns["s_dor_txt"];
                this.columnnazev_akt_su = base.Columns["nazev_akt_su"];
                this.columnnazev_akt_ref = base.Columns["nazev_akt_ref"];
                this.columnnazev_akt_start = base.Columns["nazev_akt_start"];
                this.columnakt_su_fun = base.Columns["akt_su_fun"];
                this.columnnazev_start_su = base.Columns["nazev_start_su"];
                this.columnnazev_akt_start_su = base.Columns["nazev_akt_start_su"];
                this.columnpriz_doruc_txt = base.Columns["priz_doruc_txt"];
                this.columnid_ds_odes = base.Columns["id_ds_odes"];
                this.columnm_err_status = base.Columns["m_err_status"];
                this.columnpriz_zak_fikce = base.Columns["priz_zak_fikce"];
                this.columnstat_esu = base.Columns["stat_esu"];
                this.columns_sign = base.Columns["s_sign"];
                this.columnpri_print = base.Columns["pri_print"];
                this.columnlog_por_cislo = base.Columns["log_por_cislo"];
                this.columnnazev_rf_su = base.Columns["nazev_rf_su"];
                this.columnodesilajici = base.Columns["odesilajici"];
                this.columnzpusob_dor_txt = base.Columns["zpusob_dor_txt"];
                this.columndruh_zas_txt = base.Columns["druh_zas_txt"];
                this.columnadresat_jmeno = base.Columns["adresat_jmeno"];
                this.columnadresat_posta = base.Columns["adresat_posta"];
                this.columnadresat_hkp = base.Columns["adresat_hkp"];
                this.columnnazev_akt_drz = base.Columns["nazev_akt_drz"];
                this.columndruh_zas_zach_txt = base.Columns["druh_zas_zach_txt"];
                this.columndoctype_bitmap = base.Columns["doctype_bitmap"];
                this.columnsoubor_obr_m = base.Columns["soubor_obr_m"];
                this.columnm_err = base.Columns["m_err"];
                this.columnm_vyber = base.Columns["m_vyber"];
            }
            
            /// <summary>
            /// Creates the 109 columns in a fixed order, then adds the key, the null rules, the
            /// lengths and the defaults. The order matters: ItemArray in AddSeznamRow and the
            /// ColSeznam enum both follow it position by position.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // MappingType.Element makes each column an XML child element rather than an
                // attribute when the table is written as XML. No column here has an expression.
                this.columnixp = new DataColumn("ixp", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnlic = new DataColumn("lic", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic);
                // The int key part; it is created before the PrimaryKey constraint that refers to
                // it.
                this.columnpor_cislo = new DataColumn("por_cislo", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columnsxs = new DataColumn("sxs", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsxs);
                this.columnvyp_cislo = new DataColumn("vyp_cislo", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvyp_cislo);
                // A DateTime column created in the same way as the one SeznamRow exposes as GDate.
                this.columndat_odes = new DataColumn("dat_odes", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_odes);
                this.columnpod_cislo = new DataColumn("pod_cislo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpod_cislo);
                // Decimal columns store values with the scale they arrived with; the row setters
                // compare numeric value, not scale.
                this.columnpoplatek = new DataColumn("poplatek", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoplatek);
                this.columnvaha = new DataColumn("vaha", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvaha);
                // Short columns back the GInt16 row properties.
                this.columnzpusob_dor = new DataColumn("zpusob_dor", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpusob_dor);
                this.columndruh_zas = new DataColumn("druh_zas", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndruh_zas);
                this.columndruh_zas_zach = new DataColumn("druh_zas_zach", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndruh_zas_zach);
                this.columnobalka = new DataColumn("obalka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnobalka);
                this.columntrid_vyp = new DataColumn("trid_vyp", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntrid_vyp);
                this.columnid_dorucenky = new DataColumn("id_dorucenky", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_dorucenky);
                this.columnmail_to = new DataColumn("mail_to", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmail_to);
                this.columnmail_from = new DataColumn("mail_from", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmail_from);
                this.columnixs_esu = new DataColumn("ixs_esu", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columnixs_esu_nad = new DataColumn("ixs_esu_nad", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu_nad);
                this.columnlic_zast = new DataColumn("lic_zast", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic_zast);
                this.columnpor_zast = new DataColumn("por_zast", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_zast);
                this.columnesu_txt = new DataColumn("esu_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnesu_txt);
                this.columnstat = new DataColumn("stat", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstat);
                this.columnpsc = new DataColumn("psc", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpsc);
                this.columndat_prevz = new DataColumn("dat_prevz", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_prevz);
                this.columnstart_ixs_fun = new DataColumn("start_ixs_fun", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstart_ixs_fun);
                this.columnstart_ixs_su = new DataColumn("start_ixs_su", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstart_ixs_su);
                this.columnakt_ixs_fun = new DataColumn("akt_ixs_fun", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnakt_ixs_fun);
                this.columnakt_ixs_su = new DataColumn("akt_ixs_su", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnakt_ixs_su);
                this.columns_orig = new DataColumn("s_orig", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columns_orig);
                this.columns_dor = new DataColumn("s_dor", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columns_dor);
                this.columndat_potvrz = new DataColumn("dat_potvrz", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_potvrz);
                this.columnsxs_obal = new DataColumn("sxs_obal", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsxs_obal);
                this.columnpriz_obal = new DataColumn("priz_obal", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_obal);
                // st1 to st7 are created consecutively as strings with no MaxLength.
                this.columnst1 = new DataColumn("st1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnst1);
                this.columnst2 = new DataColumn("st2", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnst2);
                this.columnst3 = new DataColumn("st3", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnst3);
                this.columnst4 = new DataColumn("st4", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnst4);
                this.columnst5 = new DataColumn("st5", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnst5);
                this.columnst6 = new DataColumn("st6", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnst6);
                this.columnst7 = new DataColumn("st7", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnst7);
                this.columnk_v = new DataColumn("k_v", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnk_v);
                this.columndor_sluzba = new DataColumn("dor_sluzba", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndor_sluzba);
                this.columndat_zmena = new DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columntyp_obs_ob = new DataColumn("typ_obs_ob", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_obs_ob);
                this.columnpoznamka = new DataColumn("poznamka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnixs_typ_txt = new DataColumn("ixs_typ_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_typ_txt);
                this.columndat_pod = new DataColumn("dat_pod", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_pod);
                this.columncj = new DataColumn("cj", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncj);
                this.columnpriz_red = new DataColumn("priz_red", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_red);
                this.columnnazev = new DataColumn("nazev", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnzast_txt = new DataColumn("zast_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzast_txt);
                // st0 is created here, after zast_txt, so its ordinal is 53 and not 33.
                this.columnst0 = new DataColumn("st0", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnst0);
                this.columnpriz_hro_sdr = new DataColumn("priz_hro_sdr", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_hro_sdr);
                this.columnpoznamka_dor = new DataColumn("poznamka_dor", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka_dor);
                this.columnpriz_konec = new DataColumn("priz_konec", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_konec);
                this.columnstranka = new DataColumn("stranka", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstranka);
                this.columnlic_mail = new DataColumn("lic_mail", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic_mail);
                this.columnpor_cislo_mail = new DataColumn("por_cislo_mail", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo_mail);
                this.columncena = new DataColumn("cena", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncena);
                this.columncs_cj = new DataColumn("cs_cj", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncs_cj);
                this.columnspis_zn = new DataColumn("spis_zn", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_zn);
                this.columncs_spis_zn = new DataColumn("cs_spis_zn", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncs_spis_zn);
                this.columnspis_zn_por_cis = new DataColumn("spis_zn_por_cis", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_zn_por_cis);
                this.columndat_ulozeni = new DataColumn("dat_ulozeni", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_ulozeni);
                this.columnkomb_sluzeb = new DataColumn("komb_sluzeb", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnkomb_sluzeb);
                this.columnkomb_sluzeb_txt = new DataColumn("komb_sluzeb_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnkomb_sluzeb_txt);
                this.columnpriz_doruc = new DataColumn("priz_doruc", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_doruc);
                this.columnstart_ixs_zmp = new DataColumn("start_ixs_zmp", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstart_ixs_zmp);
                this.columnpriz_stejnopis = new DataColumn("priz_stejnopis", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_stejnopis);
                this.columncj_ext_entity = new DataColumn("cj_ext_entity", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncj_ext_entity);
                this.columnvlastnik_entity = new DataColumn("vlastnik_entity", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlastnik_entity);
                this.columnvlastnik = new DataColumn("vlastnik", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlastnik);
                this.columnz_int = new DataColumn("z_int", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnz_int);
                this.columnpocet_netisk_evn = new DataColumn("pocet_netisk_evn", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_netisk_evn);
                this.columnzpusob_ok = new DataColumn("zpusob_ok", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpusob_ok);
                this.columnixs_lpc = new DataColumn("ixs_lpc", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_lpc);
                this.columnpriz_dor = new DataColumn("priz_dor", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_dor);
                this.columndat_mpd0 = new DataColumn("dat_mpd0", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_mpd0);
                this.columnsxs_obal_nad = new DataColumn("sxs_obal_nad", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsxs_obal_nad);
                this.columns_dor_txt = new DataColumn("s_dor_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columns_dor_txt);
                this.columnnazev_akt_su = new DataColumn("nazev_akt_su", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_akt_su);
                this.columnnazev_akt_ref = new DataColumn("nazev_akt_ref", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_akt_ref);
                this.columnnazev_akt_start = new DataColumn("nazev_akt_start", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_akt_start);
                this.columnakt_su_fun = new DataColumn("akt_su_fun", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnakt_su_fun);
                this.columnnazev_start_su = new DataColumn("nazev_start_su", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_start_su);
                this.columnnazev_akt_start_su = new DataColumn("nazev_akt_start_su", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_akt_start_su);
                this.columnpriz_doruc_txt = new DataColumn("priz_doruc_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_doruc_txt);
                this.columnid_ds_odes = new DataColumn("id_ds_odes", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_ds_odes);
                this.columnm_err_status = new DataColumn("m_err_status", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_err_status);
                this.columnpriz_zak_fikce = new DataColumn("priz_zak_fikce", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_zak_fikce);
                this.columnstat_esu = new DataColumn("stat_esu", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstat_esu);
                this.columns_sign = new DataColumn("s_sign", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columns_sign);
                this.columnpri_print = new DataColumn("pri_print", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpri_print);
                this.columnlog_por_cislo = new DataColumn("log_por_cislo", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnlog_por_cislo);
                this.columnnazev_rf_su = new DataColumn("nazev_rf_su", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_rf_su);
                this.columnodesilajici = new DataColumn("odesilajici", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnodesilajici);
                this.columnzpusob_dor_txt = new DataColumn("zpusob_dor_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpusob_dor_txt);
                this.columndruh_zas_txt = new DataColumn("druh_zas_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndruh_zas_txt);
                this.columnadresat_jmeno = new DataColumn("adresat_jmeno", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnadresat_jmeno);
                this.columnadresat_posta = new DataColumn("adresat_posta", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnadresat_posta);
                this.columnadresat_hkp = new DataColumn("adresat_hkp", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnadresat_hkp);
                this.columnnazev_akt_drz = new DataColumn("nazev_akt_drz", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_akt_drz);
                this.columndruh_zas_zach_txt = new DataColumn("druh_zas_zach_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndruh_zas_zach_txt);
                this.columndoctype_bitmap = new DataColumn("doctype_bitmap", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndoctype_bitmap);
                this.columnsoubor_obr_m = new DataColumn("soubor_obr_m", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor_obr_m);
                this.columnm_err = new DataColumn("m_err", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_err);
                this.columnm_vyber = new DataColumn("m_vyber", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_vyber);
                // Unique constraint named PrimaryKey. The true argument also makes these three
                // columns the table's PrimaryKey, which FindByixplicpor_cislo depends on. Whether
                // it is checked during edits follows the owning set's EnforceConstraints, which
                // InitClass of the set turns off.
                this.Constraints.Add(new UniqueConstraint("PrimaryKey", new DataColumn[] {
                                this.columnixp,
                                this.columnlic,
                                this.columnpor_cislo}, true));
                // Key columns are marked as not allowing DBNull; MaxLength 12 and 4 cap the two
                // string parts of the key.
                this.columnixp.AllowDBNull = false;
                this.columnixp.MaxLength = 12;
                this.columnlic.AllowDBNull = false;
                this.columnlic.MaxLength = 4;
                this.columnpor_cislo.AllowDBNull = false;
                // The lengths set below match the GLength attributes on the row properties. String
                // columns not listed keep MaxLength -1, meaning no limit.
                this.columnsxs.MaxLength = 25;
                this.columnobalka.MaxLength = 5;
                this.columnixs_esu.MaxLength = 12;
                this.columnixs_esu_nad.MaxLength = 12;
                this.columnlic_zast.MaxLength = 4;
                this.columnpsc.MaxLength = 12;
                this.columnstart_ixs_fun.MaxLength = 12;
                this.columnstart_ixs_su.MaxLength = 12;
                this.columnakt_ixs_fun.MaxLength = 12;
                this.columnakt_ixs_su.MaxLength = 12;
                this.columnsxs_obal.MaxLength = 25;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnlic_mail.MaxLength = 4;
                this.columnstart_ixs_zmp.MaxLength = 12;
                this.columnixs_lpc.MaxLength = 12;
                this.columnsxs_obal_nad.MaxLength = 25;
                // Defaults: new rows get 0 in doctype_bitmap and m_vyber, and every other column
                // starts as DBNull.
                this.columndoctype_bitmap.DefaultValue = ((int)(0));
                this.columnm_vyber.DefaultValue = ((short)(0));
            }
            
            /// <summary>
            /// Creates a detached row carrying the defaults above; it is not part of the table
            /// until AddSeznamRow adds it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }

            /// <summary>
            /// Factory that the base NewRow calls. Returning SeznamRow here is what makes the
            /// SeznamRow casts in this class valid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            /// <summary>
            /// Base handlers run first, then the typed event, which receives the same row and
            /// action wrapped in a SeznamRowChangeEvent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Raised before a change is committed. An exception from a subscriber propagates to
            /// the code making the change, and the base event runs before the typed one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after a row has been deleted; the typed event follows the base event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a row is deleted; base handlers run ahead of the typed subscribers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for this table type when it is serialized on its own. It describes
            /// the content as optional XML Schema elements followed by a required diffgram element.
            /// It tags the type with fixed namespace and tableTypeName attributes, and registers
            /// the owning set's schema in xs using the same dedupe check as GetTypedDataSetSchema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A full set instance supplies both the namespace attribute value and the schema
                // registered below.
                GSeznamZasilekDataSet ds = new GSeznamZasilekDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 and MaxOccurs decimal.MaxValue: any number of schema elements,
                // including none; Lax processing validates them only where a schema is known.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // The diffgram element must occur once; MaxOccurs keeps its default.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // Fixed to the namespace that InitClass of the set assigns.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // Fixed value naming this typed table class.
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Same check as in the set-level provider: a comparison runs only when xs already
                // holds schemas for the target namespace.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Only candidates of equal serialized length are scanned byte by byte.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Advances both streams while the bytes agree; reaching the end of
                                // s1 counts as a match.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    // Match found: xs is left unchanged and the type is returned.
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both memory streams are closed on every path out of the try block.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // No matching schema was found, so the set schema is added to xs.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Hides DataTable.Rows with a new GDataRowCollection wrapped around base.Rows, created
            /// afresh on every access. Inside this class, this.Rows goes through the wrapper, while
            /// base.Rows reaches the plain collection.
            /// </summary>
            public GDataRowCollection<SeznamRow>  Rows
            {
                get { return new GDataRowCollection<SeznamRow>(base.Rows); }
            }

            /// <summary>
            /// Creates, fills and adds a row in one call. Arguments map to columns by their
            /// position in ItemArray, not by name, so the parameter order has to stay in InitClass
            /// column order. dat_prevz and dat_ulozeni take GDate, although their columns hold
            /// DateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(GString ixp, GString lic, GInt32 por_cislo, GString sxs, GInt32 vyp_cislo, GDateTime dat_odes, GString pod_cislo, GDecimal poplatek, GDecimal vaha, GInt16 zpusob_dor, GInt16 druh_zas, GInt16 druh_zas_zach, GString obalka, GInt32 trid_vyp, GString id_dorucenky, GString mail_to, GString mail_from, GString ixs_esu, GString ixs_esu_nad, GString lic_zast, GInt16 por_zast, GString esu_txt, GInt16 stat, GString psc, GDate dat_prevz, GString start_ixs_fun, GString start_ixs_su, GString akt_ixs_fun, GString akt_ixs_su, GInt16 s_orig, GInt16 s_dor, GDateTime dat_potvrz, GString sxs_obal, GInt16 priz_obal, GString st1, GString st2, GString st3, GString st4, GString st5, GString st6, GString st7, GInt16 k_v, GString dor_sluzba, GDateTime dat_zmena, GString zmenu_prov, GInt16 typ_obs_ob, GString poznamka, GString ixs_typ_txt, GDateTime dat_pod, GString cj, GInt16 priz_red, GString nazev, GString zast_txt, GString st0, GInt16 priz_hro_sdr, GString poznamka_dor, GInt16 priz_konec, GInt16 stranka, GString lic_mail, GInt32 por_cislo_mail, GDecimal cena, GString cs_cj, GString spis_zn, GString cs_spis_zn, GInt32 spis_zn_por_cis, GDate dat_ulozeni, GString komb_sluzeb, GString komb_sluzeb_txt, GInt16 priz_doruc, GString start_ixs_zmp, GInt16 priz_stejnopis, GString cj_ext_entity, GString vlastnik_entity, GString vlastnik, GInt16 z_int, GInt16 pocet_netisk_evn, GInt16 zpusob_ok, GString ixs_lpc, GInt16 priz_dor, GDateTime dat_mpd0, GString sxs_obal_nad, GString s_dor_txt, GString nazev_akt_su, GString nazev_akt_ref, GString nazev_akt_start, GString akt_su_fun, GString nazev_start_su, GString nazev_akt_start_su, GString priz_doruc_txt, GString id_ds_odes, GString m_err_status, GInt16 priz_zak_fikce, GInt16 stat_esu, GInt16 s_sign, GInt16 pri_print, GInt32 log_por_cislo, GString nazev_rf_su, GString odesilajici, GString zpusob_dor_txt, GString druh_zas_txt, GString adresat_jmeno, GString adresat_posta, GString adresat_hkp, GString nazev_akt_drz, GString druh_zas_zach_txt, GInt32 doctype_bitmap, GString soubor_obr_m, GString m_err, GInt16 m_vyber) {
                // The new row comes through NewRowFromBuilder, so it is already a SeznamRow
                // carrying the column defaults.
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                // A null wrapper puts null into its slot. ItemArray treats null as "no value
                // given", so that column keeps its default. Example: null for doctype_bitmap
                // leaves 0, and null for sxs leaves DBNull.
                object[] columnValuesArray = new object[] {
                        (ixp!=(GString)null) ? ixp.DbValue : (null),
                        (lic!=(GString)null) ? lic.DbValue : (null),
                        (por_cislo!=(GInt32)null) ? por_cislo.DbValue : (null),
                        (sxs!=(GString)null) ? sxs.DbValue : (null),
                        (vyp_cislo!=(GInt32)null) ? vyp_cislo.DbValue : (null),
                        (dat_odes!=(GDateTime)null) ? dat_odes.DbValue : (null),
                        (pod_cislo!=(GString)null) ? pod_cislo.DbValue : (null),
                        (poplatek!=(GDecimal)null) ? poplatek.DbValue : (null),
                        (vaha!=(GDecimal)null) ? vaha.DbValue : (null),
                        (zpusob_dor!=(GInt16)null) ? zpusob_dor.DbValue : (null),
                        (druh_zas!=(GInt16)null) ? druh_zas.DbValue : (null),
                        (druh_zas_zach!=(GInt16)null) ? druh_zas_zach.DbValue : (null),
                        (obalka!=(GString)null) ? obalka.DbValue : (null),
                        (trid_vyp!=(GInt32)null) ? trid_vyp.DbValue : (null),
                        (id_dorucenky!=(GString)null) ? id_dorucenky.DbValue : (null),
                        (mail_to!=(GString)null) ? mail_to.DbValue : (null),
                        (mail_from!=(GString)null) ? mail_from.DbValue : (null),
                        (ixs_esu!=(GString)null) ? ixs_esu.DbValue : (null),
                        (ixs_esu_nad!=(GString)null) ? ixs_esu_nad.DbValue : (null),
                        (lic_zast!=(GString)null) ? lic_zast.DbValue : (null),
                        (por_zast!=(GInt16)null) ? por_zast.DbValue : (null),
                        (esu_txt!=(GString)null) ? esu_txt.DbValue : (null),
                        (stat!=(GInt16)null) ? stat.DbValue : (null),
                        (psc!=(GString)null) ? psc.DbValue : (null),
                        (dat_prevz!=(GDate)null) ? dat_prevz.DbValue : (null),
                        (start_ixs_fun!=(GString)null) ? start_ixs_fun.DbValue : (null),
                        (start_ixs_su!=(GString)null) ? start_ixs_su.DbValue : (null),
                        (akt_ixs_fun!=(GString)null) ? akt_ixs_fun.DbValue : (null),
                        (akt_ixs_su!=(GString)null) ? akt_ixs_su.DbValue : (null),
                        (s_orig!=(GInt16)null) ? s_orig.DbValue : (null),
                        (s_dor!=(GInt16)null) ? s_dor.DbValue : (null),
                        (dat_potvrz!=(GDateTime)null) ? dat_potvrz.DbValue : (null),
                        (sxs_obal!=(GString)null) ? sxs_obal.DbValue : (null),
                        (priz_obal!=(GInt16)null) ? priz_obal.DbValue : (null),
                        (st1!=(GString)null) ? st1.DbValue : (null),
                        (st2!=(GString)null) ? st2.DbValue : (null),
                        (st3!=(GString)null) ? st3.DbValue : (null),
                        (st4!=(GString)null) ? st4.DbValue : (null),
                        (st5!=(GString)null) ? st5.DbValue : (null),
                        (st6!=(GString)null) ? st6.DbValue : (null),
                        (st7!=(GString)null) ? st7.DbValue : (null),
                        (k_v!=(GInt16)null) ? k_v.DbValue : (null),
                        (dor_sluzba!=(GString)null) ? dor_sluzba.DbValue : (null),
                        (dat_zmena!=(GDateTime)null) ? dat_zmena.DbValue : (null),
                        (zmenu_prov!=(GString)null) ? zmenu_prov.DbValue : (null),
                        (typ_obs_ob!=(GInt16)null) ? typ_obs_ob.DbValue : (null),
                        (poznamka!=(GString)null) ? poznamka.DbValue : (null),
                        (ixs_typ_txt!=(GString)null) ? ixs_typ_txt.DbValue : (null),
                        (dat_pod!=(GDateTime)null) ? dat_pod.DbValue : (null),
                        (cj!=(GString)null) ? cj.DbValue : (null),
                        (priz_red!=(GInt16)null) ? priz_red.DbValue : (null),
                        (nazev!=(GString)null) ? nazev.DbValue : (null),
                        (zast_txt!=(GString)null) ? zast_txt.DbValue : (null),
                        (st0!=(GString)null) ? st0.DbValue : (null),
                        (priz_hro_sdr!=(GInt16)null) ? priz_hro_sdr.DbValue : (null),
                        (poznamka_dor!=(GString)null) ? poznamka_dor.DbValue : (null),
                        (priz_konec!=(GInt16)null) ? priz_konec.DbValue : (null),
                        (stranka!=(GInt16)null) ? stranka.DbValue : (null),
                        (lic_mail!=(GString)null) ? lic_mail.DbValue : (null),
                        (por_cislo_mail!=(GInt32)null) ? por_cislo_mail.DbValue : (null),
                        (cena!=(GDecimal)null) ? cena.DbValue : (null),
                        (cs_cj!=(GString)null) ? cs_cj.DbValue : (null),
                        (spis_zn!=(GString)null) ? spis_zn.DbValue : (null),
                        (cs_spis_zn!=(GString)null) ? cs_spis_zn.DbValue : (null),
                        (spis_zn_por_cis!=(GInt32)null) ? spis_zn_por_cis.DbValue : (null),
                        (dat_ulozeni!=(GDate)null) ? dat_ulozeni.DbValue : (null),
                        (komb_sluzeb!=(GString)null) ? komb_sluzeb.DbValue : (null),
                        (komb_sluzeb_txt!=(GString)null) ? komb_sluzeb_txt.DbValue : (null),
                        (priz_doruc!=(GInt16)null) ? priz_doruc.DbValue : (null),
                        (start_ixs_zmp!=(GString)null) ? start_ixs_zmp.DbValue : (null),
                        (priz_stejnopis!=(GInt16)null) ? priz_stejnopis.DbValue : (null),
                        (cj_ext_entity!=(GString)null) ? cj_ext_entity.DbValue : (null),
                        (vlastnik_entity!=(GString)null) ? vlastnik_entity.DbValue : (null),
                        (vlastnik!=(GString)null) ? vlastnik.DbValue : (null),
                        (z_int!=(GInt16)null) ? z_int.DbValue : (null),
                        (pocet_netisk_evn!=(GInt16)null) ? pocet_netisk_evn.DbValue : (null),
                        (zpusob_ok!=(GInt16)null) ? zpusob_ok.DbValue : (null),
                        (ixs_lpc!=(GString)null) ? ixs_lpc.DbValue : (null),
                        (priz_dor!=(GInt16)null) ? priz_dor.DbValue : (null),
                        (dat_mpd0!=(GDateTime)null) ? dat_mpd0.DbValue : (null),
                        (sxs_obal_nad!=(GString)null) ? sxs_obal_nad.DbValue : (null),
                        (s_dor_txt!=(GString)null) ? s_dor_txt.DbValue : (null),
                        (nazev_akt_su!=(GString)null) ? nazev_akt_su.DbValue : (null),
                        (nazev_akt_ref!=(GString)null) ? nazev_akt_ref.DbValue : (null),
                        (nazev_akt_start!=(GString)null) ? nazev_akt_start.DbValue : (null),
                        (akt_su_fun!=(GString)null) ? akt_su_fun.DbValue : (null),
                        (nazev_start_su!=(GString)null) ? nazev_start_su.DbValue : (null),
                        (nazev_akt_start_su!=(GString)null) ? nazev_akt_start_su.DbValue : (null),
                        (priz_doruc_txt!=(GString)null) ? priz_doruc_txt.DbValue : (null),
                        (id_ds_odes!=(GString)null) ? id_ds_odes.DbValue : (null),
                        (m_err_status!=(GString)null) ? m_err_status.DbValue : (null),
                        (priz_zak_fikce!=(GInt16)null) ? priz_zak_fikce.DbValue : (null),
                        (stat_esu!=(GInt16)null) ? stat_esu.DbValue : (null),
                        (s_sign!=(GInt16)null) ? s_sign.DbValue : (null),
                        (pri_print!=(GInt16)null) ? pri_print.DbValue : (null),
                        (log_por_cislo!=(GInt32)null) ? log_por_cislo.DbValue : (null),
                        (nazev_rf_su!=(GString)null) ? nazev_rf_su.DbValue : (null),
                        (odesilajici!=(GString)null) ? odesilajici.DbValue : (null),
                        (zpusob_dor_txt!=(GString)null) ? zpusob_dor_txt.DbValue : (null),
                        (druh_zas_txt!=(GString)null) ? druh_zas_txt.DbValue : (null),
                        (adresat_jmeno!=(GString)null) ? adresat_jmeno.DbValue : (null),
                        (adresat_posta!=(GString)null) ? adresat_posta.DbValue : (null),
                        (adresat_hkp!=(GString)null) ? adresat_hkp.DbValue : (null),
                        (nazev_akt_drz!=(GString)null) ? nazev_akt_drz.DbValue : (null),
                        (druh_zas_zach_txt!=(GString)null) ? druh_zas_zach_txt.DbValue : (null),
                        (doctype_bitmap!=(GInt32)null) ? doctype_bitmap.DbValue : (null),
                        (soubor_obr_m!=(GString)null) ? soubor_obr_m.DbValue : (null),
                        (m_err!=(GString)null) ? m_err.DbValue : (null),
                        (m_vyber!=(GInt16)null) ? m_vyber.DbValue : (null)};
                // Assigning ItemArray converts each value to its column type and throws if a value
                // cannot be converted.
                rowSeznamRow.ItemArray = columnValuesArray;
                // The row joins the table only here. Whether a duplicate key is rejected follows
                // the constraint enforcement in effect.
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            /// <summary>
            /// Adds a row holding only the defaults: DBNull in most columns and 0 in doctype_bitmap
            /// and m_vyber. The key is filled in afterwards through the row properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            /// <summary>
            /// Typed enumeration through the Rows wrapper; it is virtual, so a subclass can replace
            /// it.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Reprezentuje třídu jednotlivých DataRow.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamRow: GDataRow, GDataSetGenerator478 {
            
            /// <summary>
            /// Owning table, cached at construction so every property can reach its column fields
            /// without casting Table again.
            /// </summary>
            private SeznamDataTable tableSeznam;       

            /// <summary>
            /// Rows are built by SeznamDataTable.NewRowFromBuilder, so Table is a SeznamDataTable
            /// and the cast succeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
                        
            /// <summary>
            /// First primary-key part: a string at ordinal 0. The getter passes the raw cell,
            /// DBNull included, and the column's MaxLength of 12 to GString.Parse. The setter
            /// clears the cell for a null or IsNull wrapper and otherwise stores BaseValue. It
            /// skips the write when the cell already holds that value, so the row's state and
            /// change events are left untouched.
            /// </summary>
            [Telvovio.General.GLength(12, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString ixp {
                get {
                    return GString.Parse(this[this.tableSeznam.ixpColumn], (ushort)this.tableSeznam.ixpColumn.MaxLength, true);
                }
                set {
                    // The current cell is read first so the write can be skipped when nothing
                    // would change.
                    object val = this[this.tableSeznam.ixpColumn];
                    // A null reference and a wrapper reporting IsNull are treated alike: both mean
                    // clear the cell.
                    if ((value== null)||value.IsNull) {
                        // No write happens when the cell is already DBNull.
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.ixpColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        // BaseValue is the plain string that gets stored; the wrapper object
                        // itself is not kept in the row.
                        string nval = value.BaseValue;
                        // A DBNull cell fails the type test, so a value replacing DBNull is
                        // written. Between two strings the comparison is ordinal and
                        // case-sensitive, so stored "ab" and new "AB" count as different.
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.ixpColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Second primary-key part: a string at ordinal 1 with MaxLength 4 on the column.
            /// GLength(4, 0) repeats that number, but the getter reads the limit from the column,
            /// so the two declarations need changing together to stay consistent.
            /// </summary>
            [Telvovio.General.GLength(4, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString lic {
                get {
                    return GString.Parse(this[this.tableSeznam.licColumn], (ushort)this.tableSeznam.licColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.licColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.licColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.licColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Third primary-key part: an int at ordinal 2, marked in InitClass as not allowing
            /// DBNull. GInt32.Parse receives the raw cell. Changing ixp, lic or por_cislo on a row
            /// already in the table changes its key, which the PrimaryKey constraint checks only
            /// while constraints are enforced.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt32 por_cislo {
                get {
                    return GInt32.Parse(this[this.tableSeznam.por_cisloColumn]);
                }
                set {
                    object val = this[this.tableSeznam.por_cisloColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.por_cisloColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        int nval = value.BaseValue;
                        // For int cells the type test fails only on DBNull; otherwise plain int
                        // equality decides. Example: stored 7 and new 7 skip the write.
                        if ((val.GetType() != typeof(int) ) || (nval != ((int)val))) { 
                            this[this.tableSeznam.por_cisloColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String at ordinal 3, limited to 25 characters on the column and in GLength; sxs_obal
            /// and sxs_obal_nad carry the same 25.
            /// </summary>
            [Telvovio.General.GLength(25, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString sxs {
                get {
                    return GString.Parse(this[this.tableSeznam.sxsColumn], (ushort)this.tableSeznam.sxsColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.sxsColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.sxsColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            // Writing a string longer than the 25 set on the column runs into the
                            // column's MaxLength handling, not into any check in this setter.
                            this[this.tableSeznam.sxsColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Int at ordinal 4 with no default, so a row from NewSeznamRow holds DBNull here until
            /// set, and the getter then hands DBNull to GInt32.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt32 vyp_cislo {
                get {
                    return GInt32.Parse(this[this.tableSeznam.vyp_cisloColumn]);
                }
                set {
                    object val = this[this.tableSeznam.vyp_cisloColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.vyp_cisloColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        int nval = value.BaseValue;
                        if ((val.GetType() != typeof(int) ) || (nval != ((int)val))) { 
                            this[this.tableSeznam.vyp_cisloColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column at ordinal 5, read through GDateTime.Parse and written as the
            /// BaseValue DateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_odes {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_odesColumn]);
                }
                set {
                    object val = this[this.tableSeznam.dat_odesColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_odesColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        System.DateTime nval = value.BaseValue;
                        // DateTime != compares ticks and ignores Kind, so a value that differs
                        // only in Kind is not written. Example: stored 10:00 Local against a new
                        // 10:00 Utc with the same ticks leaves the cell unchanged.
                        if ((val.GetType() != typeof(System.DateTime) ) || (nval != ((System.DateTime)val))) { 
                            this[this.tableSeznam.dat_odesColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String at ordinal 6 with no MaxLength set, so the column reports -1. In the default
            /// unchecked context the (ushort) cast turns that into 65535 for GString.Parse. There
            /// is no GLength attribute, matching the absent limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString pod_cislo {
                get {
                    return GString.Parse(this[this.tableSeznam.pod_cisloColumn], (ushort)this.tableSeznam.pod_cisloColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.pod_cisloColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.pod_cisloColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.pod_cisloColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Decimal at ordinal 7, read through GDecimal.Parse; one of the three decimal columns,
            /// with vaha and cena.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDecimal poplatek {
                get {
                    return GDecimal.Parse(this[this.tableSeznam.poplatekColumn]);
                }
                set {
                    object val = this[this.tableSeznam.poplatekColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.poplatekColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        decimal nval = value.BaseValue;
                        // decimal != compares numeric value, not scale. Stored 1.0 and new 1.00
                        // are equal, so no write happens and the cell keeps 1.0.
                        if ((val.GetType() != typeof(decimal) ) || (nval != ((decimal)val))) { 
                            this[this.tableSeznam.poplatekColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Decimal at ordinal 8. As with poplatek, a new value equal in amount to the stored
            /// one but with different trailing zeros is skipped.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDecimal vaha {
                get {
                    return GDecimal.Parse(this[this.tableSeznam.vahaColumn]);
                }
                set {
                    object val = this[this.tableSeznam.vahaColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.vahaColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        decimal nval = value.BaseValue;
                        if ((val.GetType() != typeof(decimal) ) || (nval != ((decimal)val))) { 
                            this[this.tableSeznam.vahaColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short at ordinal 9, exposed as GInt16. It is a separate column from the string
            /// zpusob_dor_txt at ordinal 98, and the setter of one does not touch the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 zpusob_dor {
                get {
                    return GInt16.Parse(this[this.tableSeznam.zpusob_dorColumn]);
                }
                set {
                    object val = this[this.tableSeznam.zpusob_dorColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.zpusob_dorColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        // BaseValue yields a short, the type the column stores, so the assignment
                        // needs no conversion.
                        short nval = value.BaseValue;
                        if ((val.GetType() != typeof(short) ) || (nval != ((short)val))) { 
                            this[this.tableSeznam.zpusob_dorColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short at ordinal 10; druh_zas_txt at ordinal 99 is an independent string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 druh_zas {
                get {
                    return GInt16.Parse(this[this.tableSeznam.druh_zasColumn]);
                }
                set {
                    object val = this[this.tableSeznam.druh_zasColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.druh_zasColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        short nval = value.BaseValue;
                        if ((val.GetType() != typeof(short) ) || (nval != ((short)val))) { 
                            this[this.tableSeznam.druh_zasColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short at ordinal 11; druh_zas_zach_txt at ordinal 104 is stored separately and is
            /// not derived from it here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 druh_zas_zach {
                get {
                    return GInt16.Parse(this[this.tableSeznam.druh_zas_zachColumn]);
                }
                set {
                    object val = this[this.tableSeznam.druh_zas_zachColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.druh_zas_zachColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        short nval = value.BaseValue;
                        if ((val.GetType() != typeof(short) ) || (nval != ((short)val))) { 
                            this[this.tableSeznam.druh_zas_zachColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String at ordinal 12 and the only column with MaxLength 5; GLength(5, 0) states the
            /// same limit, so GString.Parse receives 5.
            /// </summary>
            [Telvovio.General.GLength(5, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString obalka {
                get {
                    return GString.Parse(this[this.tableSeznam.obalkaColumn], (ushort)this.tableSeznam.obalkaColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.obalkaColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.obalkaColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.obalkaColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Int at ordinal 13, nullable and without a default, so an unset value reads back from
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt32 trid_vyp {
                get {
                    return GInt32.Parse(this[this.tableSeznam.trid_vypColumn]);
                }
                set {
                    object val = this[this.tableSeznam.trid_vypColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.trid_vypColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        int nval = value.BaseValue;
                        if ((val.GetType() != typeof(int) ) || (nval != ((int)val))) { 
                            this[this.tableSeznam.trid_vypColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String at ordinal 14 with no MaxLength, so GString.Parse receives 65535, the result
            /// of casting -1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString id_dorucenky {
                get {
                    return GString.Parse(this[this.tableSeznam.id_dorucenkyColumn], (ushort)this.tableSeznam.id_dorucenkyColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.id_dorucenkyColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.id_dorucenkyColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.id_dorucenkyColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Unlimited string at ordinal 15. Equality on write is ordinal, so a change in letter
            /// case alone is stored and marks the row changed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString mail_to {
                get {
                    return GString.Parse(this[this.tableSeznam.mail_toColumn], (ushort)this.tableSeznam.mail_toColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.mail_toColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.mail_toColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.mail_toColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Unlimited string at ordinal 16. A wrapper reporting IsNull stores DBNull; any other
            /// wrapper stores its BaseValue, an empty string included.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString mail_from {
                get {
                    return GString.Parse(this[this.tableSeznam.mail_fromColumn], (ushort)this.tableSeznam.mail_fromColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.mail_fromColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.mail_fromColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.mail_fromColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// String at ordinal 17 with MaxLength 12 on the column and in GLength, the same limit
            /// as ixp.
            /// </summary>
            [Telvovio.General.GLength(12, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString ixs_esu {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_esuColumn], (ushort)this.tableSeznam.ixs_esuColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.ixs_esuColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_esuColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.ixs_esuColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// String at ordinal 18, MaxLength 12; it is stored independently of ixs_esu, and
            /// neither setter touches the other column.
            /// </summary>
            [Telvovio.General.GLength(12, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString ixs_esu_nad {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_esu_nadColumn], (ushort)this.tableSeznam.ixs_esu_nadColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.ixs_esu_nadColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_esu_nadColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.ixs_esu_nadColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// String at ordinal 19 with MaxLength 4, the same limit as lic and lic_mail.
            /// </summary>
            [Telvovio.General.GLength(4, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString lic_zast {
                get {
                    return GString.Parse(this[this.tableSeznam.lic_zastColumn], (ushort)this.tableSeznam.lic_zastColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.lic_zastColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.lic_zastColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.lic_zastColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Short at ordinal 20, unlike por_cislo, which is an int; values pass through GInt16,
            /// so they must fit a 16-bit signed range of -32768 to 32767.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 por_zast {
                get {
                    return GInt16.Parse(this[this.tableSeznam.por_zastColumn]);
                }
                set {
                    object val = this[this.tableSeznam.por_zastColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.por_zastColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        short nval = value.BaseValue;
                        if ((val.GetType() != typeof(short) ) || (nval != ((short)val))) { 
                            this[this.tableSeznam.por_zastColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String at ordinal 21 with no length limit set on the column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString esu_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.esu_txtColumn], (ushort)this.tableSeznam.esu_txtColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.esu_txtColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.esu_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.esu_txtColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Short at ordinal 22; stat_esu at ordinal 92 is another short column handled by the
            /// same pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 stat {
                get {
                    return GInt16.Parse(this[this.tableSeznam.statColumn]);
                }
                set {
                    object val = this[this.tableSeznam.statColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.statColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        short nval = value.BaseValue;
                        if ((val.GetType() != typeof(short) ) || (nval != ((short)val))) { 
                            this[this.tableSeznam.statColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String at ordinal 23 with MaxLength 12 on both the column and the GLength attribute.
            /// </summary>
            [Telvovio.General.GLength(12, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString psc {
                get {
                    return GString.Parse(this[this.tableSeznam.pscColumn], (ushort)this.tableSeznam.pscColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.pscColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.pscColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.pscColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// DateTime column at ordinal 24, exposed as GDate rather than GDateTime. GDate.Parse
            /// reads the cell, and the setter stores BaseValue as a full DateTime, including any
            /// time part that BaseValue carries.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDate dat_prevz {
                get {
                    return GDate.Parse(this[this.tableSeznam.dat_prevzColumn]);
                }
                set {
                    object val = this[this.tableSeznam.dat_prevzColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_prevzColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        System.DateTime nval = value.BaseValue;
                        // The comparison uses the full DateTime, so a BaseValue that differs from
                        // the stored value only in time of day is still written.
                        if ((val.GetType() != typeof(System.DateTime) ) || (nval != ((System.DateTime)val))) { 
                            this[this.tableSeznam.dat_prevzColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String at ordinal 25 with MaxLength 12.
            /// </summary>
            [Telvovio.General.GLength(12, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString start_ixs_fun {
                get {
                    return GString.Parse(this[this.tableSeznam.start_ixs_funColumn], (ushort)this.tableSeznam.start_ixs_funColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.start_ixs_funColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.start_ixs_funColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.start_ixs_funColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// String at ordinal 26, MaxLength 12; the GLength attribute mirrors the column limit.
            /// </summary>
            [Telvovio.General.GLength(12, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString start_ixs_su {
                get {
                    return GString.Parse(this[this.tableSeznam.start_ixs_suColumn], (ushort)this.tableSeznam.start_ixs_suColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.start_ixs_suColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.start_ixs_suColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.start_ixs_suColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// String at ordinal 27 with MaxLength 12.
            /// </summary>
            [Telvovio.General.GLength(12, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString akt_ixs_fun {
                get {
                    return GString.Parse(this[this.tableSeznam.akt_ixs_funColumn], (ushort)this.tableSeznam.akt_ixs_funColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.akt_ixs_funColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.akt_ixs_funColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.akt_ixs_funColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// String at ordinal 28, MaxLength 12; akt_su_fun at ordinal 85 is a different column
            /// with no limit.
            /// </summary>
            [Telvovio.General.GLength(12, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString akt_ixs_su {
                get {
                    return GString.Parse(this[this.tableSeznam.akt_ixs_suColumn], (ushort)this.tableSeznam.akt_ixs_suColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.akt_ixs_suColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.akt_ixs_suColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.akt_ixs_suColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Short at ordinal 29, nullable, with no default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 s_orig {
                get {
                    return GInt16.Parse(this[this.tableSeznam.s_origColumn]);
                }
                set {
                    object val = this[this.tableSeznam.s_origColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.s_origColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        short nval = value.BaseValue;
                        if ((val.GetType() != typeof(short) ) || (nval != ((short)val))) { 
                            this[this.tableSeznam.s_origColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short at ordinal 30; s_dor_txt at ordinal 81 is stored independently.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 s_dor {
                get {
                    return GInt16.Parse(this[this.tableSeznam.s_dorColumn]);
                }
                set {
                    object val = this[this.tableSeznam.s_dorColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.s_dorColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        short nval = value.BaseValue;
                        if ((val.GetType() != typeof(short) ) || (nval != ((short)val))) { 
                            this[this.tableSeznam.s_dorColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column at ordinal 31 through GDateTime; as with dat_odes, a change only in
            /// Kind is not written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_potvrz {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_potvrzColumn]);
                }
                set {
                    object val = this[this.tableSeznam.dat_potvrzColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_potvrzColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        System.DateTime nval = value.BaseValue;
                        if ((val.GetType() != typeof(System.DateTime) ) || (nval != ((System.DateTime)val))) { 
                            this[this.tableSeznam.dat_potvrzColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String at ordinal 32 with MaxLength 25, the same as sxs.
            /// </summary>
            [Telvovio.General.GLength(25, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString sxs_obal {
                get {
                    return GString.Parse(this[this.tableSeznam.sxs_obalColumn], (ushort)this.tableSeznam.sxs_obalColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.sxs_obalColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.sxs_obalColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.sxs_obalColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Short at ordinal 33; equal values skip the write, as in the other short setters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_obal {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_obalColumn]);
                }
                set {
                    object val = this[this.tableSeznam.priz_obalColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_obalColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        short nval = value.BaseValue;
                        if ((val.GetType() != typeof(short) ) || (nval != ((short)val))) { 
                            this[this.tableSeznam.priz_obalColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String at ordinal 34. st1 to st7 occupy ordinals 34 to 40 with no length limit,
            /// while st0 sits at ordinal 53.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString st1 {
                get {
                    return GString.Parse(this[this.tableSeznam.st1Column], (ushort)this.tableSeznam.st1Column.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.st1Column];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.st1Column] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.st1Column] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// String at ordinal 35; unlimited, so GString.Parse gets 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString st2 {
                get {
                    return GString.Parse(this[this.tableSeznam.st2Column], (ushort)this.tableSeznam.st2Column.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.st2Column];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.st2Column] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.st2Column] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// String at ordinal 36 with no MaxLength set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString st3 {
                get {
                    return GString.Parse(this[this.tableSeznam.st3Column], (ushort)this.tableSeznam.st3Column.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.st3Column];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.st3Column] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.st3Column] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// String at ordinal 37; same read and write pattern as the other st columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString st4 {
                get {
                    return GString.Parse(this[this.tableSeznam.st4Column], (ushort)this.tableSeznam.st4Column.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.st4Column];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.st4Column] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.st4Column] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// String at ordinal 38, unlimited.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString st5 {
                get {
                    return GString.Parse(this[this.tableSeznam.st5Column], (ushort)this.tableSeznam.st5Column.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.st5Column];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.st5Column] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.st5Column] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// String at ordinal 39, unlimited.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString st6 {
                get {
                    return GString.Parse(this[this.tableSeznam.st6Column], (ushort)this.tableSeznam.st6Column.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.st6Column];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.st6Column] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.st6Column] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// String at ordinal 40, the last of the consecutive st columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString st7 {
                get {
                    return GString.Parse(this[this.tableSeznam.st7Column], (ushort)this.tableSeznam.st7Column.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.st7Column];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.st7Column] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.st7Column] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Short at ordinal 41, exposed as GInt16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 k_v {
                get {
                    return GInt16.Parse(this[this.tableSeznam.k_vColumn]);
                }
                set {
                    object val = this[this.tableSeznam.k_vColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.k_vColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        short nval = value.BaseValue;
                        if ((val.GetType() != typeof(short) ) || (nval != ((short)val))) { 
                            this[this.tableSeznam.k_vColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Unlimited string at ordinal 42.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString dor_sluzba {
                get {
                    return GString.Parse(this[this.tableSeznam.dor_sluzbaColumn], (ushort)this.tableSeznam.dor_sluzbaColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.dor_sluzbaColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.dor_sluzbaColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.dor_sluzbaColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// DateTime column at ordinal 43 through GDateTime; writing the same ticks again does
            /// nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object val = this[this.tableSeznam.dat_zmenaColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        System.DateTime nval = value.BaseValue;
                        if ((val.GetType() != typeof(System.DateTime) ) || (nval != ((System.DateTime)val))) { 
                            this[this.tableSeznam.dat_zmenaColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String at ordinal 44 with MaxLength 12 and a matching GLength attribute.
            /// </summary>
            [Telvovio.General.GLength(12, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString zmenu_prov {
                get {
                    return GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort)this.tableSeznam.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.zmenu_provColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.zmenu_provColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.zmenu_provColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Short at ordinal 45.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 typ_obs_ob {
                get {
                    return GInt16.Parse(this[this.tableSeznam.typ_obs_obColumn]);
                }
                set {
                    object val = this[this.tableSeznam.typ_obs_obColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.typ_obs_obColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        short nval = value.BaseValue;
                        if ((val.GetType() != typeof(short) ) || (nval != ((short)val))) { 
                            this[this.tableSeznam.typ_obs_obColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Unlimited string at ordinal 46; long text passes through unchanged because the
            /// column sets no MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString poznamka {
                get {
                    return GString.Parse(this[this.tableSeznam.poznamkaColumn], (ushort)this.tableSeznam.poznamkaColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.poznamkaColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.poznamkaColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.poznamkaColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Unlimited string at ordinal 47.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString ixs_typ_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_typ_txtColumn], (ushort)this.tableSeznam.ixs_typ_txtColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.ixs_typ_txtColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_typ_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.ixs_typ_txtColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// DateTime column at ordinal 48, exposed as GDateTime rather than GDate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_pod {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_podColumn]);
                }
                set {
                    object val = this[this.tableSeznam.dat_podColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_podColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        System.DateTime nval = value.BaseValue;
                        if ((val.GetType() != typeof(System.DateTime) ) || (nval != ((System.DateTime)val))) { 
                            this[this.tableSeznam.dat_podColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Unlimited string at ordinal 49; cs_cj at ordinal 61 is a separate column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString cj {
                get {
                    return GString.Parse(this[this.tableSeznam.cjColumn], (ushort)this.tableSeznam.cjColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.cjColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.cjColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.cjColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Short at ordinal 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_red {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_redColumn]);
                }
                set {
                    object val = this[this.tableSeznam.priz_redColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_redColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        short nval = value.BaseValue;
                        if ((val.GetType() != typeof(short) ) || (nval != ((short)val))) { 
                            this[this.tableSeznam.priz_redColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Unlimited string at ordinal 51; the nazev_ columns from ordinal 82 onward are
            /// separate columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString nazev {
                get {
                    return GString.Parse(this[this.tableSeznam.nazevColumn], (ushort)this.tableSeznam.nazevColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.nazevColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.nazevColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.nazevColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Unlimited string at ordinal 52.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString zast_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.zast_txtColumn], (ushort)this.tableSeznam.zast_txtColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.zast_txtColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.zast_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.zast_txtColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// String at ordinal 53, placed after zast_txt rather than before st1; in AddSeznamRow
            /// it is the 54th argument.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString st0 {
                get {
                    return GString.Parse(this[this.tableSeznam.st0Column], (ushort)this.tableSeznam.st0Column.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.st0Column];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.st0Column] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.st0Column] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Short at ordinal 54.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_hro_sdr {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_hro_sdrColumn]);
                }
                set {
                    object val = this[this.tableSeznam.priz_hro_sdrColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_hro_sdrColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        short nval = value.BaseValue;
                        if ((val.GetType() != typeof(short) ) || (nval != ((short)val))) { 
                            this[this.tableSeznam.priz_hro_sdrColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Unlimited string at ordinal 55; independent of poznamka at ordinal 46.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString poznamka_dor {
                get {
                    return GString.Parse(this[this.tableSeznam.poznamka_dorColumn], (ushort)this.tableSeznam.poznamka_dorColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.poznamka_dorColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.poznamka_dorColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.poznamka_dorColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Short at ordinal 56.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_konec {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_konecColumn]);
                }
                set {
                    object val = this[this.tableSeznam.priz_konecColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_konecColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        short nval = value.BaseValue;
                        if ((val.GetType() != typeof(short) ) || (nval != ((short)val))) { 
                            this[this.tableSeznam.priz_konecColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short at ordinal 57, exchanged through GInt16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 stranka {
                get {
                    return GInt16.Parse(this[this.tableSeznam.strankaColumn]);
                }
                set {
                    object val = this[this.tableSeznam.strankaColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.strankaColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        short nval = value.BaseValue;
                        if ((val.GetType() != typeof(short) ) || (nval != ((short)val))) { 
                            this[this.tableSeznam.strankaColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String at ordinal 58 with MaxLength 4, the same limit as lic.
            /// </summary>
            [Telvovio.General.GLength(4, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString lic_mail {
                get {
                    return GString.Parse(this[this.tableSeznam.lic_mailColumn], (ushort)this.tableSeznam.lic_mailColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.lic_mailColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.lic_mailColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.lic_mailColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Int at ordinal 59, an int like por_cislo but outside the key and nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt32 por_cislo_mail {
                get {
                    return GInt32.Parse(this[this.tableSeznam.por_cislo_mailColumn]);
                }
                set {
                    object val = this[this.tableSeznam.por_cislo_mailColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.por_cislo_mailColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        int nval = value.BaseValue;
                        if ((val.GetType() != typeof(int) ) || (nval != ((int)val))) { 
                            this[this.tableSeznam.por_cislo_mailColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Decimal at ordinal 60, the third decimal column; equal amounts with different scale
            /// are not rewritten.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDecimal cena {
                get {
                    return GDecimal.Parse(this[this.tableSeznam.cenaColumn]);
                }
                set {
                    object val = this[this.tableSeznam.cenaColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.cenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        decimal nval = value.BaseValue;
                        if ((val.GetType() != typeof(decimal) ) || (nval != ((decimal)val))) { 
                            this[this.tableSeznam.cenaColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Unlimited string at ordinal 61.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString cs_cj {
                get {
                    return GString.Parse(this[this.tableSeznam.cs_cjColumn], (ushort)this.tableSeznam.cs_cjColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.cs_cjColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.cs_cjColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.cs_cjColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Unlimited string at ordinal 62.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString spis_zn {
                get {
                    return GString.Parse(this[this.tableSeznam.spis_znColumn], (ushort)this.tableSeznam.spis_znColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.spis_znColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.spis_znColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.spis_znColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Unlimited string at ordinal 63.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString cs_spis_zn {
                get {
                    return GString.Parse(this[this.tableSeznam.cs_spis_znColumn], (ushort)this.tableSeznam.cs_spis_znColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.cs_spis_znColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.cs_spis_znColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.cs_spis_znColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Int at ordinal 64, nullable and without a default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt32 spis_zn_por_cis {
                get {
                    return GInt32.Parse(this[this.tableSeznam.spis_zn_por_cisColumn]);
                }
                set {
                    object val = this[this.tableSeznam.spis_zn_por_cisColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.spis_zn_por_cisColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        int nval = value.BaseValue;
                        if ((val.GetType() != typeof(int) ) || (nval != ((int)val))) { 
                            this[this.tableSeznam.spis_zn_por_cisColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column at ordinal 65, the second one exposed as GDate. The stored value is
            /// BaseValue's full DateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDate dat_ulozeni {
                get {
                    return GDate.Parse(this[this.tableSeznam.dat_ulozeniColumn]);
                }
                set {
                    object val = this[this.tableSeznam.dat_ulozeniColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_ulozeniColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        System.DateTime nval = value.BaseValue;
                        if ((val.GetType() != typeof(System.DateTime) ) || (nval != ((System.DateTime)val))) { 
                            this[this.tableSeznam.dat_ulozeniColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Unlimited string at ordinal 66; komb_sluzeb_txt at ordinal 67 is stored separately.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString komb_sluzeb {
                get {
                    return GString.Parse(this[this.tableSeznam.komb_sluzebColumn], (ushort)this.tableSeznam.komb_sluzebColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.komb_sluzebColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.komb_sluzebColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.komb_sluzebColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Unlimited string at ordinal 67, written independently of komb_sluzeb.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString komb_sluzeb_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.komb_sluzeb_txtColumn], (ushort)this.tableSeznam.komb_sluzeb_txtColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.komb_sluzeb_txtColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.komb_sluzeb_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.komb_sluzeb_txtColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Short at ordinal 68; priz_doruc_txt at ordinal 88 and priz_dor at ordinal 78 are
            /// different columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_doruc {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_dorucColumn]);
                }
                set {
                    object val = this[this.tableSeznam.priz_dorucColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_dorucColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        short nval = value.BaseValue;
                        if ((val.GetType() != typeof(short) ) || (nval != ((short)val))) { 
                            this[this.tableSeznam.priz_dorucColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String at ordinal 69 with MaxLength 12 and a matching GLength.
            /// </summary>
            [Telvovio.General.GLength(12, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString start_ixs_zmp {
                get {
                    return GString.Parse(this[this.tableSeznam.start_ixs_zmpColumn], (ushort)this.tableSeznam.start_ixs_zmpColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.start_ixs_zmpColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.start_ixs_zmpColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.start_ixs_zmpColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Short at ordinal 70.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_stejnopis {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_stejnopisColumn]);
                }
                set {
                    object val = this[this.tableSeznam.priz_stejnopisColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_stejnopisColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        short nval = value.BaseValue;
                        if ((val.GetType() != typeof(short) ) || (nval != ((short)val))) { 
                            this[this.tableSeznam.priz_stejnopisColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Unlimited string at ordinal 71.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString cj_ext_entity {
                get {
                    return GString.Parse(this[this.tableSeznam.cj_ext_entityColumn], (ushort)this.tableSeznam.cj_ext_entityColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.cj_ext_entityColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.cj_ext_entityColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.cj_ext_entityColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Unlimited string at ordinal 72; vlastnik at ordinal 73 is a separate column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString vlastnik_entity {
                get {
                    return GString.Parse(this[this.tableSeznam.vlastnik_entityColumn], (ushort)this.tableSeznam.vlastnik_entityColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.vlastnik_entityColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.vlastnik_entityColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.vlastnik_entityColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Unlimited string at ordinal 73.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString vlastnik {
                get {
                    return GString.Parse(this[this.tableSeznam.vlastnikColumn], (ushort)this.tableSeznam.vlastnikColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.vlastnikColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.vlastnikColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.vlastnikColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Short at ordinal 74, exposed as GInt16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 z_int {
                get {
                    return GInt16.Parse(this[this.tableSeznam.z_intColumn]);
                }
                set {
                    object val = this[this.tableSeznam.z_intColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.z_intColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        short nval = value.BaseValue;
                        if ((val.GetType() != typeof(short) ) || (nval != ((short)val))) { 
                            this[this.tableSeznam.z_intColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short at ordinal 75; values outside -32768 to 32767 cannot be held by the column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 pocet_netisk_evn {
                get {
                    return GInt16.Parse(this[this.tableSeznam.pocet_netisk_evnColumn]);
                }
                set {
                    object val = this[this.tableSeznam.pocet_netisk_evnColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.pocet_netisk_evnColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        short nval = value.BaseValue;
                        if ((val.GetType() != typeof(short) ) || (nval != ((short)val))) { 
                            this[this.tableSeznam.pocet_netisk_evnColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short at ordinal 76.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 zpusob_ok {
                get {
                    return GInt16.Parse(this[this.tableSeznam.zpusob_okColumn]);
                }
                set {
                    object val = this[this.tableSeznam.zpusob_okColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.zpusob_okColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        short nval = value.BaseValue;
                        if ((val.GetType() != typeof(short) ) || (nval != ((short)val))) { 
                            this[this.tableSeznam.zpusob_okColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String at ordinal 77 with MaxLength 12 and a matching GLength.
            /// </summary>
            [Telvovio.General.GLength(12, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString ixs_lpc {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_lpcColumn], (ushort)this.tableSeznam.ixs_lpcColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.ixs_lpcColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_lpcColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.ixs_lpcColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Short at ordinal 78, distinct from priz_doruc at ordinal 68.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_dor {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_dorColumn]);
                }
                set {
                    object val = this[this.tableSeznam.priz_dorColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_dorColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        short nval = value.BaseValue;
                        if ((val.GetType() != typeof(short) ) || (nval != ((short)val))) { 
                            this[this.tableSeznam.priz_dorColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column at ordinal 79 through GDateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_mpd0 {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_mpd0Column]);
                }
                set {
                    object val = this[this.tableSeznam.dat_mpd0Column];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_mpd0Column] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        System.DateTime nval = value.BaseValue;
                        if ((val.GetType() != typeof(System.DateTime) ) || (nval != ((System.DateTime)val))) { 
                            this[this.tableSeznam.dat_mpd0Column] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String at ordinal 80 with MaxLength 25, the third 25-character column after sxs and
            /// sxs_obal.
            /// </summary>
            [Telvovio.General.GLength(25, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString sxs_obal_nad {
                get {
                    return GString.Parse(this[this.tableSeznam.sxs_obal_nadColumn], (ushort)this.tableSeznam.sxs_obal_nadColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.sxs_obal_nadColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.sxs_obal_nadColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.sxs_obal_nadColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Unlimited string at ordinal 81; s_dor at ordinal 30 is a short stored separately.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString s_dor_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.s_dor_txtColumn], (ushort)this.tableSeznam.s_dor_txtColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.s_dor_txtColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.s_dor_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.s_dor_txtColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Unlimited string at ordinal 82, the first of several nazev_ string columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString nazev_akt_su {
                get {
                    return GString.Parse(this[this.tableSeznam.nazev_akt_suColumn], (ushort)this.tableSeznam.nazev_akt_suColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.nazev_akt_suColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.nazev_akt_suColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.nazev_akt_suColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Unlimited string at ordinal 83.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString nazev_akt_ref {
                get {
                    return GString.Parse(this[this.tableSeznam.nazev_akt_refColumn], (ushort)this.tableSeznam.nazev_akt_refColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.nazev_akt_refColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.nazev_akt_refColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.nazev_akt_refColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Unlimited string at ordinal 84.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString nazev_akt_start {
                get {
                    return GString.Parse(this[this.tableSeznam.nazev_akt_startColumn], (ushort)this.tableSeznam.nazev_akt_startColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.nazev_akt_startColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.nazev_akt_startColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.nazev_akt_startColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Unlimited string at ordinal 85, unlike akt_ixs_fun and akt_ixs_su, which are capped
            /// at 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString akt_su_fun {
                get {
                    return GString.Parse(this[this.tableSeznam.akt_su_funColumn], (ushort)this.tableSeznam.akt_su_funColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.akt_su_funColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.akt_su_funColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.akt_su_funColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Unlimited string at ordinal 86.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString nazev_start_su {
                get {
                    return GString.Parse(this[this.tableSeznam.nazev_start_suColumn], (ushort)this.tableSeznam.nazev_start_suColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.nazev_start_suColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.nazev_start_suColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.nazev_start_suColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Unlimited string at ordinal 87.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString nazev_akt_start_su {
                get {
                    return GString.Parse(this[this.tableSeznam.nazev_akt_start_suColumn], (ushort)this.tableSeznam.nazev_akt_start_suColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.nazev_akt_start_suColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.nazev_akt_start_suColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.nazev_akt_start_suColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Unlimited string at ordinal 88, independent of the short priz_doruc.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString priz_doruc_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.priz_doruc_txtColumn], (ushort)this.tableSeznam.priz_doruc_txtColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.priz_doruc_txtColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_doruc_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.priz_doruc_txtColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Unlimited string at ordinal 89.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString id_ds_odes {
                get {
                    return GString.Parse(this[this.tableSeznam.id_ds_odesColumn], (ushort)this.tableSeznam.id_ds_odesColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.id_ds_odesColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.id_ds_odesColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.id_ds_odesColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Unlimited string at ordinal 90; m_err at ordinal 107 is a separate column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString m_err_status {
                get {
                    return GString.Parse(this[this.tableSeznam.m_err_statusColumn], (ushort)this.tableSeznam.m_err_statusColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.m_err_statusColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.m_err_statusColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.m_err_statusColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Short at ordinal 91.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_zak_fikce {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_zak_fikceColumn]);
                }
                set {
                    object val = this[this.tableSeznam.priz_zak_fikceColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_zak_fikceColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        short nval = value.BaseValue;
                        if ((val.GetType() != typeof(short) ) || (nval != ((short)val))) { 
                            this[this.tableSeznam.priz_zak_fikceColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short at ordinal 92, handled like stat at ordinal 22.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 stat_esu {
                get {
                    return GInt16.Parse(this[this.tableSeznam.stat_esuColumn]);
                }
                set {
                    object val = this[this.tableSeznam.stat_esuColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.stat_esuColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        short nval = value.BaseValue;
                        if ((val.GetType() != typeof(short) ) || (nval != ((short)val))) { 
                            this[this.tableSeznam.stat_esuColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short at ordinal 93.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 s_sign {
                get {
                    return GInt16.Parse(this[this.tableSeznam.s_signColumn]);
                }
                set {
                    object val = this[this.tableSeznam.s_signColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.s_signColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        short nval = value.BaseValue;
                        if ((val.GetType() != typeof(short) ) || (nval != ((short)val))) { 
                            this[this.tableSeznam.s_signColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short at ordinal 94.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 pri_print {
                get {
                    return GInt16.Parse(this[this.tableSeznam.pri_printColumn]);
                }
                set {
                    object val = this[this.tableSeznam.pri_printColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.pri_printColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        short nval = value.BaseValue;
                        if ((val.GetType() != typeof(short) ) || (nval != ((short)val))) { 
                            this[this.tableSeznam.pri_printColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int at ordinal 95, nullable, and independent of the key column por_cislo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt32 log_por_cislo {
                get {
                    return GInt32.Parse(this[this.tableSeznam.log_por_cisloColumn]);
                }
                set {
                    object val = this[this.tableSeznam.log_por_cisloColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.log_por_cisloColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        int nval = value.BaseValue;
                        if ((val.GetType() != typeof(int) ) || (nval != ((int)val))) { 
                            this[this.tableSeznam.log_por_cisloColumn] = nval;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Unlimited string at ordinal 96.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString nazev_rf_su {
                get {
                    return GString.Parse(this[this.tableSeznam.nazev_rf_suColumn], (ushort)this.tableSeznam.nazev_rf_suColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.nazev_rf_suColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.nazev_rf_suColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.nazev_rf_suColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Unlimited string at ordinal 97.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString odesilajici {
                get {
                    return GString.Parse(this[this.tableSeznam.odesilajiciColumn], (ushort)this.tableSeznam.odesilajiciColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.odesilajiciColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.odesilajiciColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.odesilajiciColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Unlimited string at ordinal 98, written independently of the short zpusob_dor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString zpusob_dor_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.zpusob_dor_txtColumn], (ushort)this.tableSeznam.zpusob_dor_txtColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.zpusob_dor_txtColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.zpusob_dor_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.zpusob_dor_txtColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Unlimited string at ordinal 99, independent of druh_zas.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString druh_zas_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.druh_zas_txtColumn], (ushort)this.tableSeznam.druh_zas_txtColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.druh_zas_txtColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.druh_zas_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.druh_zas_txtColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Unlimited string at ordinal 100.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString adresat_jmeno {
                get {
                    return GString.Parse(this[this.tableSeznam.adresat_jmenoColumn], (ushort)this.tableSeznam.adresat_jmenoColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.adresat_jmenoColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.adresat_jmenoColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.adresat_jmenoColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Unlimited string at ordinal 101.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString adresat_posta {
                get {
                    return GString.Parse(this[this.tableSeznam.adresat_postaColumn], (ushort)this.tableSeznam.adresat_postaColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.adresat_postaColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.adresat_postaColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.adresat_postaColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Unlimited string at ordinal 102.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString adresat_hkp {
                get {
                    return GString.Parse(this[this.tableSeznam.adresat_hkpColumn], (ushort)this.tableSeznam.adresat_hkpColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.adresat_hkpColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.adresat_hkpColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.adresat_hkpColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Unlimited string at ordinal 103.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString nazev_akt_drz {
                get {
                    return GString.Parse(this[this.tableSeznam.nazev_akt_drzColumn], (ushort)this.tableSeznam.nazev_akt_drzColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.nazev_akt_drzColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.nazev_akt_drzColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.nazev_akt_drzColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Unlimited string at ordinal 104, independent of druh_zas_zach.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString druh_zas_zach_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.druh_zas_zach_txtColumn], (ushort)this.tableSeznam.druh_zas_zach_txtColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.druh_zas_zach_txtColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.druh_zas_zach_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.druh_zas_zach_txtColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Int at ordinal 105 with DefaultValue 0, so a fresh row reads 0 here, not DBNull.
            /// Assigning a null wrapper still writes DBNull, and the default is not restored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt32 doctype_bitmap {
                get {
                    return GInt32.Parse(this[this.tableSeznam.doctype_bitmapColumn]);
                }
                set {
                    object val = this[this.tableSeznam.doctype_bitmapColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.doctype_bitmapColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        // Writing 0 to a fresh row is skipped, because the cell already holds the
                        // default 0.
                        int nval = value.BaseValue;
                        if ((val.GetType() != typeof(int) ) || (nval != ((int)val))) { 
                            this[this.tableSeznam.doctype_bitmapColumn] = nval;
                        }
                    }
                }
            }    
            
            /// <summary>
            /// Unlimited string at ordinal 106.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString soubor_obr_m {
                get {
                    return GString.Parse(this[this.tableSeznam.soubor_obr_mColumn], (ushort)this.tableSeznam.soubor_obr_mColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.soubor_obr_mColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.soubor_obr_mColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.soubor_obr_mColumn] = nval;
                        }
                    }
                }
            } 
            
            /// <summary>
            /// Unlimited string at ordinal 107.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString m_err {
                get {
                    return GString.Parse(this[this.tableSeznam.m_errColumn], (ushort)this.tableSeznam.m_errColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.m_errColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.m_errColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        string nval = value.BaseValue;
                        if ((val.GetType() != typeof(string) ) || (nval != ((string)val))) { 
                            this[this.tableSeznam.m_errColumn] = nval;
                        }
                    }
                }
            }    
            
            /// <summary>
            /// Short at ordinal 108, the last column, with DefaultValue 0. Setting 0 on a new row
            /// changes nothing, and setting null replaces the 0 with DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 m_vyber {
                get {
                    return GInt16.Parse(this[this.tableSeznam.m_vyberColumn]);
                }
                set {
                    object val = this[this.tableSeznam.m_vyberColumn];
                    if ((value== null)||value.IsNull) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.m_vyberColumn] = System.DBNull.Value;
                        }
                    }
                    else {                        
                        // BaseValue gives the short that is compared with the stored default.
                        short nval = value.BaseValue;
                        if ((val.GetType() != typeof(short) ) || (nval != ((short)val))) { 
                            this[this.tableSeznam.m_vyberColumn] = nval;
                        }
                    }
                }
            }        
        }
        
        /// <summary>
        /// Argument object for the four typed row events. It holds the row and action given at
        /// construction and exposes them read-only.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamRowChangeEvent : EventArgs, GDataSetGenerator478 {
            
            /// <summary>
            /// Row the event refers to; the OnRow overrides pass it after casting the base event's
            /// row.
            /// </summary>
            private SeznamRow eventRow;

            /// <summary>
            /// Action copied from the base DataRowChangeEventArgs, for example Add, Change or
            /// Delete.
            /// </summary>
            private DataRowAction eventAction;

            /// <summary>
            /// Both values are stored as given; null is not checked.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRowChangeEvent(SeznamRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The row whose change raised the event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The kind of change, as reported by the base event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Represents columns of Seznam.
        /// </summary>
        public enum ColSeznam {
            /// <summary>
            /// Names the columns in InitClass order, so in a table built there (int)ColSeznam.x
            /// equals the column's Ordinal: ixp is 0 and m_vyber is 108. The same order governs the
            /// AddSeznamRow parameters.
            /// </summary>
            ixp,
            lic,
            /// <summary>
            /// Value 2, the last of the three key columns.
            /// </summary>
            por_cislo,
            sxs,
            vyp_cislo,
            dat_odes,
            pod_cislo,
            poplatek,
            vaha,
            zpusob_dor,
            druh_zas,
            druh_zas_zach,
            obalka,
            trid_vyp,
            id_dorucenky,
            mail_to,
            mail_from,
            ixs_esu,
            ixs_esu_nad,
            lic_zast,
            por_zast,
            esu_txt,
            stat,
            psc,
            /// <summary>
            /// Value 24, the first column exposed as GDate.
            /// </summary>
            dat_prevz,
            start_ixs_fun,
            start_ixs_su,
            akt_ixs_fun,
            akt_ixs_su,
            s_orig,
            s_dor,
            dat_potvrz,
            sxs_obal,
            priz_obal,
            /// <summary>
            /// Values 34 to 40 cover st1 to st7.
            /// </summary>
            st1,
            st2,
            st3,
            st4,
            st5,
            st6,
            st7,
            k_v,
            dor_sluzba,
            dat_zmena,
            zmenu_prov,
            typ_obs_ob,
            poznamka,
            ixs_typ_txt,
            dat_pod,
            cj,
            priz_red,
            nazev,
            zast_txt,
            /// <summary>
            /// st0 has value 53, so the enum does not follow the numbering in the names.
            /// </summary>
            st0,
            priz_hro_sdr,
            poznamka_dor,
            priz_konec,
            stranka,
            lic_mail,
            por_cislo_mail,
            /// <summary>
            /// Value 60, the third decimal column.
            /// </summary>
            cena,
            cs_cj,
            spis_zn,
            cs_spis_zn,
            spis_zn_por_cis,
            /// <summary>
            /// Value 65, the second column exposed as GDate.
            /// </summary>
            dat_ulozeni,
            komb_sluzeb,
            komb_sluzeb_txt,
            priz_doruc,
            start_ixs_zmp,
            priz_stejnopis,
            cj_ext_entity,
            vlastnik_entity,
            vlastnik,
            z_int,
            pocet_netisk_evn,
            zpusob_ok,
            ixs_lpc,
            priz_dor,
            dat_mpd0,
            sxs_obal_nad,
            s_dor_txt,
            nazev_akt_su,
            nazev_akt_ref,
            nazev_akt_start,
            akt_su_fun,
            nazev_start_su,
            nazev_akt_start_su,
            priz_doruc_txt,
            id_ds_odes,
            m_err_status,
            priz_zak_fikce,
            stat_esu,
            s_sign,
            pri_print,
            log_por_cislo,
            nazev_rf_su,
            odesilajici,
            zpusob_dor_txt,
            druh_zas_txt,
            adresat_jmeno,
            adresat_posta,
            adresat_hkp,
            nazev_akt_drz,
            druh_zas_zach_txt,
            /// <summary>
            /// Value 105, the int column defaulting to 0.
            /// </summary>
            doctype_bitmap,
            soubor_obr_m,
            m_err,
            /// <summary>
            /// Value 108, the last column and the short defaulting to 0; adding a column to
            /// InitClass without adding it here breaks the match between enum value and ordinal.
            /// </summary>
            m_vyber,
        }
        
        /// <summary>
        /// Signature of the four typed row events; the sender is the SeznamDataTable that raised
        /// the event.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
