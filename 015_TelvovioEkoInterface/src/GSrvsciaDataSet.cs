/*
 * Holds a typed DataSet with one table, Seznam, of 67 typed columns keyed on rok, ico, cislo and
 * ixs_cia, along with its typed row, row-event and column-index types. The dataset caches the
 * table in a field and the table caches each DataColumn in a field. Each row keeps its table and
 * reaches its cells through those cached columns. InitVars is called from the deserializing
 * constructor, ReadXmlSerializable, Clone and the schema-change handler, and re-reads the table
 * and columns by name so the cached fields follow the live schema. The column order in InitClass,
 * the ColSeznam values and the AddSeznamRow slots must agree.
 */
#pragma warning disable 1591

namespace Telvovio.Eko.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GSrvsciaDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class GSrvsciaDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the Seznam table. InitClass sets it when it creates the table, and
        /// InitVars re-reads it from base.Tables by name. It becomes null if InitVars runs while no
        /// table named Seznam is present, for example after that table has been removed, and the
        /// Seznam property then returns null.
        /// </summary>
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// Per-instance store behind the SchemaSerializationMode override. It starts at
        /// IncludeSchema and InitClass assigns the same value again. Clone copies it onto the clone
        /// explicitly, because the base class cannot reach this private field.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Returns the cached field, so no name lookup happens on each access; the value is
        /// whatever InitClass or the last InitVars stored. Browsable(false) hides the property from
        /// property grids, and ShouldSerializeSeznam returning false means designer serialization
        /// writes nothing for it.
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
        /// Keeps the mode in this class's own field. The deserializing constructor and
        /// ReadXmlSerializable do not consult this value; they detect the mode from the incoming
        /// data through DetermineSchemaSerializationMode.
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
        /// Builds the full schema through InitClass, then attaches SchemaChanged to the table and
        /// relation collections. Because the handler is attached after InitClass, the table added
        /// there never reaches it. From then on, removing a table or a relation makes the dataset
        /// re-bind its cached fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GSrvsciaDataSet() {
            // BeginInit and EndInit bracket the schema build, so the dataset treats the name,
            // namespace, locale and table settings as one initialization.
            this.BeginInit();
            this.InitClass();
            // One delegate instance serves both collections; SchemaChanged itself filters for
            // Remove actions, so attaching it to Relations costs nothing on additions.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Restores an instance from serialization data. The false passed to the base constructor
        /// tells it not to build the schema, so this constructor chooses one of three paths: binary
        /// data, XML with the schema included, or XML without it. All three paths attach the
        /// SchemaChanged handler as their last step.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GSrvsciaDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary path: the tables come from the binary payload. InitVars(false) re-reads only
            // the Seznam table reference and leaves column binding to SeznamDataTable's own
            // deserializing constructor, which calls its InitVars.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                // The early return keeps the XML-only steps below, such as reading the XmlSchema
                // entry, from running on binary data.
                return;
            }
            // Both XML paths start from the schema text stored under the key XmlSchema;
            // SerializationInfo.GetValue throws a SerializationException when that entry is
            // absent.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // Schema-included path: the schema is first read into a plain DataSet. This lets a
            // typed SeznamDataTable be created from its Seznam table and added here before any
            // columns are merged in.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // The schema string is parsed in memory through a StringReader; nothing is read
                // from disk.
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // If the schema has no table named Seznam, nothing is added here and the later
                // InitVars leaves tableSeznam null.
                if ((ds.Tables["Seznam"] != null)) {
                    // The copying constructor takes over only the table's name and settings, not
                    // its columns. The table is added empty, and its columns arrive through the
                    // Merge below.
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // Dataset-level settings from the serialized schema overwrite this instance's
                // defaults before the merge, so comparisons and constraint checking follow the
                // serialized values rather than those InitClass would set.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with MissingSchemaAction.Add brings in the columns and tables that ds has
                // and this dataset lacks, filling the empty typed table. InitVars must come after
                // it, because the column fields are bound by name and stay null until those
                // columns exist.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Schema-excluded path: the schema text is read directly into this dataset,
                // without the intermediate DataSet.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Row data is loaded only once the schema is in place, whichever XML path ran, so
            // every value finds its column.
            this.GetSerializationData(info, context);
            // Attached after all tables are in place, so none of the additions above reaches the
            // handler.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Builds the schema through InitClass between BeginInit and EndInit, as the public
        /// constructor does, but attaches no SchemaChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Clones the schema through the base and then calls InitVars on the clone. This makes the
        /// clone's cached table and column fields refer to the clone's own objects rather than to
        /// anything left over from its construction. The serialization mode is copied by hand
        /// because it lives in a private field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GSrvsciaDataSet cln = ((GSrvsciaDataSet)(base.Clone()));
            // The full InitVars also re-binds the clone table's column fields, not just the table
            // reference.
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps designer serialization from writing the Tables collection, since
        /// any instance rebuilds its schema through InitClass when it is constructed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// The same applies to Relations; InitClass creates no relations, so there is nothing the
        /// designer would need to write.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// XML read path used when this type is read as IXmlSerializable content. The mode is
        /// detected from the reader, not taken from the SchemaSerializationMode field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset removes the tables, relations and constraints that the constructor built.
                // After that, the typed table added below is the only Seznam table and no
                // duplicate name can arise.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // On this path the reader carries an inline schema, so ReadXml on the plain
                // DataSet loads both the schema and the rows.
                ds.ReadXml(reader);
                if ((ds.Tables["Seznam"] != null)) {
                    // Added empty, as in the deserializing constructor; the columns come from the
                    // Merge below.
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Unlike the constructor's schema-only DataSet, ds holds rows here, so this Merge
                // carries both the missing columns and the data into this dataset. InitVars then
                // binds the column fields to the merged columns.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an inline schema, the XML is read into the typed table the constructor
                // already built; InitVars then rebinds afterwards.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Writes this dataset's XSD into memory and parses it back as an XmlSchema object.
        /// GetTypedDataSetSchema and GetTypedTableSchema use the result to decide whether the
        /// schema still has to be added to a schema set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // A null encoding makes XmlTextWriter use its default UTF-8 encoding.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinding is required; otherwise the reader would start at the end of the bytes just
            // written and find no schema.
            stream.Position = 0;
            // With a null validation handler, schema errors are raised as exceptions rather than
            // reported through a callback.
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Full rebind: the table reference and, when the table exists, every column field of the
        /// table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Re-reads the cached table by name; the DataTableCollection indexer returns null for a
        /// missing name. With initTable true and a table found, the table also re-reads its
        /// columns. Only the binary deserializing path passes false. UpdateFromNamespace(true) on
        /// the base runs on every call, whatever initTable is. The method is virtual, so a subclass
        /// can bind further state after calling it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // The cast accepts null, so a missing table leaves tableSeznam null without throwing.
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            // Runs even when tableSeznam is null.
            this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Sets the dataset's name, prefix, namespace, locale and constraint mode, creates and adds
        /// the Seznam table, and then assigns three fields declared in GDataSet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GSrvsciaDataSet";
            this.Prefix = "";
            // Namespace of the dataset's XML. The schema providers read it from a fresh instance,
            // so changing it changes the published schema and the fixed namespace attribute in
            // GetTypedTableSchema.
            this.Namespace = "http://www.telvovio.cz/TR/data/Eko.GEkoSrvscia/1.0";
            // The locale is fixed to en-US, so string comparison and sorting inside the dataset do
            // not depend on the culture of the machine running it.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            // With constraints off, the four-column key set on the table is not checked as rows
            // are added or changed, so rows with duplicate keys can be held. Turning
            // EnforceConstraints on later checks the existing rows and throws a
            // ConstraintException if any of them break the key.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table's own constructor builds all 67 columns and the key before the table is
            // added here.
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            // The three fields below are declared in GDataSet; this class assigns them here and
            // nowhere else.
            base.m_ixsxme = "Eko.GEkoSrvscia";
            base.m_xmeta_ver = 1;
            base.m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Follows the ShouldSerialize-plus-property-name convention of component serialization:
        /// returning false tells designer serialization to skip the Seznam property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        /// <summary>
        /// Acts only on Remove. InitVars then re-reads the Seznam table, which gives null if the
        /// removed table was Seznam. Add and Refresh actions are ignored, so a table added later
        /// under the name Seznam is not picked up until InitVars runs for another reason.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named in the class's XmlSchemaProviderAttribute; XmlSerializer calls it
        /// to describe this type. It returns a complex type whose content is a single xs:any from
        /// the dataset's namespace. It also makes sure the dataset's XSD is present in xs, so that
        /// namespace can be resolved.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A throwaway instance supplies the namespace and the XSD, so each call builds a
            // complete dataset with its table and 67 columns.
            GSrvsciaDataSet ds = new GSrvsciaDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // dsSchema is a new object on each call, so the comparison below has to work on
            // written content, not on object identity.
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When xs already holds schemas for the target namespace, each candidate is written
            // out and compared with dsSchema, so that a matching schema is not added a second
            // time.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // dsSchema is written once into s1; each candidate is then written into s2 in
                    // turn.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is emptied before each write, so bytes from an earlier, longer
                        // candidate cannot linger past the end of a shorter one.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Lengths gate the byte loop. For example, an XSD of 1200 bytes against a
                        // candidate of 1180 bytes skips straight to the next candidate; only
                        // candidates of equal length are compared byte by byte.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The empty-bodied loop advances both streams one byte at a time while
                            // the bytes agree. It stops at the end of s1 or after the first pair
                            // of bytes that differs.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // When s1's position has reached its length, the candidate is taken to
                            // be the same schema, and the type is returned without adding
                            // dsSchema.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Runs on the early return as well as when Write throws, so both streams are
                    // always closed.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when xs has no schema for the namespace or when no candidate passed the
            // comparison.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        /// Hides the base property only to mark it Hidden for designer serialization; it returns
        /// the very same collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// Same pattern for Relations: the base collection is returned unchanged, only hidden from
        /// designer serialization.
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
            
            /// <summary>
            /// Cached DataColumn fields, one for each column, declared in the order InitClass adds
            /// them. InitClass sets them as it creates the columns, InitVars re-reads them by name,
            /// and SeznamRow reaches them through the Column properties. rok holds short values and
            /// is the first of the four key columns.
            /// </summary>
            private global::System.Data.DataColumn columnrok;

            /// <summary>
            /// Second key column: a string limited to 10 characters that does not allow DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnico;

            /// <summary>
            /// Third key column: a string limited to 16 characters that does not allow DBNull.
            /// </summary>
            private global::System.Data.DataColumn columncislo;

            private global::System.Data.DataColumn columnnazev;

            private global::System.Data.DataColumn columntyp;

            private global::System.Data.DataColumn columnadresa1;

            private global::System.Data.DataColumn columnadresa2;

            private global::System.Data.DataColumn columnpsc;

            private global::System.Data.DataColumn columnadresa3;

            private global::System.Data.DataColumn columnfin_od;

            private global::System.Data.DataColumn columnfin_do;

            private global::System.Data.DataColumn columnreal_od;

            private global::System.Data.DataColumn columnreal_do;

            private global::System.Data.DataColumn columnprijmeni;

            private global::System.Data.DataColumn columnjmeno;

            private global::System.Data.DataColumn columnos_cislo;

            private global::System.Data.DataColumn columntelefon;

            private global::System.Data.DataColumn columndat_zmena;

            private global::System.Data.DataColumn columnzmenu_prov;

            private global::System.Data.DataColumn columnktg_akce;

            /// <summary>
            /// Not the same column as skp_akc further down: this one allows 6 characters, skp_akc
            /// allows 20.
            /// </summary>
            private global::System.Data.DataColumn columnskp_akce;

            /// <summary>
            /// Not the same column as psk_akc further down: this one allows 4 characters, psk_akc
            /// allows 20.
            /// </summary>
            private global::System.Data.DataColumn columnpsk_akce;

            private global::System.Data.DataColumn columnaktivita;

            private global::System.Data.DataColumn columninv_cis;

            private global::System.Data.DataColumn columnmandatar;

            private global::System.Data.DataColumn columnt_nks;

            private global::System.Data.DataColumn columnnks;

            private global::System.Data.DataColumn columnxpf_pf;

            private global::System.Data.DataColumn columnzad;

            private global::System.Data.DataColumn columncevid;

            private global::System.Data.DataColumn columncpp;

            private global::System.Data.DataColumn columnchp;

            private global::System.Data.DataColumn columncip;

            private global::System.Data.DataColumn columnc_nato;

            private global::System.Data.DataColumn columnc_ipf;

            private global::System.Data.DataColumn columncpps01;

            private global::System.Data.DataColumn columncpps02;

            private global::System.Data.DataColumn columncpps03;

            private global::System.Data.DataColumn columncpps04;

            private global::System.Data.DataColumn columncpps05;

            private global::System.Data.DataColumn columnixs_pla;

            private global::System.Data.DataColumn columnmj;

            private global::System.Data.DataColumn columnc_pd;

            private global::System.Data.DataColumn columncislo_pd;

            private global::System.Data.DataColumn columnxpf_nato;

            private global::System.Data.DataColumn columncis_real;

            private global::System.Data.DataColumn columnprij_dot;

            private global::System.Data.DataColumn columnskp;

            private global::System.Data.DataColumn columnc_celk;

            /// <summary>
            /// Fourth key column, declared far from the other three: a string limited to 12
            /// characters that does not allow DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnixs_cia;

            private global::System.Data.DataColumn columnixs_fun_akt;

            private global::System.Data.DataColumn columnucs;

            private global::System.Data.DataColumn columnixs_fun_zad;

            private global::System.Data.DataColumn columntyp_vzb;

            private global::System.Data.DataColumn columnpriz_az;

            private global::System.Data.DataColumn columnstav_inp;

            private global::System.Data.DataColumn columndat_mpd;

            private global::System.Data.DataColumn columnixs_csp;

            /// <summary>
            /// Separate from skp_akce; this column allows 20 characters.
            /// </summary>
            private global::System.Data.DataColumn columnskp_akc;

            /// <summary>
            /// Separate from psk_akce; this column allows 20 characters.
            /// </summary>
            private global::System.Data.DataColumn columnpsk_akc;

            private global::System.Data.DataColumn columnupresneni;

            private global::System.Data.DataColumn columnpriz_ram_doh;

            private global::System.Data.DataColumn columnixs_druh_real;

            private global::System.Data.DataColumn columnrezim_real;

            private global::System.Data.DataColumn columnpovol_real;

            private global::System.Data.DataColumn columnpriz_fin;

            private global::System.Data.DataColumn columnixs_csl;

            /// <summary>
            /// The Column properties return whatever InitClass or the last InitVars stored. That is
            /// null for any name that was missing from the table when InitVars ran. SeznamRow
            /// passes these objects to the DataRow indexer on every read and write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rokColumn {
                get {
                    return this.columnrok;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn icoColumn {
                get {
                    return this.columnico;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cisloColumn {
                get {
                    return this.columncislo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typColumn {
                get {
                    return this.columntyp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adresa1Column {
                get {
                    return this.columnadresa1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adresa2Column {
                get {
                    return this.columnadresa2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pscColumn {
                get {
                    return this.columnpsc;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adresa3Column {
                get {
                    return this.columnadresa3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fin_odColumn {
                get {
                    return this.columnfin_od;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fin_doColumn {
                get {
                    return this.columnfin_do;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn real_odColumn {
                get {
                    return this.columnreal_od;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn real_doColumn {
                get {
                    return this.columnreal_do;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prijmeniColumn {
                get {
                    return this.columnprijmeni;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn jmenoColumn {
                get {
                    return this.columnjmeno;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn os_cisloColumn {
                get {
                    return this.columnos_cislo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn telefonColumn {
                get {
                    return this.columntelefon;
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
            public global::System.Data.DataColumn ktg_akceColumn {
                get {
                    return this.columnktg_akce;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skp_akceColumn {
                get {
                    return this.columnskp_akce;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn psk_akceColumn {
                get {
                    return this.columnpsk_akce;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn inv_cisColumn {
                get {
                    return this.columninv_cis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mandatarColumn {
                get {
                    return this.columnmandatar;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn t_nksColumn {
                get {
                    return this.columnt_nks;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nksColumn {
                get {
                    return this.columnnks;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn xpf_pfColumn {
                get {
                    return this.columnxpf_pf;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zadColumn {
                get {
                    return this.columnzad;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cevidColumn {
                get {
                    return this.columncevid;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cppColumn {
                get {
                    return this.columncpp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn chpColumn {
                get {
                    return this.columnchp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cipColumn {
                get {
                    return this.columncip;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_natoColumn {
                get {
                    return this.columnc_nato;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_ipfColumn {
                get {
                    return this.columnc_ipf;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cpps01Column {
                get {
                    return this.columncpps01;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cpps02Column {
                get {
                    return this.columncpps02;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cpps03Column {
                get {
                    return this.columncpps03;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cpps04Column {
                get {
                    return this.columncpps04;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cpps05Column {
                get {
                    return this.columncpps05;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_plaColumn {
                get {
                    return this.columnixs_pla;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mjColumn {
                get {
                    return this.columnmj;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_pdColumn {
                get {
                    return this.columnc_pd;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cislo_pdColumn {
                get {
                    return this.columncislo_pd;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn xpf_natoColumn {
                get {
                    return this.columnxpf_nato;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cis_realColumn {
                get {
                    return this.columncis_real;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prij_dotColumn {
                get {
                    return this.columnprij_dot;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skpColumn {
                get {
                    return this.columnskp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_celkColumn {
                get {
                    return this.columnc_celk;
                }
            }

            /// <summary>
            /// Used by the row's ixs_cia property; this column is the last part of the key that
            /// FindByrokicocisloixs_cia searches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_ciaColumn {
                get {
                    return this.columnixs_cia;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_aktColumn {
                get {
                    return this.columnixs_fun_akt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ucsColumn {
                get {
                    return this.columnucs;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_zadColumn {
                get {
                    return this.columnixs_fun_zad;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_vzbColumn {
                get {
                    return this.columntyp_vzb;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_azColumn {
                get {
                    return this.columnpriz_az;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_inpColumn {
                get {
                    return this.columnstav_inp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_mpdColumn {
                get {
                    return this.columndat_mpd;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_cspColumn {
                get {
                    return this.columnixs_csp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skp_akcColumn {
                get {
                    return this.columnskp_akc;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn psk_akcColumn {
                get {
                    return this.columnpsk_akc;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn upresneniColumn {
                get {
                    return this.columnupresneni;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_ram_dohColumn {
                get {
                    return this.columnpriz_ram_doh;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_druh_realColumn {
                get {
                    return this.columnixs_druh_real;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rezim_realColumn {
                get {
                    return this.columnrezim_real;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn povol_realColumn {
                get {
                    return this.columnpovol_real;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_finColumn {
                get {
                    return this.columnpriz_fin;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_cslColumn {
                get {
                    return this.columnixs_csl;
                }
            }

            /// <summary>
            /// Goes through the Rows property, which wraps base.Rows in a new GDataRowCollection on
            /// every read, and returns that wrapper's Count.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Positional access through the same wrapper, cast to SeznamRow. Rows that this table
            /// creates through NewRow are SeznamRow instances because NewRowFromBuilder builds
            /// them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed counterparts of the DataTable row events. The On... overrides below raise them
            /// after the base has raised the matching untyped event.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;

            public event SeznamRowChangeEventHandler SeznamRowChanged;

            public event SeznamRowChangeEventHandler SeznamRowDeleting;

            public event SeznamRowChangeEventHandler SeznamRowDeleted;

            /// <summary>
            /// Used by the dataset's InitClass and by CreateInstance. It names the table Seznam
            /// first and then builds the columns and key between BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Creates an empty typed table from a plain one during deserialization and XML
            /// reading. No columns are built here; the caller merges them in afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                // Keeping the source's name means the dataset's later lookups by the name Seznam
                // find this table.
                this.TableName = table.TableName;
                // Each setting is copied only where the source differs from its own DataSet, so
                // otherwise the table inherits from the dataset it is added to. The source must
                // belong to a DataSet, because that DataSet's properties are read.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names, so en-US against en-US counts as
                // equal even for two distinct CultureInfo objects.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, whatever the dataset's
                // values are.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// The base restores the columns and rows, and InitVars then binds the column fields to
            /// them by name. The dataset's binary deserializing path depends on this, because it
            /// skips column binding itself.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds a row that already exists, normally one from NewSeznamRow, through the Rows
            /// wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Looks up a row by its key. The four values go in the order of the key constraint set
            /// in InitClass (rok, ico, cislo, ixs_cia). Passing them in another order matches them
            /// against the wrong columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByrokicocisloixs_cia(short rok, string ico, string cislo, string ixs_cia) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            rok,
                            ico,
                            cislo,
                            ixs_cia})));
            }
            
            /// <summary>
            /// Non-generic enumeration goes through the Rows wrapper's enumerator rather than
            /// directly through base.Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Clones through the base, then re-binds the column fields so that they refer to the
            /// clone's own columns rather than this table's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// The base DataTable builds the new table for Clone through this method, so clones are
            /// SeznamDataTable instances with typed rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Binds every column field by name from base.Columns; a name missing from the
            /// collection leaves its field null. It is needed after any schema change made outside
            /// InitClass, such as a merge, a clone or deserialization.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnrok = base.Columns["rok"];
                this.columnico = base.Columns["ico"];
                this.columncislo = base.Columns["cislo"];
                this.columnnazev = base.Columns["nazev"];
                this.columntyp = base.Columns["typ"];
                this.columnadresa1 = base.Columns["adresa1"];
                this.columnadresa2 = base.Columns["adresa2"];
                this.columnpsc = base.Columns["psc"];
                this.columnadresa3 = base.Columns["adresa3"];
                this.columnfin_od = base.Columns["fin_od"];
                this.columnfin_do = base.Columns["fin_do"];
                this.columnreal_od = base.Columns["real_od"];
                this.columnreal_do = base.Columns["real_do"];
                this.columnprijmeni = base.Columns["prijmeni"];
                this.columnjmeno = base.Columns["jmeno"];
                this.columnos_cislo = base.Columns["os_cislo"];
                this.columntelefon = base.Columns["telefon"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnktg_akce = base.Columns["ktg_akce"];
                this.columnskp_akce = base.Columns["skp_akce"];
                this.columnpsk_akce = base.Columns["psk_akce"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columninv_cis = base.Columns["inv_cis"];
                this.columnmandatar = base.Columns["mandatar"];
                this.columnt_nks = base.Columns["t_nks"];
                this.columnnks = base.Columns["nks"];
                this.columnxpf_pf = base.Columns["xpf_pf"];
                this.columnzad = base.Columns["zad"];
                this.columncevid = base.Columns["cevid"];
                this.columncpp = base.Columns["cpp"];
                this.columnchp = base.Columns["chp"];
                this.columncip = base.Columns["cip"];
                this.columnc_nato = base.Columns["c_nato"];
                this.columnc_ipf = base.Columns["c_ipf"];
                this.columncpps01 = base.Columns["cpps01"];
                this.columncpps02 = base.Columns["cpps02"];
                this.columncpps03 = base.Columns["cpps03"];
                this.columncpps04 = base.Columns["cpps04"];
                this.columncpps05 = base.Columns["cpps05"];
                this.columnixs_pla = base.Columns["ixs_pla"];
                this.columnmj = base.Columns["mj"];
                this.columnc_pd = base.Columns["c_pd"];
                this.columncislo_pd = base.Columns["cislo_pd"];
                this.columnxpf_nato = base.Columns["xpf_nato"];
                this.columncis_real = base.Columns["cis_real"];
                this.columnprij_dot = base.Columns["prij_dot"];
                this.columnskp = base.Columns["skp"];
                this.columnc_celk = base.Columns["c_celk"];
                this.columnixs_cia = base.Columns["ixs_cia"];
                this.columnixs_fun_akt = base.Columns["ixs_fun_akt"];
                this.columnucs = base.Columns["ucs"];
                this.columnixs_fun_zad = base.Columns["ixs_fun_zad"];
                this.columntyp_vzb = base.Columns["typ_vzb"];
                this.columnpriz_az = base.Columns["priz_az"];
                this.columnstav_inp = base.Columns["stav_inp"];
                this.columndat_mpd = base.Columns["dat_mpd"];
                this.columnixs_csp = base.Columns["ixs_csp"];
                this.columnskp_akc = base.Columns["skp_akc"];
                this.columnpsk_akc = base.Columns["psk_akc"];
                this.columnupresneni = base.Columns["upresneni"];
                this.columnpriz_ram_doh = base.Columns["priz_ram_doh"];
                this.columnixs_druh_real = base.Columns["ixs_druh_real"];
                this.columnrezim_real = base.Columns["rezim_real"];
                this.columnpovol_real = base.Columns["povol_real"];
                this.columnpriz_fin = base.Columns["priz_fin"];
                // Last of the 67 lookups. A column added to InitClass needs a matching line here,
                // or its field stays null after a clone or deserialization.
                this.columnixs_csl = base.Columns["ixs_csl"];
            }
            
            /// <summary>
            /// Creates the 67 columns in a fixed order, adds the key constraint, and then sets the
            /// null and length rules. The order of Columns.Add defines each column's position, and
            /// ColSeznam and the binVal slots in AddSeznamRow both depend on that order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Each column maps to an XML element. rok holds short values and sits at position
                // 0.
                this.columnrok = new global::System.Data.DataColumn("rok", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok);
                this.columnico = new global::System.Data.DataColumn("ico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                this.columncislo = new global::System.Data.DataColumn("cislo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncislo);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                // typ, fin_od, fin_do, real_od and real_do are short columns. So are ktg_akce,
                // aktivita, typ_vzb, priz_az, stav_inp, priz_ram_doh, rezim_real, povol_real and
                // priz_fin further down.
                this.columntyp = new global::System.Data.DataColumn("typ", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp);
                this.columnadresa1 = new global::System.Data.DataColumn("adresa1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadresa1);
                this.columnadresa2 = new global::System.Data.DataColumn("adresa2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadresa2);
                this.columnpsc = new global::System.Data.DataColumn("psc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpsc);
                this.columnadresa3 = new global::System.Data.DataColumn("adresa3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadresa3);
                this.columnfin_od = new global::System.Data.DataColumn("fin_od", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfin_od);
                this.columnfin_do = new global::System.Data.DataColumn("fin_do", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfin_do);
                this.columnreal_od = new global::System.Data.DataColumn("real_od", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreal_od);
                this.columnreal_do = new global::System.Data.DataColumn("real_do", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreal_do);
                this.columnprijmeni = new global::System.Data.DataColumn("prijmeni", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprijmeni);
                this.columnjmeno = new global::System.Data.DataColumn("jmeno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjmeno);
                this.columnos_cislo = new global::System.Data.DataColumn("os_cislo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnos_cislo);
                this.columntelefon = new global::System.Data.DataColumn("telefon", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntelefon);
                // One of two DateTime columns; dat_mpd at position 56 is the other.
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnktg_akce = new global::System.Data.DataColumn("ktg_akce", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_akce);
                this.columnskp_akce = new global::System.Data.DataColumn("skp_akce", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskp_akce);
                this.columnpsk_akce = new global::System.Data.DataColumn("psk_akce", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpsk_akce);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columninv_cis = new global::System.Data.DataColumn("inv_cis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninv_cis);
                this.columnmandatar = new global::System.Data.DataColumn("mandatar", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmandatar);
                this.columnt_nks = new global::System.Data.DataColumn("t_nks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnt_nks);
                this.columnnks = new global::System.Data.DataColumn("nks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnks);
                this.columnxpf_pf = new global::System.Data.DataColumn("xpf_pf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxpf_pf);
                this.columnzad = new global::System.Data.DataColumn("zad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzad);
                this.columncevid = new global::System.Data.DataColumn("cevid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncevid);
                this.columncpp = new global::System.Data.DataColumn("cpp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncpp);
                this.columnchp = new global::System.Data.DataColumn("chp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnchp);
                this.columncip = new global::System.Data.DataColumn("cip", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncip);
                // c_nato and c_ipf are decimal columns, as are c_pd and c_celk further down.
                this.columnc_nato = new global::System.Data.DataColumn("c_nato", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_nato);
                this.columnc_ipf = new global::System.Data.DataColumn("c_ipf", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_ipf);
                this.columncpps01 = new global::System.Data.DataColumn("cpps01", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncpps01);
                this.columncpps02 = new global::System.Data.DataColumn("cpps02", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncpps02);
                this.columncpps03 = new global::System.Data.DataColumn("cpps03", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncpps03);
                this.columncpps04 = new global::System.Data.DataColumn("cpps04", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncpps04);
                this.columncpps05 = new global::System.Data.DataColumn("cpps05", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncpps05);
                this.columnixs_pla = new global::System.Data.DataColumn("ixs_pla", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_pla);
                this.columnmj = new global::System.Data.DataColumn("mj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmj);
                this.columnc_pd = new global::System.Data.DataColumn("c_pd", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_pd);
                this.columncislo_pd = new global::System.Data.DataColumn("cislo_pd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncislo_pd);
                this.columnxpf_nato = new global::System.Data.DataColumn("xpf_nato", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxpf_nato);
                this.columncis_real = new global::System.Data.DataColumn("cis_real", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncis_real);
                this.columnprij_dot = new global::System.Data.DataColumn("prij_dot", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprij_dot);
                this.columnskp = new global::System.Data.DataColumn("skp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskp);
                this.columnc_celk = new global::System.Data.DataColumn("c_celk", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_celk);
                // Position 49: the fourth key column, created well after the other three.
                this.columnixs_cia = new global::System.Data.DataColumn("ixs_cia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_cia);
                this.columnixs_fun_akt = new global::System.Data.DataColumn("ixs_fun_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_akt);
                this.columnucs = new global::System.Data.DataColumn("ucs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnucs);
                this.columnixs_fun_zad = new global::System.Data.DataColumn("ixs_fun_zad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_zad);
                this.columntyp_vzb = new global::System.Data.DataColumn("typ_vzb", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_vzb);
                this.columnpriz_az = new global::System.Data.DataColumn("priz_az", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_az);
                this.columnstav_inp = new global::System.Data.DataColumn("stav_inp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_inp);
                this.columndat_mpd = new global::System.Data.DataColumn("dat_mpd", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_mpd);
                this.columnixs_csp = new global::System.Data.DataColumn("ixs_csp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_csp);
                this.columnskp_akc = new global::System.Data.DataColumn("skp_akc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskp_akc);
                this.columnpsk_akc = new global::System.Data.DataColumn("psk_akc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpsk_akc);
                this.columnupresneni = new global::System.Data.DataColumn("upresneni", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnupresneni);
                this.columnpriz_ram_doh = new global::System.Data.DataColumn("priz_ram_doh", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_ram_doh);
                this.columnixs_druh_real = new global::System.Data.DataColumn("ixs_druh_real", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_druh_real);
                this.columnrezim_real = new global::System.Data.DataColumn("rezim_real", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrezim_real);
                this.columnpovol_real = new global::System.Data.DataColumn("povol_real", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpovol_real);
                this.columnpriz_fin = new global::System.Data.DataColumn("priz_fin", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_fin);
                this.columnixs_csl = new global::System.Data.DataColumn("ixs_csl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_csl);
                // A UniqueConstraint named PrimaryKey with isPrimaryKey true, which also sets the
                // table's PrimaryKey to these four columns in this order. The key lookup in
                // FindByrokicocisloixs_cia depends on that primary key.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnrok,
                                this.columnico,
                                this.columncislo,
                                this.columnixs_cia}, true));
                // Only the four key columns disallow DBNull; every other column accepts it.
                this.columnrok.AllowDBNull = false;
                this.columnico.AllowDBNull = false;
                // The string limits start here. Each GLengthAttribute in SeznamRow repeats the
                // same number, and each GString getter reads MaxLength at runtime, so a limit
                // change belongs in both places.
                this.columnico.MaxLength = 10;
                this.columncislo.AllowDBNull = false;
                this.columncislo.MaxLength = 16;
                this.columnnazev.MaxLength = 254;
                this.columnadresa1.MaxLength = 50;
                this.columnadresa2.MaxLength = 50;
                this.columnpsc.MaxLength = 12;
                this.columnadresa3.MaxLength = 50;
                this.columnprijmeni.MaxLength = 100;
                this.columnjmeno.MaxLength = 100;
                this.columnos_cislo.MaxLength = 10;
                this.columntelefon.MaxLength = 254;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnskp_akce.MaxLength = 6;
                this.columnpsk_akce.MaxLength = 4;
                this.columninv_cis.MaxLength = 12;
                this.columnmandatar.MaxLength = 5;
                this.columnt_nks.MaxLength = 50;
                this.columnnks.MaxLength = 12;
                this.columnxpf_pf.MaxLength = 63;
                this.columnzad.MaxLength = 35;
                this.columncevid.MaxLength = 6;
                this.columncpp.MaxLength = 6;
                this.columnchp.MaxLength = 6;
                this.columncip.MaxLength = 13;
                this.columncpps01.MaxLength = 6;
                this.columncpps02.MaxLength = 6;
                this.columncpps03.MaxLength = 6;
                this.columncpps04.MaxLength = 6;
                this.columncpps05.MaxLength = 6;
                this.columnixs_pla.MaxLength = 12;
                this.columnmj.MaxLength = 5;
                this.columncislo_pd.MaxLength = 20;
                this.columnxpf_nato.MaxLength = 20;
                this.columncis_real.MaxLength = 6;
                this.columnprij_dot.MaxLength = 254;
                this.columnskp.MaxLength = 15;
                // ixs_cia gets its null and length rules here, after the non-key columns above.
                this.columnixs_cia.AllowDBNull = false;
                this.columnixs_cia.MaxLength = 12;
                this.columnixs_fun_akt.MaxLength = 12;
                this.columnucs.MaxLength = 10;
                this.columnixs_fun_zad.MaxLength = 12;
                this.columnixs_csp.MaxLength = 12;
                this.columnskp_akc.MaxLength = 20;
                this.columnpsk_akc.MaxLength = 20;
                this.columnupresneni.MaxLength = 254;
                this.columnixs_druh_real.MaxLength = 12;
                this.columnixs_csl.MaxLength = 12;
            }
            
            /// <summary>
            /// NewRow returns a SeznamRow because NewRowFromBuilder is overridden. The row stays
            /// detached until it is added to the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Factory the base DataTable calls when it builds new rows, so rows made through
            /// NewRow are SeznamRow instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            /// <summary>
            /// Runs the base first, which raises the untyped RowChanged event, and then raises the
            /// typed event with the row cast to SeznamRow and the same action. The typed event
            /// fires only when it has handlers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order for RowChanging: untyped handlers run before the typed ones.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raises the typed Deleted event after the base event; e.Row is the deleted row, cast
            /// to SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raises the typed Deleting event after the base event, while the row has not yet been
            /// marked deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the Rows wrapper rather than marking it deleted with Delete.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the table type. It returns a complex type describing a table as
            /// an inline XSD followed by a diffgram, with fixed namespace and tableTypeName
            /// attributes. Like GetTypedDataSetSchema, it also adds the dataset's XSD to xs when no
            /// matching schema is found.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A throwaway dataset supplies the namespace and XSD, so each call builds a full
                // dataset.
                GSrvsciaDataSet ds = new GSrvsciaDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // First particle: any number of elements from the XML Schema namespace, from 0 to
                // unbounded (decimal.MaxValue is the library's value for unbounded).
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                // Lax processing validates these elements only where a schema for them is
                // available.
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // Second particle: exactly one element from the diffgram namespace; MaxOccurs is
                // left at its default of 1.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The fixed attribute values tie the type to this dataset's namespace and to the
                // table class name.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // From here on, the add-if-missing comparison matches GetTypedDataSetSchema step
                // for step.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // As in the dataset version, s2 is emptied before each candidate is
                            // written.
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Same byte loop as in the dataset version: it advances while the
                                // bytes agree.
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
            /// Hides DataTable.Rows behind a typed wrapper. A new GDataRowCollection is built on
            /// every read, so code that reads Rows repeatedly allocates each time. Count, the
            /// indexer, the Add and Remove helpers and enumeration all go through this wrapper.
            /// </summary>
            public new Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }
            /// <summary>
            /// Creates, fills and adds a row in one call. Each argument lands in the binVal slot
            /// equal to its ColSeznam value, and a null argument leaves its slot null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GInt16 rok, Telvovio.General.GString ico, Telvovio.General.GString cislo, Telvovio.General.GString nazev, Telvovio.General.GInt16 typ, Telvovio.General.GString adresa1, Telvovio.General.GString adresa2, Telvovio.General.GString psc, Telvovio.General.GString adresa3, Telvovio.General.GInt16 fin_od, Telvovio.General.GInt16 fin_do, Telvovio.General.GInt16 real_od, Telvovio.General.GInt16 real_do, Telvovio.General.GString prijmeni, Telvovio.General.GString jmeno, Telvovio.General.GString os_cislo, Telvovio.General.GString telefon, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GInt16 ktg_akce, Telvovio.General.GString skp_akce, Telvovio.General.GString psk_akce, Telvovio.General.GInt16 aktivita, Telvovio.General.GString inv_cis, Telvovio.General.GString mandatar, Telvovio.General.GString t_nks, Telvovio.General.GString nks, Telvovio.General.GString xpf_pf, Telvovio.General.GString zad, Telvovio.General.GString cevid, Telvovio.General.GString cpp, Telvovio.General.GString chp, Telvovio.General.GString cip, Telvovio.General.GDecimal c_nato, Telvovio.General.GDecimal c_ipf, Telvovio.General.GString cpps01, Telvovio.General.GString cpps02, Telvovio.General.GString cpps03, Telvovio.General.GString cpps04, Telvovio.General.GString cpps05, Telvovio.General.GString ixs_pla, Telvovio.General.GString mj, Telvovio.General.GDecimal c_pd, Telvovio.General.GString cislo_pd, Telvovio.General.GString xpf_nato, Telvovio.General.GString cis_real, Telvovio.General.GString prij_dot, Telvovio.General.GString skp, Telvovio.General.GDecimal c_celk, Telvovio.General.GString ixs_cia, Telvovio.General.GString ixs_fun_akt, Telvovio.General.GString ucs, Telvovio.General.GString ixs_fun_zad, Telvovio.General.GInt16 typ_vzb, Telvovio.General.GInt16 priz_az, Telvovio.General.GInt16 stav_inp, Telvovio.General.GDateTime dat_mpd, Telvovio.General.GString ixs_csp, Telvovio.General.GString skp_akc, Telvovio.General.GString psk_akc, Telvovio.General.GString upresneni, Telvovio.General.GInt16 priz_ram_doh, Telvovio.General.GString ixs_druh_real, Telvovio.General.GInt16 rezim_real, Telvovio.General.GInt16 povol_real, Telvovio.General.GInt16 priz_fin, Telvovio.General.GString ixs_csl) {
                // The row comes from NewRow, so it starts with the column defaults; InitClass sets
                // no DefaultValue, so those defaults are DBNull.
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                // 67 slots, one per column. The array size and each assignment index must match
                // the column order in InitClass.
                object[] binVal = new object[67];
                // rok goes to slot 0. The slot receives the wrapper's DbValue, not the wrapper
                // itself.
                if ((rok != null))
                    binVal[0] = rok.DbValue;
                // Key column ico goes to slot 1.
                if ((ico != null))
                    binVal[1] = ico.DbValue;
                // Key column cislo goes to slot 2.
                if ((cislo != null))
                    binVal[2] = cislo.DbValue;
                if ((nazev != null))
                    binVal[3] = nazev.DbValue;
                if ((typ != null))
                    binVal[4] = typ.DbValue;
                if ((adresa1 != null))
                    binVal[5] = adresa1.DbValue;
                if ((adresa2 != null))
                    binVal[6] = adresa2.DbValue;
                if ((psc != null))
                    binVal[7] = psc.DbValue;
                if ((adresa3 != null))
                    binVal[8] = adresa3.DbValue;
                if ((fin_od != null))
                    binVal[9] = fin_od.DbValue;
                if ((fin_do != null))
                    binVal[10] = fin_do.DbValue;
                if ((real_od != null))
                    binVal[11] = real_od.DbValue;
                if ((real_do != null))
                    binVal[12] = real_do.DbValue;
                if ((prijmeni != null))
                    binVal[13] = prijmeni.DbValue;
                if ((jmeno != null))
                    binVal[14] = jmeno.DbValue;
                if ((os_cislo != null))
                    binVal[15] = os_cislo.DbValue;
                if ((telefon != null))
                    binVal[16] = telefon.DbValue;
                if ((dat_zmena != null))
                    binVal[17] = dat_zmena.DbValue;
                if ((zmenu_prov != null))
                    binVal[18] = zmenu_prov.DbValue;
                if ((ktg_akce != null))
                    binVal[19] = ktg_akce.DbValue;
                if ((skp_akce != null))
                    binVal[20] = skp_akce.DbValue;
                if ((psk_akce != null))
                    binVal[21] = psk_akce.DbValue;
                if ((aktivita != null))
                    binVal[22] = aktivita.DbValue;
                if ((inv_cis != null))
                    binVal[23] = inv_cis.DbValue;
                if ((mandatar != null))
                    binVal[24] = mandatar.DbValue;
                if ((t_nks != null))
                    binVal[25] = t_nks.DbValue;
                if ((nks != null))
                    binVal[26] = nks.DbValue;
                if ((xpf_pf != null))
                    binVal[27] = xpf_pf.DbValue;
                if ((zad != null))
                    binVal[28] = zad.DbValue;
                if ((cevid != null))
                    binVal[29] = cevid.DbValue;
                if ((cpp != null))
                    binVal[30] = cpp.DbValue;
                if ((chp != null))
                    binVal[31] = chp.DbValue;
                if ((cip != null))
                    binVal[32] = cip.DbValue;
                if ((c_nato != null))
                    binVal[33] = c_nato.DbValue;
                if ((c_ipf != null))
                    binVal[34] = c_ipf.DbValue;
                if ((cpps01 != null))
                    binVal[35] = cpps01.DbValue;
                if ((cpps02 != null))
                    binVal[36] = cpps02.DbValue;
                if ((cpps03 != null))
                    binVal[37] = cpps03.DbValue;
                if ((cpps04 != null))
                    binVal[38] = cpps04.DbValue;
                if ((cpps05 != null))
                    binVal[39] = cpps05.DbValue;
                if ((ixs_pla != null))
                    binVal[40] = ixs_pla.DbValue;
                if ((mj != null))
                    binVal[41] = mj.DbValue;
                if ((c_pd != null))
                    binVal[42] = c_pd.DbValue;
                if ((cislo_pd != null))
                    binVal[43] = cislo_pd.DbValue;
                if ((xpf_nato != null))
                    binVal[44] = xpf_nato.DbValue;
                if ((cis_real != null))
                    binVal[45] = cis_real.DbValue;
                if ((prij_dot != null))
                    binVal[46] = prij_dot.DbValue;
                if ((skp != null))
                    binVal[47] = skp.DbValue;
                if ((c_celk != null))
                    binVal[48] = c_celk.DbValue;
                // Key column ixs_cia goes to slot 49, far from the other three key slots.
                if ((ixs_cia != null))
                    binVal[49] = ixs_cia.DbValue;
                if ((ixs_fun_akt != null))
                    binVal[50] = ixs_fun_akt.DbValue;
                if ((ucs != null))
                    binVal[51] = ucs.DbValue;
                if ((ixs_fun_zad != null))
                    binVal[52] = ixs_fun_zad.DbValue;
                if ((typ_vzb != null))
                    binVal[53] = typ_vzb.DbValue;
                if ((priz_az != null))
                    binVal[54] = priz_az.DbValue;
                if ((stav_inp != null))
                    binVal[55] = stav_inp.DbValue;
                if ((dat_mpd != null))
                    binVal[56] = dat_mpd.DbValue;
                if ((ixs_csp != null))
                    binVal[57] = ixs_csp.DbValue;
                if ((skp_akc != null))
                    binVal[58] = skp_akc.DbValue;
                if ((psk_akc != null))
                    binVal[59] = psk_akc.DbValue;
                if ((upresneni != null))
                    binVal[60] = upresneni.DbValue;
                if ((priz_ram_doh != null))
                    binVal[61] = priz_ram_doh.DbValue;
                if ((ixs_druh_real != null))
                    binVal[62] = ixs_druh_real.DbValue;
                if ((rezim_real != null))
                    binVal[63] = rezim_real.DbValue;
                if ((povol_real != null))
                    binVal[64] = povol_real.DbValue;
                if ((priz_fin != null))
                    binVal[65] = priz_fin.DbValue;
                // Last slot, 66, matching ColSeznam.ixs_csl.
                if ((ixs_csl != null))
                    binVal[66] = ixs_csl.DbValue;
                // ItemArray assigns the slots by position. A null slot does not set its column, so
                // that column keeps the DBNull it got from NewRow.
                rowSeznamRow.ItemArray = binVal;
                // The values are set before the add, so the row joins the table already filled and
                // the change events see its values.
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            /// <summary>
            /// Adds a row with every column at DBNull, the key columns included. The caller then
            /// sets the values through the row's properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));

                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            /// <summary>
            /// Generic enumeration through the Rows wrapper. The method is virtual, so a subclass
            /// can change it.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The owning table, cast once when the row is built. Every property reaches its
            /// DataColumn through it instead of looking the column up by name.
            /// </summary>
            private SeznamDataTable tableSeznam;
            
            /// <summary>
            /// The builder comes from NewRowFromBuilder. By the time the base constructor returns,
            /// this.Table names the owning table, which the cast expects to be a SeznamDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            /// <summary>
            /// Short key column at position 0. The getter hands the raw cell to GInt16.Parse, and
            /// the setter checks the stored cell before writing. The same getter and setter pattern
            /// repeats for every column below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 rok {
                get {
                    // The raw cell is a boxed short or DBNull; converting either one is left to
                    // GInt16.Parse.
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.rokColumn]);
                }
                set {
                    // Read before deciding, so an unchanged value causes no write and raises no
                    // row change events.
                    object val = this[this.tableSeznam.rokColumn];
                    // A null reference and a wrapper reporting IsNull are both treated as a
                    // request to store DBNull.
                    if (((value == null) 
                                || value.IsNull)) {
                        // Skips the write when the cell already holds DBNull.
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.rokColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(short)) 
                                || (value != ((short)(val))))) {
                        // The column's DataType is short, so the stored object is a boxed short or
                        // DBNull; the type test is therefore true only for DBNull, and it keeps
                        // the (short) cast from running on DBNull. For example, with DBNull
                        // stored, setting 5 writes 5; with 5 stored, setting 7 passes the type
                        // test, the != check finds a change, and 7 is written.
                        this[this.tableSeznam.rokColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Second key column: a string with MaxLength 10, mirrored by GLengthAttribute(10, 0).
            /// Assigning null or an IsNull wrapper aims DBNull at a column whose AllowDBNull is
            /// false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(10, 0)]
            public Telvovio.General.GString ico {
                get {
                    // MaxLength is read from the column on each call and cast to ushort, so 10
                    // becomes 10. A string column left at the DataColumn default of -1 would pass
                    // 65535, so any new string column needs a MaxLength. Every GString getter in
                    // this class passes true as the last argument.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.icoColumn], (ushort)this.tableSeznam.icoColumn.MaxLength, true);
                }
                set {
                    // The stored object is a string or DBNull, since the column's DataType is
                    // string.
                    object val = this[this.tableSeznam.icoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.icoColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        // BaseValue is written only when the cell held DBNull or the GString !=
                        // check against the stored string finds a difference.
                        this[this.tableSeznam.icoColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Third key column: a string with MaxLength 16 and GLengthAttribute(16, 0). As with
            /// ico, assigning null aims DBNull at a column whose AllowDBNull is false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(16, 0)]
            public Telvovio.General.GString cislo {
                get {
                    // The getter passes 16 as the ushort length.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.cisloColumn], (ushort)this.tableSeznam.cisloColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.cisloColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.cisloColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.cisloColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 3, a string of up to 254 characters; GLengthAttribute(254, 0) repeats that
            /// limit. The column accepts DBNull, so clearing the property stores DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn], (ushort)this.tableSeznam.nazevColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.nazevColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.nazevColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.nazevColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Short column at position 4. The cell holds a short or DBNull, so the setter's type
            /// test only detects DBNull, and the GInt16 != check handles stored shorts.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.typColumn]);
                }
                set {
                    object val = this[this.tableSeznam.typColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.typColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(short)) 
                                || (value != ((short)(val))))) {
                        this[this.tableSeznam.typColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// First of three 50-character string columns, adresa1, adresa2 and adresa3, at
            /// positions 5, 6 and 8; psc sits between the last two.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50, 0)]
            public Telvovio.General.GString adresa1 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.adresa1Column], (ushort)this.tableSeznam.adresa1Column.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.adresa1Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.adresa1Column] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.adresa1Column] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 6, a string of up to 50 characters; its GLengthAttribute and its MaxLength
            /// both say 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50, 0)]
            public Telvovio.General.GString adresa2 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.adresa2Column], (ushort)this.tableSeznam.adresa2Column.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.adresa2Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.adresa2Column] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.adresa2Column] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 7, a string of up to 12 characters; GString.Parse receives 12 as its ushort
            /// length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString psc {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.pscColumn], (ushort)this.tableSeznam.pscColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.pscColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.pscColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.pscColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 8, placed after psc even though it follows adresa2 by name; a string of up
            /// to 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50, 0)]
            public Telvovio.General.GString adresa3 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.adresa3Column], (ushort)this.tableSeznam.adresa3Column.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.adresa3Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.adresa3Column] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.adresa3Column] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Short at position 9. With fin_do (10), real_od (11) and real_do (12) it forms a run
            /// of four short columns whose order matches their binVal slots.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 fin_od {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.fin_odColumn]);
                }
                set {
                    object val = this[this.tableSeznam.fin_odColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.fin_odColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(short)) 
                                || (value != ((short)(val))))) {
                        this[this.tableSeznam.fin_odColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Short at position 10. Assigning a wrapper whose IsNull is true clears the cell to
            /// DBNull unless it already holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 fin_do {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.fin_doColumn]);
                }
                set {
                    object val = this[this.tableSeznam.fin_doColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.fin_doColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(short)) 
                                || (value != ((short)(val))))) {
                        this[this.tableSeznam.fin_doColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Short at position 11. The write goes through value.BaseValue into a short column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 real_od {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.real_odColumn]);
                }
                set {
                    object val = this[this.tableSeznam.real_odColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.real_odColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(short)) 
                                || (value != ((short)(val))))) {
                        this[this.tableSeznam.real_odColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Short at position 12, the last of the four-short run that starts at fin_od.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 real_do {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.real_doColumn]);
                }
                set {
                    object val = this[this.tableSeznam.real_doColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.real_doColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(short)) 
                                || (value != ((short)(val))))) {
                        this[this.tableSeznam.real_doColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 13, a string of up to 100 characters, the same limit as jmeno at position
            /// 14.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(100, 0)]
            public Telvovio.General.GString prijmeni {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.prijmeniColumn], (ushort)this.tableSeznam.prijmeniColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.prijmeniColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.prijmeniColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.prijmeniColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 14, a string of up to 100 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(100, 0)]
            public Telvovio.General.GString jmeno {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.jmenoColumn], (ushort)this.tableSeznam.jmenoColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.jmenoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.jmenoColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.jmenoColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 15, a string capped at 10 characters, the same cap as ico and ucs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(10, 0)]
            public Telvovio.General.GString os_cislo {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.os_cisloColumn], (ushort)this.tableSeznam.os_cisloColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.os_cisloColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.os_cisloColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.os_cisloColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 16, a string of up to 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString telefon {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.telefonColumn], (ushort)this.tableSeznam.telefonColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.telefonColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.telefonColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.telefonColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// DateTime column at position 17. GDateTime.Parse receives the raw cell and, unlike
            /// GString, no length argument.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object val = this[this.tableSeznam.dat_zmenaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(global::System.DateTime)) 
                                || (value != ((global::System.DateTime)(val))))) {
                        this[this.tableSeznam.dat_zmenaColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 18, a string of up to 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort)this.tableSeznam.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.zmenu_provColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.zmenu_provColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.zmenu_provColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Short at position 19.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 ktg_akce {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.ktg_akceColumn]);
                }
                set {
                    object val = this[this.tableSeznam.ktg_akceColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.ktg_akceColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(short)) 
                                || (value != ((short)(val))))) {
                        this[this.tableSeznam.ktg_akceColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 20, a string of up to 6 characters. It is a separate column from skp_akc
            /// (position 58, up to 20) and from skp (position 47, up to 15).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(6, 0)]
            public Telvovio.General.GString skp_akce {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.skp_akceColumn], (ushort)this.tableSeznam.skp_akceColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.skp_akceColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.skp_akceColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.skp_akceColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 21, a string of up to 4 characters, the smallest limit in the table.
            /// psk_akc at position 59 is a different column that allows 20.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(4, 0)]
            public Telvovio.General.GString psk_akce {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.psk_akceColumn], (ushort)this.tableSeznam.psk_akceColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.psk_akceColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.psk_akceColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.psk_akceColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Short at position 22.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
                }
                set {
                    object val = this[this.tableSeznam.aktivitaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.aktivitaColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(short)) 
                                || (value != ((short)(val))))) {
                        this[this.tableSeznam.aktivitaColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 23, a string of up to 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString inv_cis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.inv_cisColumn], (ushort)this.tableSeznam.inv_cisColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.inv_cisColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.inv_cisColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.inv_cisColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 24, a string of up to 5 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(5, 0)]
            public Telvovio.General.GString mandatar {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.mandatarColumn], (ushort)this.tableSeznam.mandatarColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.mandatarColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.mandatarColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.mandatarColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 25, a string of up to 50 characters; nks at position 26 allows only 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50, 0)]
            public Telvovio.General.GString t_nks {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.t_nksColumn], (ushort)this.tableSeznam.t_nksColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.t_nksColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.t_nksColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.t_nksColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 26, a string of up to 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString nks {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nksColumn], (ushort)this.tableSeznam.nksColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.nksColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.nksColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.nksColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 27, a string of up to 63 characters; GLengthAttribute(63, 0) matches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(63, 0)]
            public Telvovio.General.GString xpf_pf {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.xpf_pfColumn], (ushort)this.tableSeznam.xpf_pfColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.xpf_pfColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.xpf_pfColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.xpf_pfColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 28, a string of up to 35 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(35, 0)]
            public Telvovio.General.GString zad {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zadColumn], (ushort)this.tableSeznam.zadColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.zadColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.zadColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.zadColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 29, a string of up to 6 characters, the first of the run cevid, cpp, chp
            /// that share this limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(6, 0)]
            public Telvovio.General.GString cevid {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.cevidColumn], (ushort)this.tableSeznam.cevidColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.cevidColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.cevidColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.cevidColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 30, a string of up to 6 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(6, 0)]
            public Telvovio.General.GString cpp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.cppColumn], (ushort)this.tableSeznam.cppColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.cppColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.cppColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.cppColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 31, a string of up to 6 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(6, 0)]
            public Telvovio.General.GString chp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.chpColumn], (ushort)this.tableSeznam.chpColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.chpColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.chpColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.chpColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 32, a string of up to 13 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(13, 0)]
            public Telvovio.General.GString cip {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.cipColumn], (ushort)this.tableSeznam.cipColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.cipColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.cipColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.cipColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Decimal at position 33. The cell holds a boxed decimal or DBNull, and the setter
            /// compares through GDecimal's != against the unboxed decimal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal c_nato {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.c_natoColumn]);
                }
                set {
                    object val = this[this.tableSeznam.c_natoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.c_natoColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(decimal)) 
                                || (value != ((decimal)(val))))) {
                        this[this.tableSeznam.c_natoColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Decimal at position 34, read and written like c_nato.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal c_ipf {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.c_ipfColumn]);
                }
                set {
                    object val = this[this.tableSeznam.c_ipfColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.c_ipfColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(decimal)) 
                                || (value != ((decimal)(val))))) {
                        this[this.tableSeznam.c_ipfColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 35, first of the five 6-character strings cpps01 to cpps05 at positions 35
            /// to 39.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(6, 0)]
            public Telvovio.General.GString cpps01 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.cpps01Column], (ushort)this.tableSeznam.cpps01Column.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.cpps01Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.cpps01Column] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.cpps01Column] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 36, a string of up to 6 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(6, 0)]
            public Telvovio.General.GString cpps02 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.cpps02Column], (ushort)this.tableSeznam.cpps02Column.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.cpps02Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.cpps02Column] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.cpps02Column] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 37, a string of up to 6 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(6, 0)]
            public Telvovio.General.GString cpps03 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.cpps03Column], (ushort)this.tableSeznam.cpps03Column.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.cpps03Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.cpps03Column] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.cpps03Column] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 38, a string of up to 6 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(6, 0)]
            public Telvovio.General.GString cpps04 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.cpps04Column], (ushort)this.tableSeznam.cpps04Column.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.cpps04Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.cpps04Column] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.cpps04Column] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 39, the last of the cpps run; ixs_pla follows at position 40.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(6, 0)]
            public Telvovio.General.GString cpps05 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.cpps05Column], (ushort)this.tableSeznam.cpps05Column.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.cpps05Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.cpps05Column] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.cpps05Column] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 40, a string of up to 12 characters, the same limit as the other columns
            /// whose names start with ixs_.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_pla {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_plaColumn], (ushort)this.tableSeznam.ixs_plaColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.ixs_plaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_plaColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.ixs_plaColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 41, a string of up to 5 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(5, 0)]
            public Telvovio.General.GString mj {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.mjColumn], (ushort)this.tableSeznam.mjColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.mjColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.mjColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.mjColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Decimal at position 42.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal c_pd {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.c_pdColumn]);
                }
                set {
                    object val = this[this.tableSeznam.c_pdColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.c_pdColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(decimal)) 
                                || (value != ((decimal)(val))))) {
                        this[this.tableSeznam.c_pdColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 43, a string of up to 20 characters; unlike cislo, it is not part of the
            /// key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(20, 0)]
            public Telvovio.General.GString cislo_pd {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.cislo_pdColumn], (ushort)this.tableSeznam.cislo_pdColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.cislo_pdColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.cislo_pdColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.cislo_pdColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 44, a string of up to 20 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(20, 0)]
            public Telvovio.General.GString xpf_nato {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.xpf_natoColumn], (ushort)this.tableSeznam.xpf_natoColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.xpf_natoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.xpf_natoColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.xpf_natoColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 45, a string of up to 6 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(6, 0)]
            public Telvovio.General.GString cis_real {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.cis_realColumn], (ushort)this.tableSeznam.cis_realColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.cis_realColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.cis_realColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.cis_realColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 46, a string of up to 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString prij_dot {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.prij_dotColumn], (ushort)this.tableSeznam.prij_dotColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.prij_dotColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.prij_dotColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.prij_dotColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 47, a string of up to 15 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(15, 0)]
            public Telvovio.General.GString skp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.skpColumn], (ushort)this.tableSeznam.skpColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.skpColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.skpColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.skpColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Decimal at position 48, the last of the four decimal columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal c_celk {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.c_celkColumn]);
                }
                set {
                    object val = this[this.tableSeznam.c_celkColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.c_celkColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(decimal)) 
                                || (value != ((decimal)(val))))) {
                        this[this.tableSeznam.c_celkColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Fourth key column, at position 49, a string of up to 12 characters. Changing it on a
            /// row already in the table changes the key that FindByrokicocisloixs_cia finds the row
            /// under.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_cia {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_ciaColumn], (ushort)this.tableSeznam.ixs_ciaColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.ixs_ciaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_ciaColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.ixs_ciaColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 50, a string of up to 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_fun_akt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_fun_aktColumn], (ushort)this.tableSeznam.ixs_fun_aktColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.ixs_fun_aktColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_fun_aktColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.ixs_fun_aktColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 51, a string of up to 10 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(10, 0)]
            public Telvovio.General.GString ucs {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ucsColumn], (ushort)this.tableSeznam.ucsColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.ucsColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.ucsColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.ucsColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 52, a string of up to 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_fun_zad {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_fun_zadColumn], (ushort)this.tableSeznam.ixs_fun_zadColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.ixs_fun_zadColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_fun_zadColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.ixs_fun_zadColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Short at position 53.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_vzb {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_vzbColumn]);
                }
                set {
                    object val = this[this.tableSeznam.typ_vzbColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.typ_vzbColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(short)) 
                                || (value != ((short)(val))))) {
                        this[this.tableSeznam.typ_vzbColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Short at position 54.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_az {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_azColumn]);
                }
                set {
                    object val = this[this.tableSeznam.priz_azColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_azColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(short)) 
                                || (value != ((short)(val))))) {
                        this[this.tableSeznam.priz_azColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Short at position 55.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_inp {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.stav_inpColumn]);
                }
                set {
                    object val = this[this.tableSeznam.stav_inpColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.stav_inpColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(short)) 
                                || (value != ((short)(val))))) {
                        this[this.tableSeznam.stav_inpColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// The second DateTime column, at position 56.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_mpd {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_mpdColumn]);
                }
                set {
                    object val = this[this.tableSeznam.dat_mpdColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_mpdColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(global::System.DateTime)) 
                                || (value != ((global::System.DateTime)(val))))) {
                        this[this.tableSeznam.dat_mpdColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 57, a string of up to 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_csp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_cspColumn], (ushort)this.tableSeznam.ixs_cspColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.ixs_cspColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_cspColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.ixs_cspColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 58, a string of up to 20 characters. skp_akce at position 20 is the
            /// 6-character column with a similar name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(20, 0)]
            public Telvovio.General.GString skp_akc {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.skp_akcColumn], (ushort)this.tableSeznam.skp_akcColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.skp_akcColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.skp_akcColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.skp_akcColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 59, a string of up to 20 characters, distinct from psk_akce.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(20, 0)]
            public Telvovio.General.GString psk_akc {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.psk_akcColumn], (ushort)this.tableSeznam.psk_akcColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.psk_akcColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.psk_akcColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.psk_akcColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 60, a string of up to 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString upresneni {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.upresneniColumn], (ushort)this.tableSeznam.upresneniColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.upresneniColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.upresneniColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.upresneniColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Short at position 61.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_ram_doh {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_ram_dohColumn]);
                }
                set {
                    object val = this[this.tableSeznam.priz_ram_dohColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_ram_dohColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(short)) 
                                || (value != ((short)(val))))) {
                        this[this.tableSeznam.priz_ram_dohColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Position 62, a string of up to 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_druh_real {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_druh_realColumn], (ushort)this.tableSeznam.ixs_druh_realColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.ixs_druh_realColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_druh_realColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.ixs_druh_realColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Short at position 63.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 rezim_real {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.rezim_realColumn]);
                }
                set {
                    object val = this[this.tableSeznam.rezim_realColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.rezim_realColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(short)) 
                                || (value != ((short)(val))))) {
                        this[this.tableSeznam.rezim_realColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Short at position 64.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 povol_real {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.povol_realColumn]);
                }
                set {
                    object val = this[this.tableSeznam.povol_realColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.povol_realColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(short)) 
                                || (value != ((short)(val))))) {
                        this[this.tableSeznam.povol_realColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Short at position 65, the last short column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_fin {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_finColumn]);
                }
                set {
                    object val = this[this.tableSeznam.priz_finColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_finColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(short)) 
                                || (value != ((short)(val))))) {
                        this[this.tableSeznam.priz_finColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Last column, at position 66, a string of up to 12 characters. A column added after
            /// it needs slot 67, a ColSeznam value of 67 and a larger binVal array.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_csl {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_cslColumn], (ushort)this.tableSeznam.ixs_cslColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.ixs_cslColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_cslColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((val.GetType() != typeof(string)) 
                                || (value != ((string)(val))))) {
                        this[this.tableSeznam.ixs_cslColumn] = value.BaseValue;
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Row the event concerns, as passed by the table's On... overrides; it is the same
            /// object as the base event's e.Row.
            /// </summary>
            private SeznamRow eventRow;

            /// <summary>
            /// Action taken from the base event arguments, such as Add, Change or Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Built by the table for each typed event it raises. The row reference is kept, not
            /// copied.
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
        /// Column positions matching the order in which InitClass adds columns and the binVal slots
        /// in AddSeznamRow, so a value can index ItemArray or the Columns collection directly.
        /// </summary>
        public enum ColSeznam : int {
            /// <summary>
            /// The key columns are rok (0), ico (1), cislo (2) and ixs_cia (49).
            /// </summary>
            rok = 0,
            ico = 1,
            cislo = 2,
            nazev = 3,
            typ = 4,
            adresa1 = 5,
            adresa2 = 6,
            psc = 7,
            adresa3 = 8,
            fin_od = 9,
            fin_do = 10,
            real_od = 11,
            real_do = 12,
            prijmeni = 13,
            jmeno = 14,
            os_cislo = 15,
            telefon = 16,
            dat_zmena = 17,
            zmenu_prov = 18,
            ktg_akce = 19,
            skp_akce = 20,
            psk_akce = 21,
            aktivita = 22,
            inv_cis = 23,
            mandatar = 24,
            t_nks = 25,
            nks = 26,
            xpf_pf = 27,
            zad = 28,
            cevid = 29,
            cpp = 30,
            chp = 31,
            cip = 32,
            c_nato = 33,
            c_ipf = 34,
            cpps01 = 35,
            cpps02 = 36,
            cpps03 = 37,
            cpps04 = 38,
            cpps05 = 39,
            ixs_pla = 40,
            mj = 41,
            c_pd = 42,
            cislo_pd = 43,
            xpf_nato = 44,
            cis_real = 45,
            prij_dot = 46,
            skp = 47,
            c_celk = 48,
            ixs_cia = 49,
            ixs_fun_akt = 50,
            ucs = 51,
            ixs_fun_zad = 52,
            typ_vzb = 53,
            priz_az = 54,
            stav_inp = 55,
            dat_mpd = 56,
            ixs_csp = 57,
            skp_akc = 58,
            psk_akc = 59,
            upresneni = 60,
            priz_ram_doh = 61,
            ixs_druh_real = 62,
            rezim_real = 63,
            povol_real = 64,
            priz_fin = 65,
            ixs_csl = 66,
        }
        
        /// <summary>
        ///Represents the method that handles the <see cref="SeznamRow"/> events.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}

#pragma warning restore 1591
