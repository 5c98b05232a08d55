/*
 * Holds one in-memory table, Seznam, with 55 typed columns keyed by the string column ixp, inside
 * a DataSet subclass that can be built new, deserialized, read from XML or cloned. Construction
 * sets the cached table and column fields directly. Cloning, schema-merging reads and table
 * removal rebind them by name through InitVars, so those fields are only as current as the last
 * such pass. SeznamRow exposes every column as a wrapper-typed property that parses the cell on
 * each read and writes only real changes, and those changes surface as the table's typed row
 * events. The static schema methods serve XML serialization by registering the dataset schema in a
 * schema set.
 */
#pragma warning disable 1591

namespace Telvovio.Eko.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GRozspidDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
    public class GRozspidDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {

        /// <summary>
        /// Cached reference to the Seznam table. InitVars reloads it from Tables by name, and it
        /// becomes null whenever no table of that name is present, for example after the table has
        /// been removed from Tables.
        /// </summary>
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// Returns the cached field rather than looking up Tables on each call, so it is only as
        /// current as the last InitVars run. SchemaChanged reruns InitVars on removals, so a
        /// removed table is not handed out here. Browsable false keeps it out of the property grid,
        /// and Content visibility tells the designer to serialize the table's contents rather than
        /// the reference.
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
        /// Kept in a plain field of this class rather than left to the base property. Clone copies
        /// it explicitly because it travels outside the schema that the base clone reproduces. The
        /// deserialization paths below do not consult this field; they ask the base class which
        /// mode the incoming data was written in.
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
        /// Starts at IncludeSchema, the same value InitClass assigns again, so a fresh instance
        /// writes its schema along with its data unless a caller switches the mode.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// BeginInit and EndInit bracket the schema setup, so the base DataSet sees InitClass as
        /// one initialization step. A single handler instance listens to both Tables and Relations.
        /// It is attached after InitClass has already added Seznam and it reacts only to removals,
        /// so adds made later by callers leave the cached field untouched.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GRozspidDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        /// <summary>
        /// Rebuilds an instance from a SerializationInfo. Passing false to the base constructor
        /// leaves schema construction to this body. The body chooses between a binary payload and
        /// an XML payload; in the XML case the schema string is turned back into tables before
        /// GetSerializationData loads the rows. Both paths end by hooking SchemaChanged, as the
        /// public constructor does.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GRozspidDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                // Passing false binds tableSeznam but does not call SeznamDataTable.InitVars. The
                // one-argument overload used on the other paths does call it.
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The XML branch always reads the schema text stored under the XmlSchema key,
            // whichever schema mode then applies.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema the schema is first loaded into a throwaway plain DataSet. The
            // matching typed table is then created and everything else is merged in, so Seznam
            // ends up as a SeznamDataTable even though the stream described it as a generic table.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // A schema without a Seznam table is accepted. No typed table is added, Merge
                // brings in whatever tables the schema does have, and InitVars then leaves
                // tableSeznam null.
                if ((ds.Tables["Seznam"] != null)) {
                    // The copy constructor carries over only the name and table-level settings,
                    // not columns. The columns reach this empty typed shell through the Merge
                    // below, which matches tables by name.
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // Dataset-level settings are copied before Merge, so the merged tables pick up
                // this set's name, namespace, locale, case rules and constraint mode rather than
                // the values of a blank instance.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // With preserveChanges false and MissingSchemaAction.Add, the merge adds every
                // column and table this instance lacks. That is how the shell added above gets its
                // columns and rows on this path.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Rebinds tableSeznam and, through the one-argument overload, every column field.
                // Those fields were still null on the shell table before the merge.
                this.InitVars();
            }
            else {
                // In the other mode the schema is read straight into this instance, and no typed
                // shell is created on this branch.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Row data is loaded only after the schema is in place, because the payload's values
            // need existing columns to land in.
            this.GetSerializationData(info, context);
            // Attached last, so the table adds performed above run without the handler. From here
            // on, removing a table or a relation triggers a rebind.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Runs the same InitClass setup as the public constructor, inside its own BeginInit and
        /// EndInit. Unlike that constructor, it attaches no SchemaChanged handler itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// base.Clone copies the schema into a new GRozspidDataSet, but its cached fields cannot be
        /// relied on to point at the tables now in its collection. InitVars therefore rebinds them
        /// by name. SchemaSerializationMode lives in a field outside the schema and is copied by
        /// hand.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GRozspidDataSet cln = ((GRozspidDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false stops the designer from persisting the Tables collection. InitClass
        /// recreates the typed table whenever an instance is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        /// <summary>
        /// Same for Relations. InitClass adds no relations, so the designer has nothing here to
        /// persist.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// Called by XML serialization to fill the instance, and both branches finish with
        /// InitVars. The IncludeSchema branch resets the set and rebuilds it through a plain
        /// DataSet so that Seznam stays typed. The other branch reads into the schema that the
        /// constructor already built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset empties this set, including the Seznam table created by InitClass. The
                // typed table added below therefore does not collide with an existing table of the
                // same name.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on a plain DataSet reads the inline schema and the data together, so
                // both columns and rows reach this instance through the Merge below.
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
                // Without an inline schema the reader fills the tables the constructor already
                // created, and InitVars then refreshes the cached references.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Writes this instance's schema to memory and parses it back as an XmlSchema object. The
        /// static schema providers below compare that object against a schema set and add it when
        /// no match is found.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // Passing a null encoding to XmlTextWriter makes it write UTF-8.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Writing left the stream's position at its end, and a reader starting there would
            // find no content, so the stream is rewound first.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        /// <summary>
        /// The overload used on every path except binary deserialization. Besides binding the
        /// table, it rebinds every column field of that table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks the table up by name rather than trusting the earlier reference, because clones,
        /// merges, resets and removals replace table objects. Since the method is virtual, a
        /// subclass override runs at each of those points.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // A table named Seznam must be a SeznamDataTable, otherwise the cast throws
            // InvalidCastException. A missing table simply yields null.
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                // The null check covers a removed table and a schema without Seznam, the two cases
                // where the lookup above returns null.
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            // Runs on every pass, whether or not the table was found.
            this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Sets the dataset-level properties and creates the one table. In this class its only
        /// callers are the public constructor and InitializeDerivedDataSet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GRozspidDataSet";
            this.Prefix = "";
            // This namespace is written into the schema and the XML. The two static schema methods
            // also take it from ds.Namespace, as the wildcard namespace and as a fixed attribute
            // value.
            this.Namespace = "http://www.telvovio.cz/TR/data/Uct.GUctRozspid/1.0";
            // A fixed en-US culture, instead of the machine's current one, keeps string comparison
            // and sorting in these tables the same on every machine.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // While this stays false, the set suspends constraint checks, including the primary
            // key on ixp. Setting it back to true makes the set check every existing row, and it
            // throws a ConstraintException if any row still breaks a constraint.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // By the time the table is added here, its own constructor has already built all 55
            // columns.
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            this.m_ixsxme = "Uct.GUctRozspid";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Keeps the designer from persisting the Seznam property, in line with
        /// ShouldSerializeTables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        /// <summary>
        /// Only removals are handled, because adding a table cannot invalidate tableSeznam, but
        /// removing Seznam would leave the field pointing at a detached table. After such a removal
        /// InitVars finds no table of that name and sets the field to null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Named in the XmlSchemaProvider attribute, so XML serialization calls it to describe this
        /// type. It returns a complex type holding one wildcard element in the dataset's namespace.
        /// It also puts the full dataset schema into the given set unless the byte scan below finds
        /// a matching copy already there. A throwaway instance supplies both the namespace and the
        /// schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            GRozspidDataSet ds = new GRozspidDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The wildcard admits any element from the dataset's own namespace, so the actual
            // content is described by the dataset schema added to the set.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Contains only says that some schema uses this namespace; the loop then checks each
            // schema under it.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // Writing both schemas out as bytes turns schema comparison into stream
                    // comparison. s2 is truncated with SetLength(0) before each candidate, so
                    // bytes left by an earlier, longer write cannot linger.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // A length mismatch skips the byte scan. For example, a 2,000-byte schema
                        // checked against a 1,980-byte candidate moves on at once, while a
                        // 2,000-byte candidate is scanned byte by byte.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop has no body. Its condition reads one byte from each stream
                            // and advances both, and it stops at the end of s1 or at the first
                            // pair that differs.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match. The method then returns
                            // without adding, so the schema already in the set is reused.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The streams are closed on every exit, including the early return from inside
                    // the loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when the namespace was absent or no candidate matched, and the freshly built
            // schema is added to the set.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Hides the base Tables property only to mark it Hidden for designer serialization. The
        /// getter returns the same collection object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Same as Tables, for the relations collection.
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
            
            /// <summary>
            /// One cached DataColumn per column. InitClass assigns each field when the table is
            /// built, and InitVars reassigns it by name after cloning, merging or deserialization.
            /// The row properties reach their cells through these fields.
            /// </summary>
            private global::System.Data.DataColumn columnixp;
            
            private global::System.Data.DataColumn columnlic;
            
            private global::System.Data.DataColumn columnpopis;

            private global::System.Data.DataColumn columnico;

            private global::System.Data.DataColumn columnucs;

            private global::System.Data.DataColumn columnnks;

            private global::System.Data.DataColumn columnixp_den;

            private global::System.Data.DataColumn columnac;

            private global::System.Data.DataColumn columnrok;
            
            private global::System.Data.DataColumn columnmesic;

            private global::System.Data.DataColumn columnden;
            
            private global::System.Data.DataColumn columndat_prij_pod;

            private global::System.Data.DataColumn columnixs_typ;
            
            private global::System.Data.DataColumn columnktg_typ;
            
            private global::System.Data.DataColumn columneko_akt;

            private global::System.Data.DataColumn columndat_evid;
            private global::System.Data.DataColumn columndat_zau;
            
            private global::System.Data.DataColumn columns_zau;
            private global::System.Data.DataColumn columns_sto;
            
            private global::System.Data.DataColumn columnac_ixe;
            
            private global::System.Data.DataColumn columnstav_ac_ixe;
            private global::System.Data.DataColumn columndrd;
            
            private global::System.Data.DataColumn columnc;
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            private global::System.Data.DataColumn columntyp_ag;
            
            private global::System.Data.DataColumn columnixs_fun_akt;
            
            private global::System.Data.DataColumn columnbu_vl;
            private global::System.Data.DataColumn columnsk_vl;
            
            private global::System.Data.DataColumn columnpriz_view;
            private global::System.Data.DataColumn columnac_ag;
            
            private global::System.Data.DataColumn columnuus;
            
            private global::System.Data.DataColumn columncis_real;
            private global::System.Data.DataColumn columnixs_fun_vyriz;
            
            private global::System.Data.DataColumn columnixs_uka;
            private global::System.Data.DataColumn columnixs_esu;
            
            private global::System.Data.DataColumn columnico_esu;
            private global::System.Data.DataColumn columnbu_ci;
            
            private global::System.Data.DataColumn columnsk_ci;
            
            private global::System.Data.DataColumn columnks;
            private global::System.Data.DataColumn columnvs;
            
            private global::System.Data.DataColumn columnss;
            private global::System.Data.DataColumn columnstav;
            private global::System.Data.DataColumn columnac_akt;
            
            private global::System.Data.DataColumn columnext_valid;
            private global::System.Data.DataColumn columnixs_ahl;
            
            private global::System.Data.DataColumn columna_cislo;
            private global::System.Data.DataColumn columna_rok;
            
            private global::System.Data.DataColumn columncis_sabl_eds;
            private global::System.Data.DataColumn columnixs_fun_mng;
            
            private global::System.Data.DataColumn columnixs_evp;
            private global::System.Data.DataColumn columnixs_evp_eo;
            
            private global::System.Data.DataColumn columnkontrola_dok;
            private global::System.Data.DataColumn columndokl_status_iissp;
            private global::System.Data.DataColumn columnvysl_volani;
                        
            /// <summary>
            /// The column accessors return the cached fields without checks. On a shell table
            /// before InitVars, or after a merge whose schema lacked a column, they return null,
            /// and a row property that indexes with that null column cannot read or write it.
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
            public global::System.Data.DataColumn popisColumn {
                get {
                    return this.columnpopis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn icoColumn {
                get {
                    return this.columnico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ucsColumn {
                get {
                    return this.columnucs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nksColumn {
                get {
                    return this.columnnks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_denColumn {
                get {
                    return this.columnixp_den;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn acColumn {
                get {
                    return this.columnac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rokColumn {
                get {
                    return this.columnrok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mesicColumn {
                get {
                    return this.columnmesic;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn denColumn {
                get {
                    return this.columnden;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_prij_podColumn {
                get {
                    return this.columndat_prij_pod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_typColumn {
                get {
                    return this.columnixs_typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ktg_typColumn {
                get {
                    return this.columnktg_typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn eko_aktColumn {
                get {
                    return this.columneko_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_evidColumn {
                get {
                    return this.columndat_evid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zauColumn {
                get {
                    return this.columndat_zau;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_zauColumn {
                get {
                    return this.columns_zau;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_stoColumn {
                get {
                    return this.columns_sto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ac_ixeColumn {
                get {
                    return this.columnac_ixe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_ac_ixeColumn {
                get {
                    return this.columnstav_ac_ixe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn drdColumn {
                get {
                    return this.columndrd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cColumn {
                get {
                    return this.columnc;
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
            public global::System.Data.DataColumn typ_agColumn {
                get {
                    return this.columntyp_ag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_aktColumn {
                get {
                    return this.columnixs_fun_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bu_vlColumn {
                get {
                    return this.columnbu_vl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sk_vlColumn {
                get {
                    return this.columnsk_vl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_viewColumn {
                get {
                    return this.columnpriz_view;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ac_agColumn {
                get {
                    return this.columnac_ag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uusColumn {
                get {
                    return this.columnuus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cis_realColumn {
                get {
                    return this.columncis_real;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_vyrizColumn {
                get {
                    return this.columnixs_fun_vyriz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_ukaColumn {
                get {
                    return this.columnixs_uka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esuColumn {
                get {
                    return this.columnixs_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ico_esuColumn {
                get {
                    return this.columnico_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bu_ciColumn {
                get {
                    return this.columnbu_ci;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sk_ciColumn {
                get {
                    return this.columnsk_ci;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ksColumn {
                get {
                    return this.columnks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vsColumn {
                get {
                    return this.columnvs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ssColumn {
                get {
                    return this.columnss;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stavColumn {
                get {
                    return this.columnstav;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ac_aktColumn {
                get {
                    return this.columnac_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ext_validColumn {
                get {
                    return this.columnext_valid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_ahlColumn {
                get {
                    return this.columnixs_ahl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn a_cisloColumn {
                get {
                    return this.columna_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn a_rokColumn {
                get {
                    return this.columna_rok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cis_sabl_edsColumn {
                get {
                    return this.columncis_sabl_eds;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_mngColumn {
                get {
                    return this.columnixs_fun_mng;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_evpColumn {
                get {
                    return this.columnixs_evp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_evp_eoColumn {
                get {
                    return this.columnixs_evp_eo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kontrola_dokColumn {
                get {
                    return this.columnkontrola_dok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dokl_status_iisspColumn {
                get {
                    return this.columndokl_status_iissp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vysl_volaniColumn {
                get {
                    return this.columnvysl_volani;
                }
            }

            /// <summary>
            /// Counts through the Rows wrapper declared further down, not through the base
            /// DataRowCollection directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Every row of this table is created by NewRowFromBuilder, so the cast to SeznamRow
            /// matches the rows the table holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the DataTable row events. Each one is raised by the matching
            /// override below, right after the base class raises its untyped event.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;
            
            /// <summary>
            /// TableName is set before InitClass, so the columns are created on a table already
            /// named Seznam, the name that InitVars and the dataset use to find it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";

                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Builds an empty typed shell from a plain table's settings for the deserialization
            /// and ReadXml paths. InitClass is not run, so the shell has no columns and null column
            /// fields until the dataset merges in the data and calls InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity, locale and namespace are copied only where the source table
                // overrode its dataset's value; otherwise the shell keeps inheriting them from the
                // dataset it joins. Since table.DataSet is read here, the source table has to
                // belong to a DataSet.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their culture-name strings. For example, two distinct
                // CultureInfo objects for en-US count as equal and nothing is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, whether or not they
                // differ from the dataset's settings.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// The base constructor restores the columns from the payload, and InitVars then binds
            /// the column fields to those restored columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds an already built row through the Rows wrapper rather than the base collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Finds the row by ixp, the only column in the PrimaryKey constraint built in
            /// InitClass. Find takes key values in primary-key order, so the single key is wrapped
            /// in a one-element array.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByixp(string ixp) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixp})));
            }
            
            /// <summary>
            /// The non-generic enumerator also goes through the Rows wrapper, just like the generic
            /// GetEnumerator at the end of the class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The base clone produces a new SeznamDataTable through CreateInstance and gives it
            /// copied column objects. The column fields are therefore rebound by name against those
            /// copies.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets the base DataTable create copies of this typed table, for example in Clone,
            /// instead of plain DataTable instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Rebinds every column field by name after the column objects change. A lookup yields
            /// null when the table has no column of that name, so a schema missing one of the 55
            /// names leaves only that one field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnlic = base.Columns["lic"];
                this.columnpopis = base.Columns["popis"];
                this.columnico = base.Columns["ico"];
                this.columnucs = base.Columns["ucs"];
                this.columnnks = base.Columns["nks"];
                this.columnixp_den = base.Columns["ixp_den"];
                this.columnac = base.Columns["ac"];
                this.columnrok = base.Columns["rok"];
                this.columnmesic = base.Columns["mesic"];
                this.columnden = base.Columns["den"];
                this.columndat_prij_pod = base.Columns["dat_prij_pod"];
                this.columnixs_typ = base.Columns["ixs_typ"];
                this.columnktg_typ = base.Columns["ktg_typ"];
                this.columneko_akt = base.Columns["eko_akt"];

                this.columndat_evid = base.Columns["dat_evid"];
                this.columndat_zau = base.Columns["dat_zau"];
                this.columns_zau = base.Columns["s_zau"];
                this.columns_sto = base.Columns["s_sto"];
                this.columnac_ixe = base.Columns["ac_ixe"];
                this.columnstav_ac_ixe = base.Columns["stav_ac_ixe"];
                this.columndrd = base.Columns["drd"];
                this.columnc = base.Columns["c"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columntyp_ag = base.Columns["typ_ag"];
                this.columnixs_fun_akt = base.Columns["ixs_fun_akt"];
                this.columnbu_vl = base.Columns["bu_vl"];
                this.columnsk_vl = base.Columns["sk_vl"];
                this.columnpriz_view = base.Columns["priz_view"];
                this.columnac_ag = base.Columns["ac_ag"];
                this.columnuus = base.Columns["uus"];
                this.columncis_real = base.Columns["cis_real"];
                this.columnixs_fun_vyriz = base.Columns["ixs_fun_vyriz"];
                this.columnixs_uka = base.Columns["ixs_uka"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columnico_esu = base.Columns["ico_esu"];
                this.columnbu_ci = base.Columns["bu_ci"];
                this.columnsk_ci = base.Columns["sk_ci"];
                this.columnks = base.Columns["ks"];
                this.columnvs = base.Columns["vs"];
                this.columnss = base.Columns["ss"];
                this.columnstav = base.Columns["stav"];
                this.columnac_akt = base.Columns["ac_akt"];
                this.columnext_valid = base.Columns["ext_valid"];
                this.columnixs_ahl = base.Columns["ixs_ahl"];
                this.columna_cislo = base.Columns["a_cislo"];
                this.columna_rok = base.Columns["a_rok"];
                this.columncis_sabl_eds = base.Columns["cis_sabl_eds"];
                this.columnixs_fun_mng = base.Columns["ixs_fun_mng"];
                this.columnixs_evp = base.Columns["ixs_evp"];
                this.columnixs_evp_eo = base.Columns["ixs_evp_eo"];
                this.columnkontrola_dok = base.Columns["kontrola_dok"];
                this.columndokl_status_iissp = base.Columns["dokl_status_iissp"];
                this.columnvysl_volani = base.Columns["vysl_volani"];
            }
            
            /// <summary>
            /// Builds the 55 columns in a fixed order, then adds the primary key, the null rule,
            /// the string lengths and one default value. The order fixes each column's position,
            /// and both AddSeznamRow's value array and ColSeznam follow it: rok is the ninth
            /// column, at index 8.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // MappingType.Element makes each column a child element rather than an attribute
                // when the table is written to or read from XML. The null expression argument
                // leaves the column as a plain stored value.
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnlic = new global::System.Data.DataColumn("lic", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic);
                this.columnpopis = new global::System.Data.DataColumn("popis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                this.columnico = new global::System.Data.DataColumn("ico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                this.columnucs = new global::System.Data.DataColumn("ucs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnucs);
                this.columnnks = new global::System.Data.DataColumn("nks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnks);
                this.columnixp_den = new global::System.Data.DataColumn("ixp_den", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_den);
                this.columnac = new global::System.Data.DataColumn("ac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnac);
                // rok, mesic and den are stored as 16-bit shorts, so they range from -32768 to
                // 32767 and larger values cannot be stored in these columns.
                this.columnrok = new global::System.Data.DataColumn("rok", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok);
                this.columnmesic = new global::System.Data.DataColumn("mesic", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmesic);
                this.columnden = new global::System.Data.DataColumn("den", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnden);
                this.columndat_prij_pod = new global::System.Data.DataColumn("dat_prij_pod", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_prij_pod);
                this.columnixs_typ = new global::System.Data.DataColumn("ixs_typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_typ);
                this.columnktg_typ = new global::System.Data.DataColumn("ktg_typ", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_typ);
                this.columneko_akt = new global::System.Data.DataColumn("eko_akt", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columneko_akt);

                // dat_evid and dat_zau are DateTime columns like dat_prij_pod, but SeznamRow reads
                // and writes them through GDate rather than GDateTime.
                this.columndat_evid = new global::System.Data.DataColumn("dat_evid", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_evid);
                this.columndat_zau = new global::System.Data.DataColumn("dat_zau", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zau);
                this.columns_zau = new global::System.Data.DataColumn("s_zau", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_zau);
                this.columns_sto = new global::System.Data.DataColumn("s_sto", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_sto);
                this.columnac_ixe = new global::System.Data.DataColumn("ac_ixe", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnac_ixe);
                this.columnstav_ac_ixe = new global::System.Data.DataColumn("stav_ac_ixe", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_ac_ixe);
                this.columndrd = new global::System.Data.DataColumn("drd", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndrd);
                // c is the only decimal column in the table.
                this.columnc = new global::System.Data.DataColumn("c", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columntyp_ag = new global::System.Data.DataColumn("typ_ag", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag);
                this.columnixs_fun_akt = new global::System.Data.DataColumn("ixs_fun_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_akt);
                this.columnbu_vl = new global::System.Data.DataColumn("bu_vl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbu_vl);
                this.columnsk_vl = new global::System.Data.DataColumn("sk_vl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsk_vl);
                this.columnpriz_view = new global::System.Data.DataColumn("priz_view", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_view);
                this.columnac_ag = new global::System.Data.DataColumn("ac_ag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnac_ag);
                this.columnuus = new global::System.Data.DataColumn("uus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuus);
                this.columncis_real = new global::System.Data.DataColumn("cis_real", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncis_real);
                this.columnixs_fun_vyriz = new global::System.Data.DataColumn("ixs_fun_vyriz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_vyriz);
                this.columnixs_uka = new global::System.Data.DataColumn("ixs_uka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_uka);
                this.columnixs_esu = new global::System.Data.DataColumn("ixs_esu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columnico_esu = new global::System.Data.DataColumn("ico_esu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnico_esu);
                this.columnbu_ci = new global::System.Data.DataColumn("bu_ci", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbu_ci);
                this.columnsk_ci = new global::System.Data.DataColumn("sk_ci", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsk_ci);
                this.columnks = new global::System.Data.DataColumn("ks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnks);
                this.columnvs = new global::System.Data.DataColumn("vs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvs);
                this.columnss = new global::System.Data.DataColumn("ss", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnss);
                // stav is the only 32-bit integer column; every other whole-number column here is
                // a 16-bit short.
                this.columnstav = new global::System.Data.DataColumn("stav", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav);
                this.columnac_akt = new global::System.Data.DataColumn("ac_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnac_akt);
                this.columnext_valid = new global::System.Data.DataColumn("ext_valid", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnext_valid);
                this.columnixs_ahl = new global::System.Data.DataColumn("ixs_ahl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ahl);
                this.columna_cislo = new global::System.Data.DataColumn("a_cislo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columna_cislo);
                this.columna_rok = new global::System.Data.DataColumn("a_rok", typeof(short), null, global::System.Data.MappingType.Element);
                // Only the caption reads rok. Lookups by name, InitVars and ColSeznam all still
                // use a_rok.
                this.columna_rok.Caption = "rok";
                base.Columns.Add(this.columna_rok);
                this.columncis_sabl_eds = new global::System.Data.DataColumn("cis_sabl_eds", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncis_sabl_eds);
                this.columnixs_fun_mng = new global::System.Data.DataColumn("ixs_fun_mng", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_mng);
                this.columnixs_evp = new global::System.Data.DataColumn("ixs_evp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_evp);
                this.columnixs_evp_eo = new global::System.Data.DataColumn("ixs_evp_eo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_evp_eo);
                this.columnkontrola_dok = new global::System.Data.DataColumn("kontrola_dok", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkontrola_dok);
                this.columndokl_status_iissp = new global::System.Data.DataColumn("dokl_status_iissp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndokl_status_iissp);
                this.columnvysl_volani = new global::System.Data.DataColumn("vysl_volani", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvysl_volani);
                // A constraint named PrimaryKey with isPrimaryKey true makes ixp the table's
                // primary key, and FindByixp relies on that key.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixp}, true));
                // ixp refuses nulls and duplicate values. Setting Unique repeats what the
                // constraint above already demands.
                this.columnixp.AllowDBNull = false;
                this.columnixp.Unique = true;
                // MaxLength limits string columns, and a longer string is refused with an
                // exception when written. For example, lic allows 4 characters, so ABCD is stored
                // and ABCDE is rejected. The same numbers reappear in each row property's GLength
                // attribute and reach GString.Parse through the column.
                this.columnixp.MaxLength = 12;
                this.columnlic.MaxLength = 4;
                this.columnpopis.MaxLength = 254;
                this.columnico.MaxLength = 10;
                this.columnucs.MaxLength = 10;
                this.columnnks.MaxLength = 12;
                this.columnixp_den.MaxLength = 12;
                this.columnac.MaxLength = 20;
                this.columnixs_typ.MaxLength = 12;
                this.columnac_ixe.MaxLength = 20;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnixs_fun_akt.MaxLength = 12;
                this.columnbu_vl.MaxLength = 34;
                this.columnsk_vl.MaxLength = 11;
                this.columnac_ag.MaxLength = 20;
                this.columnuus.MaxLength = 10;
                this.columncis_real.MaxLength = 6;
                this.columnixs_fun_vyriz.MaxLength = 12;
                this.columnixs_uka.MaxLength = 12;
                this.columnixs_esu.MaxLength = 12;
                this.columnico_esu.MaxLength = 10;
                this.columnbu_ci.MaxLength = 34;
                this.columnsk_ci.MaxLength = 11;
                this.columnks.MaxLength = 12;
                this.columnvs.MaxLength = 12;
                this.columnss.MaxLength = 12;

                this.columnac_akt.MaxLength = 20;
                // ext_valid is the only column with a default, so a new row holds 0 there until
                // set. That includes rows from AddSeznamRow that pass a null argument for it.
                this.columnext_valid.DefaultValue = ((short)(0));
                this.columnixs_ahl.MaxLength = 12;
                this.columna_cislo.MaxLength = 20;
                this.columncis_sabl_eds.MaxLength = 254;
                this.columnixs_fun_mng.MaxLength = 12;
                this.columnixs_evp.MaxLength = 12;
                this.columnixs_evp_eo.MaxLength = 12;
            }
            
            /// <summary>
            /// DataTable.NewRow calls NewRowFromBuilder, which is overridden below, so the cast
            /// always meets a SeznamRow. The new row stays detached until it is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The single hook through which every row of this table is created as a SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            /// <summary>
            /// The base handler runs first, so untyped RowChanged subscribers see the change before
            /// SeznamRowChanged does. The typed event carries the same row and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change is committed. A SeznamRow property write that matches the
            /// stored value never gets this far, because the setter skips it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The deleted row is also cast to SeznamRow, but its current values can no longer be
            /// read once it is deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Deleting fires while the row's values can still be read, so a SeznamRowDeleting
            /// handler can still inspect them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the Rows wrapper rather than through the base
            /// DataRowCollection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// XmlSchemaProvider target for the table type. It returns a complex type with two
            /// wildcard elements and two fixed attributes that name the dataset namespace and this
            /// table type. It adds the whole dataset schema to the set under the same byte-scan
            /// check that GetTypedDataSetSchema uses.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GRozspidDataSet ds = new GRozspidDataSet();
                // The first wildcard accepts zero or more elements from the XML Schema namespace,
                // with decimal.MaxValue standing for unbounded. Lax processing validates them only
                // where a definition is known.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard demands at least one element from the diffgram namespace,
                // the format DataTable uses to carry its rows.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The two fixed values tie a serialized table to the dataset's Namespace and to
                // the name SeznamDataTable.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The schema comes from a new dataset instance, so it reflects InitClass rather
                // than any changes made to a live instance.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        // Same comparison as in GetTypedDataSetSchema: each schema under the
                        // namespace is written to s2 and scanned against s1 byte by byte.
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
                // No matching copy was found, so the full dataset schema is added before the type
                // is returned.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Hides DataTable.Rows behind a typed wrapper that is built anew around base.Rows on
            /// every access. Each use of this.Rows in this class goes through it, including Count,
            /// the indexer, Find, Add, Remove and enumeration. base.Rows is the untyped collection
            /// underneath.
            /// </summary>
            public new Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }
            
            /// <summary>
            /// Creates, fills and adds a row in one call. Each argument fills the column at the
            /// same position, so the parameter order must match InitClass; swapping two same-typed
            /// arguments such as vs and ss would store each value in the other's column with no
            /// error. A null argument becomes null in the array, which leaves that column at its
            /// default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GString ixp, Telvovio.General.GString lic, Telvovio.General.GString popis, Telvovio.General.GString ico, Telvovio.General.GString ucs, Telvovio.General.GString nks, Telvovio.General.GString ixp_den, Telvovio.General.GString ac, Telvovio.General.GInt16 rok, Telvovio.General.GInt16 mesic, Telvovio.General.GInt16 den, Telvovio.General.GDateTime dat_prij_pod, Telvovio.General.GString ixs_typ, Telvovio.General.GInt16 ktg_typ, Telvovio.General.GInt16 eko_akt, Telvovio.General.GDate dat_evid, Telvovio.General.GDate dat_zau, Telvovio.General.GInt16 s_zau, Telvovio.General.GInt16 s_sto, Telvovio.General.GString ac_ixe, Telvovio.General.GInt16 stav_ac_ixe, Telvovio.General.GInt16 drd, Telvovio.General.GDecimal c, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GInt16 typ_ag, Telvovio.General.GString ixs_fun_akt, Telvovio.General.GString bu_vl, Telvovio.General.GString sk_vl, Telvovio.General.GInt16 priz_view, Telvovio.General.GString ac_ag, Telvovio.General.GString uus, Telvovio.General.GString cis_real, Telvovio.General.GString ixs_fun_vyriz, Telvovio.General.GString ixs_uka, Telvovio.General.GString ixs_esu, Telvovio.General.GString ico_esu, Telvovio.General.GString bu_ci, Telvovio.General.GString sk_ci, Telvovio.General.GString ks, Telvovio.General.GString vs, Telvovio.General.GString ss, Telvovio.General.GInt32 stav, Telvovio.General.GString ac_akt, Telvovio.General.GInt16 ext_valid, Telvovio.General.GString ixs_ahl, Telvovio.General.GString a_cislo, Telvovio.General.GInt16 a_rok, Telvovio.General.GString cis_sabl_eds, Telvovio.General.GString ixs_fun_mng, Telvovio.General.GString ixs_evp, Telvovio.General.GString ixs_evp_eo, Telvovio.General.GInt16 kontrola_dok, Telvovio.General.GInt16 dokl_status_iissp, Telvovio.General.GInt16 vysl_volani) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                // A non-null argument contributes its DbValue. The array holds exactly 55 entries,
                // one per column, and ItemArray refuses an array longer than the column count.
                object[] columnValuesArray = new object[] {
                        ((ixp != null) ? ixp.DbValue : null),
                        ((lic != null) ? lic.DbValue : null),
                        ((popis != null) ? popis.DbValue : null),
                        ((ico != null) ? ico.DbValue : null),
                        ((ucs != null) ? ucs.DbValue : null),
                        ((nks != null) ? nks.DbValue : null),
                        ((ixp_den != null) ? ixp_den.DbValue : null),
                        ((ac != null) ? ac.DbValue : null),
                        ((rok != null) ? rok.DbValue : null),
                        ((mesic != null) ? mesic.DbValue : null),
                        ((den != null) ? den.DbValue : null),
                        ((dat_prij_pod != null) ? dat_prij_pod.DbValue : null),
                        ((ixs_typ != null) ? ixs_typ.DbValue : null),
                        ((ktg_typ != null) ? ktg_typ.DbValue : null),
                        ((eko_akt != null) ? eko_akt.DbValue : null),
                        ((dat_evid != null) ? dat_evid.DbValue : null),
                        ((dat_zau != null) ? dat_zau.DbValue : null),
                        ((s_zau != null) ? s_zau.DbValue : null),
                        ((s_sto != null) ? s_sto.DbValue : null),
                        ((ac_ixe != null) ? ac_ixe.DbValue : null),
                        ((stav_ac_ixe != null) ? stav_ac_ixe.DbValue : null),
                        ((drd != null) ? drd.DbValue : null),
                        ((c != null) ? c.DbValue : null),
                        ((dat_zmena != null) ? dat_zmena.DbValue : null),
                        ((zmenu_prov != null) ? zmenu_prov.DbValue : null),
                        ((typ_ag != null) ? typ_ag.DbValue : null),
                        ((ixs_fun_akt != null) ? ixs_fun_akt.DbValue : null),
                        ((bu_vl != null) ? bu_vl.DbValue : null),
                        ((sk_vl != null) ? sk_vl.DbValue : null),
                        ((priz_view != null) ? priz_view.DbValue : null),
                        ((ac_ag != null) ? ac_ag.DbValue : null),
                        ((uus != null) ? uus.DbValue : null),
                        ((cis_real != null) ? cis_real.DbValue : null),
                        ((ixs_fun_vyriz != null) ? ixs_fun_vyriz.DbValue : null),
                        ((ixs_uka != null) ? ixs_uka.DbValue : null),
                        ((ixs_esu != null) ? ixs_esu.DbValue : null),
                        ((ico_esu != null) ? ico_esu.DbValue : null),
                        ((bu_ci != null) ? bu_ci.DbValue : null),
                        ((sk_ci != null) ? sk_ci.DbValue : null),
                        ((ks != null) ? ks.DbValue : null),
                        ((vs != null) ? vs.DbValue : null),
                        ((ss != null) ? ss.DbValue : null),
                        ((stav != null) ? stav.DbValue : null),
                        ((ac_akt != null) ? ac_akt.DbValue : null),
                        ((ext_valid != null) ? ext_valid.DbValue : null),
                        ((ixs_ahl != null) ? ixs_ahl.DbValue : null),
                        ((a_cislo != null) ? a_cislo.DbValue : null),
                        ((a_rok != null) ? a_rok.DbValue : null),
                        ((cis_sabl_eds != null) ? cis_sabl_eds.DbValue : null),
                        ((ixs_fun_mng != null) ? ixs_fun_mng.DbValue : null),
                        ((ixs_evp != null) ? ixs_evp.DbValue : null),
                        ((ixs_evp_eo != null) ? ixs_evp_eo.DbValue : null),
                        ((kontrola_dok != null) ? kontrola_dok.DbValue : null),
                        ((dokl_status_iissp != null) ? dokl_status_iissp.DbValue : null),
                        ((vysl_volani != null) ? vysl_volani.DbValue : null)
            };
                // Assigning ItemArray sets every column of the still-detached row at once, so a
                // value that cannot be converted to its column's type fails here, before the row
                // joins the table.
                rowSeznamRow.ItemArray = columnValuesArray;
                // The key and null rules on ixp apply when the row is added, to the extent that
                // the dataset enforces constraints at that moment.
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            /// <summary>
            /// Adds a row holding only defaults: ext_valid is 0, and every other column, including
            /// the key ixp, is null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            /// <summary>
            /// Virtual generic enumerator over the Rows wrapper, so foreach over the table yields
            /// SeznamRow values directly.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() { return this.Rows.GetEnumerator(); }
}
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The owning table, cached once at construction, so each property reaches its column
            /// through that table's cached column fields.
            /// </summary>
            private SeznamDataTable tableSeznam;
            
            /// <summary>
            /// NewRowFromBuilder calls this, so this.Table is a SeznamDataTable and the cast holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            /// <summary>
            /// ixp is the primary key column, 12 characters long. Every row property follows this
            /// shape: the getter wraps the raw cell in a G-type value, and the setter stores either
            /// the underlying value or DBNull, skipping writes that would not change the cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixp {
                get {
                    // Each read builds a new GString from the raw cell and passes the live
                    // MaxLength cast to ushort, not the GLength attribute, so a merged schema with
                    // a different length changes what Parse receives. An unset MaxLength of -1
                    // becomes 65535 under unchecked conversion. Reading the current value of a
                    // deleted row throws.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixpColumn], (ushort)this.tableSeznam.ixpColumn.MaxLength, true);
                }
                set {
                    // The current cell is read first so that a write can be skipped when nothing
                    // would change. A skipped write spares the row an edit and the table its
                    // change events.
                    object gTemp = this[this.tableSeznam.ixpColumn];
                    // A null reference and a wrapper reporting IsNull both clear the cell to
                    // DBNull, and only when it is not DBNull already. Otherwise BaseValue is
                    // stored unless Object.Equals finds it equal to the cell. For example, with
                    // ixp holding A1, assigning A1 writes nothing, while a1 is stored because
                    // string comparison is ordinal. Clearing ixp conflicts with its AllowDBNull
                    // false rule.
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.ixpColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.ixpColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// At most 4 characters, from MaxLength 4. The GLength(4, 0) attribute repeats that
            /// number, so both have to change together if the column size changes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(4, 0)]
            public Telvovio.General.GString lic {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.licColumn], (ushort)this.tableSeznam.licColumn.MaxLength, true);
                }
                set {
                    object gTemp = this[this.tableSeznam.licColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.licColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.licColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Up to 254 characters, the largest limit in the table, shared only with cis_sabl_eds.
            /// A 255-character value is refused by the column on write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString popis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.popisColumn], (ushort)this.tableSeznam.popisColumn.MaxLength, true);
                }
                set {
                    object gTemp = this[this.tableSeznam.popisColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.popisColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.popisColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// At most 10 characters. The comparison before writing is exact, so assigning 0012345
            /// over a stored 12345 counts as a real change, is written and raises the row events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(10, 0)]
            public Telvovio.General.GString ico {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.icoColumn], (ushort)this.tableSeznam.icoColumn.MaxLength, true);
                }
                set {
                    object gTemp = this[this.tableSeznam.icoColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.icoColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.icoColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Also limited to 10 characters. Assigning null when the cell already holds DBNull
            /// does nothing, so clearing it a second time raises no further change event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(10, 0)]
            public Telvovio.General.GString ucs {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ucsColumn], (ushort)this.tableSeznam.ucsColumn.MaxLength, true);
                }
                set {
                    object gTemp = this[this.tableSeznam.ucsColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.ucsColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.ucsColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// At most 12 characters. A value of exactly 12 characters fits, because MaxLength is
            /// an inclusive upper bound.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString nks {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nksColumn], (ushort)this.tableSeznam.nksColumn.MaxLength, true);
                }
                set {
                    object gTemp = this[this.tableSeznam.nksColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.nksColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.nksColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Twelve characters, the same size as ixp. The table puts no unique rule on this
            /// column, so many rows may hold the same value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixp_den {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixp_denColumn], (ushort)this.tableSeznam.ixp_denColumn.MaxLength, true);
                }
                set {
                    object gTemp = this[this.tableSeznam.ixp_denColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.ixp_denColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.ixp_denColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Up to 20 characters. Whitespace counts toward both the limit and the change check,
            /// so AB with a trailing space differs from AB and is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(20, 0)]
            public Telvovio.General.GString ac {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.acColumn], (ushort)this.tableSeznam.acColumn.MaxLength, true);
                }
                set {
                    object gTemp = this[this.tableSeznam.acColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.acColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.acColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// A 16-bit column read through GInt16.Parse, which takes no length argument. Writes
            /// compare boxed values with Object.Equals, so a stored short 2020 matches only a
            /// BaseValue that is itself a boxed short 2020; a boxed int 2020 counts as different
            /// and is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 rok {
                get { return Telvovio.General.GInt16.Parse(this[this.tableSeznam.rokColumn]); }
                set {
                    object gTemp = this[this.tableSeznam.rokColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.rokColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.rokColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Short column like rok. When the cell holds DBNull, any non-null value is written,
            /// because Object.Equals of DBNull and a number is false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 mesic {
                get { return Telvovio.General.GInt16.Parse(this[this.tableSeznam.mesicColumn]); }
                set {
                    object gTemp = this[this.tableSeznam.mesicColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.mesicColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.mesicColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Short column. Assigning the same number twice, say 15 and then 15 again, produces
            /// one change, because the second write is skipped.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 den {
                get { return Telvovio.General.GInt16.Parse(this[this.tableSeznam.denColumn]); }
                set {
                    object gTemp = this[this.tableSeznam.denColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.denColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.denColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// DateTime column read through GDateTime. DateTime equality compares only ticks, so a
            /// BaseValue with the same ticks but a different Kind matches the cell and is not
            /// written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_prij_pod {
                get { return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_prij_podColumn]); }
                set {
                    object gTemp = this[this.tableSeznam.dat_prij_podColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.dat_prij_podColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.dat_prij_podColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Twelve characters. The setter neither trims nor pads; the text is stored exactly as
            /// BaseValue provides it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_typ {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_typColumn], (ushort)this.tableSeznam.ixs_typColumn.MaxLength, true);
                }
                set {
                    object gTemp = this[this.tableSeznam.ixs_typColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.ixs_typColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.ixs_typColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Short column. A write to a row already in the table raises SeznamRowChanging and
            /// SeznamRowChanged through the table's overrides, with the action Change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 ktg_typ {
                get { return Telvovio.General.GInt16.Parse(this[this.tableSeznam.ktg_typColumn]); }
                set {
                    object gTemp = this[this.tableSeznam.ktg_typColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.ktg_typColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.ktg_typColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Short column. Between BeginEdit and EndEdit on the row, writes collect, and the row
            /// events fire once at EndEdit rather than once per property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 eko_akt {
                get { return Telvovio.General.GInt16.Parse(this[this.tableSeznam.eko_aktColumn]); }
                set {
                    object gTemp = this[this.tableSeznam.eko_aktColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.eko_aktColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.eko_aktColumn] = value.BaseValue;
                }
            }

            /// <summary>
            /// Stored in a DateTime column but exposed as GDate. Whatever BaseValue the GDate
            /// yields must convert to DateTime when the column takes it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_evid {
                get { return Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_evidColumn]); }
                set {
                    object gTemp = this[this.tableSeznam.dat_evidColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.dat_evidColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.dat_evidColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// The same DateTime column and GDate pairing as dat_evid. GDate.Parse receives the raw
            /// cell, DBNull included.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_zau {
                get { return Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_zauColumn]); }
                set {
                    object gTemp = this[this.tableSeznam.dat_zauColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.dat_zauColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.dat_zauColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Short column; 32767 is the largest value it can hold and -32768 the smallest.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_zau {
                get { return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_zauColumn]); }
                set {
                    object gTemp = this[this.tableSeznam.s_zauColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.s_zauColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.s_zauColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Short column without a default, so in a new row the getter hands DBNull to Parse
            /// until a value is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_sto {
                get { return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_stoColumn]); }
                set {
                    object gTemp = this[this.tableSeznam.s_stoColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.s_stoColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.s_stoColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Twenty characters, the same limit as ac, ac_ag and ac_akt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(20, 0)]
            public Telvovio.General.GString ac_ixe {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ac_ixeColumn], (ushort)this.tableSeznam.ac_ixeColumn.MaxLength, true);
                }
                set {
                    object gTemp = this[this.tableSeznam.ac_ixeColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.ac_ixeColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.ac_ixeColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Short column. On a row that is deleted but not yet accepted, setting this property
            /// throws, because DataRow refuses edits to deleted rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_ac_ixe {
                get { return Telvovio.General.GInt16.Parse(this[this.tableSeznam.stav_ac_ixeColumn]); }
                set {
                    object gTemp = this[this.tableSeznam.stav_ac_ixeColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.stav_ac_ixeColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.stav_ac_ixeColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Short column. The getter caches nothing, so a value changed through the row indexer
            /// or ItemArray shows up on the next read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 drd {
                get { return Telvovio.General.GInt16.Parse(this[this.tableSeznam.drdColumn]); }
                set {
                    object gTemp = this[this.tableSeznam.drdColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.drdColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.drdColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// The decimal column. Decimal equality ignores scale, so if BaseValue is a decimal,
            /// assigning 1.00 over a stored 1.0 counts as equal and the stored 1.0 keeps its scale.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal c {
                get { return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.cColumn]); }
                set {
                    object gTemp = this[this.tableSeznam.cColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.cColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.cColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// DateTime column read through GDateTime. Writes go through the ordinary row indexer,
            /// so RejectChanges on the row restores the value held before the last edit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get { return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]); }
                set {
                    object gTemp = this[this.tableSeznam.dat_zmenaColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.dat_zmenaColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.dat_zmenaColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// At most 12 characters, counted in UTF-16 code units as string length is, so a
            /// character outside the basic plane uses two of the twelve.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort)this.tableSeznam.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object gTemp = this[this.tableSeznam.zmenu_provColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.zmenu_provColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.zmenu_provColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Short column. A GInt16 holding 0 is an ordinary value and is stored, unless that
            /// wrapper reports IsNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_ag {
                get { return Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_agColumn]); }
                set {
                    object gTemp = this[this.tableSeznam.typ_agColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.typ_agColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.typ_agColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Twelve characters, the size shared by every ixs_ column here: ixs_typ,
            /// ixs_fun_vyriz, ixs_uka, ixs_esu, ixs_ahl, ixs_fun_mng, ixs_evp and ixs_evp_eo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_fun_akt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_fun_aktColumn], (ushort)this.tableSeznam.ixs_fun_aktColumn.MaxLength, true);
                }
                set {
                    object gTemp = this[this.tableSeznam.ixs_fun_aktColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.ixs_fun_aktColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.ixs_fun_aktColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Up to 34 characters, the same as bu_ci; the neighbouring sk_vl and sk_ci share a
            /// limit of 11.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(34, 0)]
            public Telvovio.General.GString bu_vl {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.bu_vlColumn], (ushort)this.tableSeznam.bu_vlColumn.MaxLength, true);
                }
                set {
                    object gTemp = this[this.tableSeznam.bu_vlColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.bu_vlColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.bu_vlColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Eleven characters. An empty string is not null, so an empty GString that does not
            /// report IsNull stores an empty string rather than DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(11, 0)]
            public Telvovio.General.GString sk_vl {
                get { return Telvovio.General.GString.Parse(this[this.tableSeznam.sk_vlColumn], (ushort)this.tableSeznam.sk_vlColumn.MaxLength, true); }
                set {
                    object gTemp = this[this.tableSeznam.sk_vlColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.sk_vlColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.sk_vlColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Short column. The change check looks only at the current version, so a value changed
            /// and then changed back leaves the row Modified.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_view {
                get { return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_viewColumn]); }
                set {
                    object gTemp = this[this.tableSeznam.priz_viewColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.priz_viewColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.priz_viewColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Twenty characters. Object.Equals on strings compares content, not reference, so an
            /// equal string built elsewhere still counts as unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(20, 0)]
            public Telvovio.General.GString ac_ag {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ac_agColumn], (ushort)this.tableSeznam.ac_agColumn.MaxLength, true);
                }
                set {
                    object gTemp = this[this.tableSeznam.ac_agColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.ac_agColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.ac_agColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Ten characters, like ico, ucs and ico_esu.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(10, 0)]
            public Telvovio.General.GString uus {
                get { return Telvovio.General.GString.Parse(this[this.tableSeznam.uusColumn], (ushort)this.tableSeznam.uusColumn.MaxLength, true); }
                set {
                    object gTemp = this[this.tableSeznam.uusColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.uusColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.uusColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Six characters, the shortest text limit after lic's 4, so 123456 fits and 1234567 is
            /// refused.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(6, 0)]
            public Telvovio.General.GString cis_real {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.cis_realColumn], (ushort)this.tableSeznam.cis_realColumn.MaxLength, true);
                }
                set {
                    object gTemp = this[this.tableSeznam.cis_realColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.cis_realColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.cis_realColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Twelve characters; like every GString getter here, it passes true as the third
            /// argument to Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_fun_vyriz {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_fun_vyrizColumn], (ushort)this.tableSeznam.ixs_fun_vyrizColumn.MaxLength, true);
                }
                set {
                    object gTemp = this[this.tableSeznam.ixs_fun_vyrizColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.ixs_fun_vyrizColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.ixs_fun_vyrizColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Twelve characters. No key or index covers this column, so finding rows by its value
            /// needs a scan or a DataTable.Select filter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_uka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_ukaColumn], (ushort)this.tableSeznam.ixs_ukaColumn.MaxLength, true);
                }
                set {
                    object gTemp = this[this.tableSeznam.ixs_ukaColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.ixs_ukaColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.ixs_ukaColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Twelve characters. Values set through ItemArray or AddSeznamRow bypass this setter's
            /// skip check and always count as writes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_esu {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_esuColumn], (ushort)this.tableSeznam.ixs_esuColumn.MaxLength, true);
                }
                set {
                    object gTemp = this[this.tableSeznam.ixs_esuColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.ixs_esuColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.ixs_esuColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Ten characters, the same limit as ico.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(10, 0)]
            public Telvovio.General.GString ico_esu {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ico_esuColumn], (ushort)this.tableSeznam.ico_esuColumn.MaxLength, true);
                }
                set {
                    object gTemp = this[this.tableSeznam.ico_esuColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.ico_esuColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.ico_esuColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Thirty-four characters, as with bu_vl, so a 35-character value is refused by the
            /// column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(34, 0)]
            public Telvovio.General.GString bu_ci {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.bu_ciColumn], (ushort)this.tableSeznam.bu_ciColumn.MaxLength, true);
                }
                set {
                    object gTemp = this[this.tableSeznam.bu_ciColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.bu_ciColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.bu_ciColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Eleven characters, as with sk_vl.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(11, 0)]
            public Telvovio.General.GString sk_ci {
                get { return Telvovio.General.GString.Parse(this[this.tableSeznam.sk_ciColumn], (ushort)this.tableSeznam.sk_ciColumn.MaxLength, true); }
                set {
                    object gTemp = this[this.tableSeznam.sk_ciColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.sk_ciColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.sk_ciColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Twelve characters. ks, vs and ss share this limit and sit side by side at positions
            /// 39, 40 and 41.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ks {
                get { return Telvovio.General.GString.Parse(this[this.tableSeznam.ksColumn], (ushort)this.tableSeznam.ksColumn.MaxLength, true); }
                set {
                    object gTemp = this[this.tableSeznam.ksColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.ksColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.ksColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Twelve characters. Length is checked on the string as stored, so the leading zeros
            /// of a value such as 000123 count toward the limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString vs {
                get { return Telvovio.General.GString.Parse(this[this.tableSeznam.vsColumn], (ushort)this.tableSeznam.vsColumn.MaxLength, true); }
                set {
                    object gTemp = this[this.tableSeznam.vsColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.vsColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.vsColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Twelve characters; the last of the three at position 41, directly before stav.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ss {
                get { return Telvovio.General.GString.Parse(this[this.tableSeznam.ssColumn], (ushort)this.tableSeznam.ssColumn.MaxLength, true); }
                set {
                    object gTemp = this[this.tableSeznam.ssColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.ssColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.ssColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// The one GInt32 property, over the int column. A boxed short BaseValue would not
            /// equal a stored int under Object.Equals, so it would be written even when the numbers
            /// match.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 stav {
                get { return Telvovio.General.GInt32.Parse(this[this.tableSeznam.stavColumn]); }
                set {
                    object gTemp = this[this.tableSeznam.stavColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.stavColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.stavColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Twenty characters, as with ac and ac_ag.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(20, 0)]
            public Telvovio.General.GString ac_akt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ac_aktColumn], (ushort)this.tableSeznam.ac_aktColumn.MaxLength, true);
                }
                set {
                    object gTemp = this[this.tableSeznam.ac_aktColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.ac_aktColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.ac_aktColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Short column with default 0, so on a fresh row the getter sees 0 rather than DBNull,
            /// and assigning a short 0 then writes nothing because it matches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 ext_valid {
                get { return Telvovio.General.GInt16.Parse(this[this.tableSeznam.ext_validColumn]); }
                set {
                    object gTemp = this[this.tableSeznam.ext_validColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.ext_validColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.ext_validColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Twelve characters, taken from the MaxLength that InitClass gives ixs_ahlColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_ahl {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_ahlColumn], (ushort)this.tableSeznam.ixs_ahlColumn.MaxLength, true);
                }
                set {
                    object gTemp = this[this.tableSeznam.ixs_ahlColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.ixs_ahlColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.ixs_ahlColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Twenty characters; a_rok follows it directly in column order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(20, 0)]
            public Telvovio.General.GString a_cislo {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.a_cisloColumn], (ushort)this.tableSeznam.a_cisloColumn.MaxLength, true);
                }
                set {
                    object gTemp = this[this.tableSeznam.a_cisloColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.a_cisloColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.a_cisloColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Short column whose caption is rok while its name stays a_rok; this property,
            /// InitVars and ColSeznam all use the name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 a_rok {
                get { return Telvovio.General.GInt16.Parse(this[this.tableSeznam.a_rokColumn]); }
                set {
                    object gTemp = this[this.tableSeznam.a_rokColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.a_rokColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.a_rokColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Up to 254 characters, like popis.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString cis_sabl_eds {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.cis_sabl_edsColumn], (ushort)this.tableSeznam.cis_sabl_edsColumn.MaxLength, true);
                }
                set {
                    object gTemp = this[this.tableSeznam.cis_sabl_edsColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.cis_sabl_edsColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.cis_sabl_edsColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Twelve characters, the limit shared by the ixs_ columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_fun_mng {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_fun_mngColumn], (ushort)this.tableSeznam.ixs_fun_mngColumn.MaxLength, true);
                }
                set {
                    object gTemp = this[this.tableSeznam.ixs_fun_mngColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.ixs_fun_mngColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.ixs_fun_mngColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Twelve characters, as with ixs_evp_eo, which follows it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_evp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_evpColumn], (ushort)this.tableSeznam.ixs_evpColumn.MaxLength, true);
                }
                set {
                    object gTemp = this[this.tableSeznam.ixs_evpColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.ixs_evpColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.ixs_evpColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Twelve characters; the last text column in the table's order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_evp_eo {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_evp_eoColumn], (ushort)this.tableSeznam.ixs_evp_eoColumn.MaxLength, true);
                }
                set {
                    object gTemp = this[this.tableSeznam.ixs_evp_eoColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.ixs_evp_eoColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.ixs_evp_eoColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Short column at position 52, near the end of the column order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 kontrola_dok {
                get { return Telvovio.General.GInt16.Parse(this[this.tableSeznam.kontrola_dokColumn]); }
                set {
                    object gTemp = this[this.tableSeznam.kontrola_dokColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.kontrola_dokColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.kontrola_dokColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// Short column at position 53.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 dokl_status_iissp {
                get { return Telvovio.General.GInt16.Parse(this[this.tableSeznam.dokl_status_iisspColumn]); }
                set {
                    object gTemp = this[this.tableSeznam.dokl_status_iisspColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.dokl_status_iisspColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.dokl_status_iisspColumn] = value.BaseValue;
                }
            }
            
            /// <summary>
            /// The last column, at index 54, matching ColSeznam.vysl_volani, which is also 54.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 vysl_volani {
                get { return Telvovio.General.GInt16.Parse(this[this.tableSeznam.vysl_volaniColumn]); }
                set {
                    object gTemp = this[this.tableSeznam.vysl_volaniColumn];
                    if ((value == null) || value.IsNull) { if (gTemp != global::System.Convert.DBNull) { this[this.tableSeznam.vysl_volaniColumn] = global::System.Convert.DBNull; } }
                    else if (!global::System.Object.Equals(gTemp, value.BaseValue)) this[this.tableSeznam.vysl_volaniColumn] = value.BaseValue;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The row the event refers to, already typed; it is set once in the constructor and
            /// exposed read-only.
            /// </summary>
            private SeznamRow eventRow;

            /// <summary>
            /// The DataRowAction passed on unchanged from the base event, such as Add, Change or
            /// Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// The table's four overrides build this with e.Row cast to SeznamRow and e.Action
            /// passed through unchanged.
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

        /// <summary>
        /// Names the 55 columns in InitClass order, so each member's numeric value equals that
        /// column's position: ColSeznam.ixp is 0, ColSeznam.rok is 8 and ColSeznam.vysl_volani is
        /// 54. Adding or reordering a column in InitClass needs the same change here to keep these
        /// numbers aligned.
        /// </summary>
        public enum ColSeznam { ixp, lic, popis, ico, ucs, nks, ixp_den, ac, rok, mesic, den, dat_prij_pod, ixs_typ, ktg_typ, eko_akt, dat_evid, dat_zau, s_zau, s_sto, ac_ixe, stav_ac_ixe, drd, c, dat_zmena, zmenu_prov, typ_ag, ixs_fun_akt, bu_vl, sk_vl, priz_view, ac_ag, uus, cis_real, ixs_fun_vyriz, ixs_uka, ixs_esu, ico_esu, bu_ci, sk_ci, ks, vs, ss, stav, ac_akt, ext_valid, ixs_ahl, a_cislo, a_rok, cis_sabl_eds, ixs_fun_mng, ixs_evp, ixs_evp_eo, kontrola_dok, dokl_status_iissp, vysl_volani };

        
        /// <summary>
        ///Represents the method that handles the RowChanging, RowChanged,
        ///RowDeleting, or RowDeleted event.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}

#pragma warning restore 1591
