/*
 * Keeps rows of one 33-column table, Seznam, in a data set derived from GDataSet, and gives typed
 * access to each column. The outer class builds its schema in InitClass. It rebuilds that schema
 * from binary or XML input by wrapping the incoming Seznam table in SeznamDataTable, merging the
 * data and then rebinding its cached references through InitVars. It also rebinds whenever a table
 * is removed. SeznamDataTable creates the columns, keys rows on ixp, lic and por_cislo, caches
 * every column in a field and re-raises row events in typed form. SeznamRow reads and writes
 * columns through those cached fields, so InitClass or InitVars must have run before any row
 * accessor is used.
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
    [global::System.Xml.Serialization.XmlRootAttribute("GDorucenieSATDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class GDorucenieSATDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the Seznam table. InitClass sets it when the schema is built, and
        /// InitVars reassigns it by looking up the name Seznam in Tables. After that table is
        /// removed from the collection it becomes null.
        /// </summary>
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// Returns the cached field instead of looking in Tables, so it shows the result of the
        /// last InitClass or InitVars call. Browsable false hides it from property grids. Content
        /// visibility tells designer serialization to write the table's contents rather than the
        /// reference.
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
        /// Overrides the base property with a backing field in this class. Clone copies it to the
        /// clone by hand. The two deserialization paths ignore it and ask
        /// DetermineSchemaSerializationMode which mode the incoming data used.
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
        /// Starts at IncludeSchema, and InitClass sets the same value again. A newly built data set
        /// therefore carries its schema along with its data unless a caller changes the mode.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// BeginInit and EndInit bracket InitClass so the table and its columns are added as one
        /// initialization. The SchemaChanged handler is attached afterwards to both Tables and
        /// Relations. For example, Tables.Remove on Seznam raises a Remove action, InitVars then
        /// finds no table with that name, and the Seznam property returns null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GDorucenieSATDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Passing false to the base constructor stops it from building the schema itself. This
        /// constructor rebuilds schema and data from info along one of two paths, depending on how
        /// the data set was serialized.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GDorucenieSATDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
            base(info, context, false) {
            // On the binary path no XML schema text is read here. InitVars(false) only looks up
            // the Seznam table and skips the table's own InitVars, because the SeznamDataTable
            // serialization constructor calls that itself.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                // Returning here skips both the XML schema handling and the GetSerializationData
                // call below. The handler attached just above is therefore the only other step on
                // the binary path.
                return;
            }
            // The schema arrives as an XML string stored under the key XmlSchema.
            // SerializationInfo.GetValue throws when a key is missing, so a payload on this path
            // must contain that entry.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema the schema text is first loaded into a plain DataSet, so the
            // Seznam table can be rebuilt as a SeznamDataTable instead of a plain DataTable. With
            // any other mode the schema is read straight into this instance.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // The internal SeznamDataTable constructor copies only settings, never columns.
                // Adding that empty typed table under the name Seznam first lets Merge below add
                // its columns and constraints to it, so its rows are created as SeznamRow.
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // The data-set level name, prefix, namespace, locale, case sensitivity and
                // constraint setting are copied from the loaded schema before the merge. The
                // merged table then sits in a data set with the incoming settings rather than the
                // base defaults.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add adds whatever
                // columns, constraints or tables this instance lacks. InitVars afterwards binds
                // the column fields to the columns Merge created. Without it, every row accessor
                // would dereference null column fields.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            } else {
                // Reads the schema text into this instance directly, without the plain-DataSet
                // step used for IncludeSchema.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Reads the row data from info once the schema is in place. The order matters because
            // incoming rows need their columns to exist.
            this.GetSerializationData(info, context);
            // The handler is attached only after loading, so any table removal that happens during
            // loading does not call InitVars.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Rebuilds the schema the same way the public constructor does, but does not attach the
        /// SchemaChanged handler. InitClass adds a table named Seznam, and DataTableCollection.Add
        /// throws a duplicate-name error if one is already there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// The base Clone produces an instance of this type that has the same schema and no rows.
        /// InitVars then points the clone's tableSeznam and column fields at the clone's own Seznam
        /// table. The mode is copied explicitly because it lives in a field of this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GDorucenieSATDataSet cln = ((GDorucenieSATDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps designer serialization from writing the Tables collection. The
        /// constructors recreate those tables themselves.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Returning false keeps designer serialization from writing the Relations collection. This
        /// data set defines no relations of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Runs when the data set is read through IXmlSerializable. It chooses between two paths by
        /// asking the reader which schema mode the XML was written with, the same split the
        /// serialization constructor makes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the existing tables and data, so the content is rebuilt from the
                // incoming XML instead of being merged into old rows. Everything from here to the
                // InitVars call mirrors the IncludeSchema branch of the serialization constructor.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on the plain data set takes both the inline schema and the data from the
                // reader. The later Merge therefore brings over columns and rows together.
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
                // Without an inline schema, the XML is read into the existing typed schema.
                // InitVars then rebinds the table and column fields to whichever table is now
                // named Seznam.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces this data set's schema as an XmlSchema object by writing it out as XML into
        /// memory and parsing it back. GetTypedDataSetSchema and GetTypedTableSchema both rely on
        /// it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Writing left the stream positioned at its end. Rewinding to 0 lets XmlSchema.Read
            // parse from the first byte instead of finding an empty document.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shortcut used by Clone, ReadXmlSerializable, the XML deserialization path and
        /// SchemaChanged. It passes true, so the table's column fields are rebound too whenever the
        /// table exists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// A missing table gives null, and the table's own InitVars is then skipped. If a table
        /// named Seznam exists but is not a SeznamDataTable, the cast throws InvalidCastException.
        /// UpdateFromNamespace(true) on the base class runs in every case, null table included.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Sets the data-set level settings before adding the table, so the new table inherits this
        /// namespace and the en-US locale. EnforceConstraints false means the primary key on Seznam
        /// is not checked while rows are added or loaded into this data set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GDorucenieSATDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Wfl.GWflWfldprj/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // A single SeznamDataTable is created and added here, and the field keeps a reference
            // to it. InitVars later rereads the same table by name.
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
			// These three base-class fields are assigned only here, at the end of InitClass. The
			// serialization constructor and ReadXmlSerializable never call InitClass, so they do
			// not assign these fields.
			this.m_ixsxme="Wfl.GWflWfldprj";
			this.m_xmeta_ver = 1;
			this.m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Returning false tells designer serialization, which finds ShouldSerialize methods by
        /// name even when they are private, not to write the Seznam property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        /// <summary>
        /// Only Remove actions rebind; additions and refreshes are ignored. A table added under the
        /// name Seznam after a removal is therefore not picked up until some other code calls
        /// InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Builds the XML schema type that describes this data set when it appears inside other
        /// XML. The type is a sequence with a single any element in the data set's namespace. The
        /// full data set schema is added to xs unless xs already holds a schema whose written form
        /// matches it. The new instance exists only to supply the namespace and the schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            GDorucenieSATDataSet ds = new GDorucenieSATDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Only schemas sharing the target namespace are compared. If none share it, control
            // goes straight to xs.Add below.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // The data set's own schema is written into s1 once. Each candidate in the
                    // loop is then written into s2 and compared with it.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is reused for every candidate, so truncating it keeps bytes of the
                        // previous schema from being mixed into the next comparison.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Different lengths cannot match, so the byte loop runs only for equal
                        // lengths. For example, two 1200-byte schemas that first differ at byte 40
                        // leave the loop with s1.Position at 40, not 1200, and the search moves on
                        // to the next candidate.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop body is empty; the condition does all the work. Each test
                            // reads one byte from each stream and stops at the first unequal pair
                            // or once s1 is used up.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match. The type is returned
                            // without adding anything, so xs does not get a second copy of the
                            // schema.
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
            // Reached when no schema in xs shares the target namespace or none of those that do
            // matched. The data set schema is registered in the caller's set before the type is
            // returned.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        /// Hides the inherited Tables from designer serialization while still returning the base
        /// collection. Code reading Tables through this type sees the same tables as through
        /// DataSet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Hides the inherited Relations from designer serialization in the same way and returns
        /// the base collection unchanged.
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
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamRow> {
              
            /// <summary>
            /// Each column field is filled by InitClass when the table builds its own schema, or by
            /// InitVars when columns already exist. The matching Column properties return these
            /// fields as they are, so they stay null until one of the two has run.
            /// </summary>
            private global::System.Data.DataColumn columnixp;
              
            /// <summary>
            /// Second part of the primary key: a string of at most 4 characters that must not be
            /// null.
            /// </summary>
            private global::System.Data.DataColumn columnlic;
              
            private global::System.Data.DataColumn columnsxs;
              
            /// <summary>
            /// Third part of the primary key and one of only two int columns. The other is
            /// por_cislo_mail. The remaining numeric columns are short.
            /// </summary>
            private global::System.Data.DataColumn columnpor_cislo;

            /// <summary>
            /// Holds a string of at most 4 characters, the same limit as lic, but unlike lic it
            /// accepts null.
            /// </summary>
            private global::System.Data.DataColumn columnlic_mail;

            private global::System.Data.DataColumn columnpor_cislo_mail;

            private global::System.Data.DataColumn columnixs_esu;

            private global::System.Data.DataColumn columnlic_zast;

            /// <summary>
            /// A short column with no length rule. SeznamRow exposes it as GInt16.
            /// </summary>
            private global::System.Data.DataColumn columnpor_zast;

            private global::System.Data.DataColumn columntyp_esu;

            private global::System.Data.DataColumn columnesu_txt;

            private global::System.Data.DataColumn columnzast_txt;

            private global::System.Data.DataColumn columnid_dorucenky;

            /// <summary>
            /// First of five DateTime columns. The others are dat_potvrz, dat_zmena,
            /// eSAT_DatumOdeslani and eSAT_DatumDoruceni.
            /// </summary>
            private global::System.Data.DataColumn columndat_odes;

            /// <summary>
            /// Of the non-key columns, only this one and zast_txt refuse null in InitClass.
            /// </summary>
            private global::System.Data.DataColumn columns_dor;

            private global::System.Data.DataColumn columns_dor_txt;

            private global::System.Data.DataColumn columndat_potvrz;

            private global::System.Data.DataColumn columnstav_dz;

            private global::System.Data.DataColumn columnstav_dz_txt;

            private global::System.Data.DataColumn columndat_zmena;

            private global::System.Data.DataColumn columnchyba;

            private global::System.Data.DataColumn columns_dor_new;

            private global::System.Data.DataColumn columns_dor_new_txt;

            private global::System.Data.DataColumn columnstav_dz_new;

            private global::System.Data.DataColumn columnstav_dz_new_txt;

            private global::System.Data.DataColumn columneSAT_SpisovyUzel;

            private global::System.Data.DataColumn columneSAT_AgendovyIdentifikator;

            private global::System.Data.DataColumn columneSAT_TypZpravy;

            private global::System.Data.DataColumn columneSAT_StavOdeslani;

            private global::System.Data.DataColumn columneSAT_DatumOdeslani;

            private global::System.Data.DataColumn columneSAT_DatumDoruceni;

            private global::System.Data.DataColumn columneSAT_ChybaOdeslani;

            /// <summary>
            /// Last column in the table. Its position matches the last element of the AddSeznamRow
            /// value array and the last ColSeznam member.
            /// </summary>
            private global::System.Data.DataColumn columnje_OK; 

            /// <summary>
            /// First of the three primary key columns: a string of at most 12 characters that must
            /// not be null. InitClass also uses it as the first key component, and
            /// FindByixplicpor_cislo takes it as its first argument.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            /// <summary>
            /// Column for the second key component. InitClass limits it to 4 characters and forbids
            /// null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn licColumn {
                get {
                    return this.columnlic;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sxsColumn {
                // An optional string column limited to 25 characters.
                get {
                    return this.columnsxs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cisloColumn {
                // Column for the third key component, typed int and not nullable. Find compares it
                // with the boxed int passed to FindByixplicpor_cislo.
                get {
                    return this.columnpor_cislo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lic_mailColumn {
                get {
                    return this.columnlic_mail;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cislo_mailColumn {
                // Int column without a null rule, unlike por_cislo with which it shares its type.
                get {
                    return this.columnpor_cislo_mail;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esuColumn {
                // An optional string column limited to 12 characters, the same limit as ixp.
                get {
                    return this.columnixs_esu;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lic_zastColumn {
                get {
                    return this.columnlic_zast;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_zastColumn {
                get {
                    return this.columnpor_zast;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_esuColumn {
                // Short column; its value comes back through SeznamRow.typ_esu as GInt16.
                get {
                    return this.columntyp_esu;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn esu_txtColumn {
                // A string column with no MaxLength set, so it keeps the DataColumn default of -1.
                get {
                    return this.columnesu_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zast_txtColumn {
                // Non-nullable string of at most 25 characters. A row built by the parameterless
                // AddSeznamRow leaves it unset.
                get {
                    return this.columnzast_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_dorucenkyColumn {
                // Optional string column limited to 30 characters, the longest limit in the table.
                get {
                    return this.columnid_dorucenky;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_odesColumn {
                get {
                    return this.columndat_odes;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_dorColumn {
                // Short column that InitClass marks as not nullable.
                get {
                    return this.columns_dor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_dor_txtColumn {
                get {
                    return this.columns_dor_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_potvrzColumn {
                // Optional DateTime column.
                get {
                    return this.columndat_potvrz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_dzColumn {
                get {
                    return this.columnstav_dz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_dz_txtColumn {
                get {
                    return this.columnstav_dz_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    // Optional DateTime column. Its name is also the caption InitClass gives the
                    // two eSAT date columns.
                    return this.columndat_zmena;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn chybaColumn {
                get {
                    return this.columnchyba;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_dor_newColumn {
                get {
                    // Short column with a matching text column, s_dor_new_txt. The same pairing
                    // appears for s_dor, stav_dz and stav_dz_new.
                    return this.columns_dor_new;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_dor_new_txtColumn {
                get {
                    return this.columns_dor_new_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_dz_newColumn {
                get {
                    return this.columnstav_dz_new;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_dz_new_txtColumn {
                get {
                    return this.columnstav_dz_new_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn eSAT_SpisovyUzelColumn {
                get {
                    // First of seven columns whose names start with eSAT_. None of them has a
                    // length or null rule.
                    return this.columneSAT_SpisovyUzel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn eSAT_AgendovyIdentifikatorColumn {
                get {
                    return this.columneSAT_AgendovyIdentifikator;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn eSAT_TypZpravyColumn {
                get {
                    return this.columneSAT_TypZpravy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn eSAT_StavOdeslaniColumn {
                get {
                    return this.columneSAT_StavOdeslani;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn eSAT_DatumOdeslaniColumn {
                // DateTime column whose Caption InitClass sets to dat_zmena, so anything
                // displaying captions shows that text instead of the column name.
                get {
                    return this.columneSAT_DatumOdeslani;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn eSAT_DatumDoruceniColumn {
                // DateTime column whose Caption is also set to dat_zmena.
                get {
                    return this.columneSAT_DatumDoruceni;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn eSAT_ChybaOdeslaniColumn {
                get {
                    return this.columneSAT_ChybaOdeslani;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn je_OKColumn {
                // Short column at the last ordinal of the table.
                get {
                    return this.columnje_OK;
                }
            }

            /// <summary>
            /// Number of rows read through the Rows wrapper. Browsable false hides it from property
            /// grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Typed indexer that reads the row at a position through the Rows wrapper and casts
            /// it. The cast works because NewRowFromBuilder makes every row of this table a
            /// SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Raised from OnRowChanging after the base DataTable has raised its own RowChanging
            /// event, with the row passed as SeznamRow.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            /// <summary>
            /// Raised from OnRowChanged after the base RowChanged event.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            /// <summary>
            /// Raised from OnRowDeleting after the base RowDeleting event.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            /// <summary>
            /// Raised from OnRowDeleted after the base RowDeleted event.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowDeleted;

            /// <summary>
            /// The name is set before InitClass runs, so the columns and the PrimaryKey constraint
            /// are created in a table already named Seznam. The outer class's InitVars finds the
            /// table by this name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Used only when rebuilding from a loaded schema. It copies settings but no columns;
            /// Merge adds those afterwards. table.DataSet is read without a check, so the source
            /// table must belong to a data set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity, locale and namespace are copied only when they differ from the
                // owning data set. For example, a source table with the same locale as its data
                // set keeps inheriting the locale rather than fixing it.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Cultures are compared by their string form, which for CultureInfo is the culture
                // name.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied without comparing them with the data set's
                // values.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// The base DataTable constructor restores columns and rows from info. InitVars then
            /// binds the column fields to those restored columns by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds a row already created by this table, normally with NewSeznamRow, through the
            /// Rows wrapper. AddSeznamRow with column values builds the row itself instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Looks up a row by its primary key. The values are packed in the order ixp, lic,
            /// por_cislo, which must match the column order of the PrimaryKey constraint in
            /// InitClass. The int argument is boxed so it compares equal to the int stored in
            /// por_cislo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByixplicpor_cislo(string ixp, string lic, int por_cislo) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixp,
                            lic,
                            por_cislo})));
            }
            
            /// <summary>
            /// The non-generic enumerator walks the same Rows wrapper as the generic GetEnumerator
            /// below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The base Clone creates the copy through CreateInstance. InitVars then binds the
            /// copy's column fields to the copy's own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable calls this when it needs a new table of this type, for example while
            /// cloning. Returning SeznamDataTable keeps such copies typed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Finds each column by name and stores it in its field. A missing column leaves its
            /// field null, and every SeznamRow accessor for that column then fails with a
            /// NullReferenceException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnlic = base.Columns["lic"];
                this.columnsxs = base.Columns["sxs"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columnlic_mail = base.Columns["lic_mail"];
                this.columnpor_cislo_mail = base.Columns["por_cislo_mail"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columnlic_zast = base.Columns["lic_zast"];
                this.columnpor_zast = base.Columns["por_zast"];
                this.columntyp_esu = base.Columns["typ_esu"];
                this.columnesu_txt = base.Columns["esu_txt"];
                this.columnzast_txt = base.Columns["zast_txt"];
                this.columnid_dorucenky = base.Columns["id_dorucenky"];
                this.columndat_odes = base.Columns["dat_odes"];
                this.columns_dor = base.Columns["s_dor"];
                this.columns_dor_txt = base.Columns["s_dor_txt"];
                this.columndat_potvrz = base.Columns["dat_potvrz"];
                this.columnstav_dz = base.Columns["stav_dz"];
                this.columnstav_dz_txt = base.Columns["stav_dz_txt"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnchyba = base.Columns["chyba"];
                this.columns_dor_new = base.Columns["s_dor_new"];
                this.columns_dor_new_txt = base.Columns["s_dor_new_txt"];
                this.columnstav_dz_new = base.Columns["stav_dz_new"];
                this.columnstav_dz_new_txt = base.Columns["stav_dz_new_txt"];
                this.columneSAT_SpisovyUzel = base.Columns["eSAT_SpisovyUzel"];
                this.columneSAT_AgendovyIdentifikator = base.Columns["eSAT_AgendovyIdentifikator"];
                this.columneSAT_TypZpravy = base.Columns["eSAT_TypZpravy"];
                this.columneSAT_StavOdeslani = base.Columns["eSAT_StavOdeslani"];
                this.columneSAT_DatumOdeslani = base.Columns["eSAT_DatumOdeslani"];
                this.columneSAT_DatumDoruceni = base.Columns["eSAT_DatumDoruceni"];
                this.columneSAT_ChybaOdeslani = base.Columns["eSAT_ChybaOdeslani"];
                this.columnje_OK = base.Columns["je_OK"];
            }
            
            /// <summary>
            /// Builds all 33 columns in a fixed order, which is also the order of ColSeznam and of
            /// the AddSeznamRow value array. After the columns, it adds the primary key and the
            /// length, null and caption settings.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Every column maps to an XML element, and no expression is given, so each holds
                // stored values rather than computed ones.
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnlic = new global::System.Data.DataColumn("lic", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic);
                this.columnsxs = new global::System.Data.DataColumn("sxs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsxs);
                // por_cislo is int while the other numeric codes such as por_zast and typ_esu are
                // short. The matching SeznamRow properties use GInt32 and GInt16 accordingly.
                this.columnpor_cislo = new global::System.Data.DataColumn("por_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columnlic_mail = new global::System.Data.DataColumn("lic_mail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic_mail);
                this.columnpor_cislo_mail = new global::System.Data.DataColumn("por_cislo_mail", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo_mail);
                this.columnixs_esu = new global::System.Data.DataColumn("ixs_esu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columnlic_zast = new global::System.Data.DataColumn("lic_zast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic_zast);
                this.columnpor_zast = new global::System.Data.DataColumn("por_zast", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_zast);
                this.columntyp_esu = new global::System.Data.DataColumn("typ_esu", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_esu);
                this.columnesu_txt = new global::System.Data.DataColumn("esu_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnesu_txt);
                this.columnzast_txt = new global::System.Data.DataColumn("zast_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzast_txt);
                this.columnid_dorucenky = new global::System.Data.DataColumn("id_dorucenky", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_dorucenky);
                this.columndat_odes = new global::System.Data.DataColumn("dat_odes", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_odes);
                this.columns_dor = new global::System.Data.DataColumn("s_dor", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_dor);
                this.columns_dor_txt = new global::System.Data.DataColumn("s_dor_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_dor_txt);
                this.columndat_potvrz = new global::System.Data.DataColumn("dat_potvrz", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_potvrz);
                this.columnstav_dz = new global::System.Data.DataColumn("stav_dz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_dz);
                this.columnstav_dz_txt = new global::System.Data.DataColumn("stav_dz_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_dz_txt);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnchyba = new global::System.Data.DataColumn("chyba", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnchyba);
                this.columns_dor_new = new global::System.Data.DataColumn("s_dor_new", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_dor_new);
                this.columns_dor_new_txt = new global::System.Data.DataColumn("s_dor_new_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_dor_new_txt);
                this.columnstav_dz_new = new global::System.Data.DataColumn("stav_dz_new", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_dz_new);
                this.columnstav_dz_new_txt = new global::System.Data.DataColumn("stav_dz_new_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_dz_new_txt);
                this.columneSAT_SpisovyUzel = new global::System.Data.DataColumn("eSAT_SpisovyUzel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columneSAT_SpisovyUzel);
                this.columneSAT_AgendovyIdentifikator = new global::System.Data.DataColumn("eSAT_AgendovyIdentifikator", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columneSAT_AgendovyIdentifikator);
                this.columneSAT_TypZpravy = new global::System.Data.DataColumn("eSAT_TypZpravy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columneSAT_TypZpravy);
                this.columneSAT_StavOdeslani = new global::System.Data.DataColumn("eSAT_StavOdeslani", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columneSAT_StavOdeslani);
                this.columneSAT_DatumOdeslani = new global::System.Data.DataColumn("eSAT_DatumOdeslani", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columneSAT_DatumOdeslani);
                this.columneSAT_DatumDoruceni = new global::System.Data.DataColumn("eSAT_DatumDoruceni", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columneSAT_DatumDoruceni);
                this.columneSAT_ChybaOdeslani = new global::System.Data.DataColumn("eSAT_ChybaOdeslani", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columneSAT_ChybaOdeslani);
                this.columnje_OK = new global::System.Data.DataColumn("je_OK", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnje_OK);
                // Passing true as the last argument makes this unique constraint the table's
                // primary key, which FindByixplicpor_cislo relies on. The key covers ixp, lic and
                // por_cislo in that order.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixp,
                                this.columnlic,
                                this.columnpor_cislo}, true));
                // Applied after the columns exist. MaxLength makes DataColumn reject longer
                // strings; for example, a 13-character ixp is refused. Columns given no MaxLength
                // keep -1, meaning no limit.
                this.columnixp.AllowDBNull = false;
                this.columnixp.MaxLength = 12;
                this.columnlic.AllowDBNull = false;
                this.columnlic.MaxLength = 4;
                this.columnsxs.MaxLength = 25;
                this.columnpor_cislo.AllowDBNull = false;
                this.columnlic_mail.MaxLength = 4;
                this.columnixs_esu.MaxLength = 12;
                this.columnlic_zast.MaxLength = 4;
                // zast_txt and s_dor are the only non-key columns that forbid null. A row added
                // without them can fail once constraints are enforced.
                this.columnzast_txt.AllowDBNull = false;
                this.columnzast_txt.MaxLength = 25;
                this.columnid_dorucenky.MaxLength = 30;
                this.columns_dor.AllowDBNull = false;
                // Only the captions change; both columns keep their own names, which InitVars and
                // the row properties use.
                this.columneSAT_DatumOdeslani.Caption = "dat_zmena";
                this.columneSAT_DatumDoruceni.Caption = "dat_zmena";
            }
            
            /// <summary>
            /// Creates a detached SeznamRow tied to this table's schema. It still has to be added,
            /// for example with AddSeznamRow(row).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this to create each row object, so NewRow and every loaded row
            /// produce SeznamRow. The casts in the indexer and the event overrides depend on this.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            /// <summary>
            /// The base handlers run first, then the typed event is raised with a new
            /// SeznamRowChangeEvent that carries the same row and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order for changing: base RowChanging first, then SeznamRowChanging. An
            /// exception thrown by a base handler stops the typed event from being raised.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// After a delete, the typed event gets the deleted row. Reading its columns is limited
            /// by the row's Deleted state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the deletion takes effect, after the base RowDeleting handlers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row from the collection through the Rows wrapper. This detaches the row
            /// instead of marking it Deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Builds the XML schema type for this table when it appears on its own in XML. The
            /// content is any XSD schema elements, followed by at least one diffgram element. Two
            /// fixed attributes name the namespace and the table type. Like the data-set method, it
            /// adds the full data set schema to xs unless an identical one is already present.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GDorucenieSATDataSet ds = new GDorucenieSATDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // Optional inline schema elements, zero to unbounded, validated laxly, so they are
                // checked only where a definition is available.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // At least one element from the diffgram namespace must follow, also validated
                // laxly.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                // The namespace attribute is fixed to the data set's own namespace, which the
                // temporary instance above supplies from InitClass.
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                // Fixes the tableTypeName attribute to the name of this table class.
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // From here on the logic matches GetTypedDataSetSchema. Equal byte length plus a
                // byte loop that reaches the end counts as a match, and the type is returned
                // without adding the schema.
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
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Each access creates a new GDataRowCollection of SeznamRow around the base row
            /// collection. Count, the indexer, Find, Add, Remove and the enumerators all go through
            /// such a wrapper.
            /// </summary>
            public new Telvovio.General.GDataRowCollection<SeznamRow> Rows { 
                get { 
                    return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }

            /// <summary>
            /// Creates, fills and adds a row in one call. Each argument corresponds to one column
            /// in table order, and a null argument becomes null in the value array. The new row is
            /// returned after it has been added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GString ixp, Telvovio.General.GString lic, Telvovio.General.GString sxs, Telvovio.General.GInt32 por_cislo, Telvovio.General.GString lic_mail, Telvovio.General.GInt32 por_cislo_mail, Telvovio.General.GString ixs_esu, Telvovio.General.GString lic_zast, Telvovio.General.GInt16 por_zast, Telvovio.General.GInt16 typ_esu, Telvovio.General.GString esu_txt, Telvovio.General.GString zast_txt, Telvovio.General.GString id_dorucenky, Telvovio.General.GDateTime dat_odes, Telvovio.General.GInt16 s_dor, Telvovio.General.GString s_dor_txt, Telvovio.General.GDateTime dat_potvrz, Telvovio.General.GInt16 stav_dz, Telvovio.General.GString stav_dz_txt, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString chyba, Telvovio.General.GInt16 s_dor_new, Telvovio.General.GString s_dor_new_txt, Telvovio.General.GInt16 stav_dz_new, Telvovio.General.GString stav_dz_new_txt, Telvovio.General.GString eSAT_SpisovyUzel, Telvovio.General.GString eSAT_AgendovyIdentifikator, Telvovio.General.GString eSAT_TypZpravy, Telvovio.General.GString eSAT_StavOdeslani, Telvovio.General.GDateTime eSAT_DatumOdeslani, Telvovio.General.GDateTime eSAT_DatumDoruceni, Telvovio.General.GString eSAT_ChybaOdeslani, Telvovio.General.GInt16 je_OK) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                // Entries must follow the column order set up in InitClass, because ItemArray
                // assigns values by position. Swapping two entries would, for example, put lic
                // into ixp. Each non-null argument contributes its DbValue.
                object[] columnValuesArray = new object[] {
                        (ixp != null) ? ixp.DbValue : null,
                        (lic != null) ? lic.DbValue : null,
                        (sxs != null) ? sxs.DbValue : null,
                        (por_cislo != null) ? por_cislo.DbValue : null,
                        (lic_mail != null) ? lic_mail.DbValue : null,
                        (por_cislo_mail != null) ? por_cislo_mail.DbValue : null,
                        (ixs_esu != null) ? ixs_esu.DbValue : null,
                        (lic_zast != null) ? lic_zast.DbValue : null,
                        (por_zast != null) ? por_zast.DbValue : null,
                        (typ_esu != null) ? typ_esu.DbValue : null,
                        (esu_txt != null) ? esu_txt.DbValue : null,
                        (zast_txt != null) ? zast_txt.DbValue : null,
                        (id_dorucenky != null) ? id_dorucenky.DbValue : null,
                        (dat_odes != null) ? dat_odes.DbValue : null,
                        (s_dor != null) ? s_dor.DbValue : null,
                        (s_dor_txt != null) ? s_dor_txt.DbValue : null,
                        (dat_potvrz != null) ? dat_potvrz.DbValue : null,
                        (stav_dz != null) ? stav_dz.DbValue : null,
                        (stav_dz_txt != null) ? stav_dz_txt.DbValue : null,
                        (dat_zmena != null) ? dat_zmena.DbValue : null,
                        (chyba != null) ? chyba.DbValue : null,
                        (s_dor_new != null) ? s_dor_new.DbValue : null,
                        (s_dor_new_txt != null) ? s_dor_new_txt.DbValue : null,
                        (stav_dz_new != null) ? stav_dz_new.DbValue : null,
                        (stav_dz_new_txt != null) ? stav_dz_new_txt.DbValue : null,
                        (eSAT_SpisovyUzel != null) ? eSAT_SpisovyUzel.DbValue : null,
                        (eSAT_AgendovyIdentifikator != null) ? eSAT_AgendovyIdentifikator.DbValue : null,
                        (eSAT_TypZpravy != null) ? eSAT_TypZpravy.DbValue : null,
                        (eSAT_StavOdeslani != null) ? eSAT_StavOdeslani.DbValue : null,
                        (eSAT_DatumOdeslani != null) ? eSAT_DatumOdeslani.DbValue : null,
                        (eSAT_DatumDoruceni != null) ? eSAT_DatumDoruceni.DbValue : null,
                        (eSAT_ChybaOdeslani != null) ? eSAT_ChybaOdeslani.DbValue : null,
                        (je_OK != null) ? je_OK.DbValue : null};
                // ItemArray writes all 33 values at once. A null entry leaves that column at its
                // default value, which is DBNull for these columns.
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            /// <summary>
            /// Adds a row with every column at its default. The key columns and zast_txt, which
            /// forbid null, are still unset at this point.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            /// <summary>
            /// The typed enumerator walks rows through the Rows wrapper, so foreach over the table
            /// yields SeznamRow. It is virtual so derived tables can replace it.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Owning table, cached once so each property can reach its column field without
            /// casting Table on every access.
            /// </summary>
            private SeznamDataTable tableSeznam;

            /// <summary>
            /// The builder supplies the table, and the cast works because only SeznamDataTable
            /// creates these rows through NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12,0)]
            public Telvovio.General.GString ixp {
                get {
                    // Hands the raw stored value, DBNull included, to GString.Parse together with
                    // the column's MaxLength as ushort and the flag true. For ixp the length
                    // passed is 12.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixpColumn], (ushort)tableSeznam.ixpColumn.MaxLength, true);
                }
                set {
                    global::System.Object currentValue1 = this[this.tableSeznam.ixpColumn];
                    // A null reference and a value whose IsNull is set are treated the same way.
                    // Both store DBNull, and the write is skipped when the cell already holds
                    // DBNull.
                    if ((value == null) || value.IsNull) {
                        if ((currentValue1 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String newValue2 = value.BaseValue;
                        // Writes only when the stored value is not a string, as with DBNull, or
                        // differs from the new one. For example, stored ABC and new ABC skip the
                        // write and the change events it would raise, while new abc is written
                        // because string comparison is case-sensitive. Changing ixp changes the
                        // row's key, so Find must then be called with the new value.
                        if (((currentValue1.GetType() != typeof(string)) 
                                    || (newValue2 != ((string)(currentValue1))))) {
                            this[this.tableSeznam.ixpColumn] = newValue2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(4,0)]
            public Telvovio.General.GString lic {
                get {
                    // Same parse as ixp, with 4 passed as the length because InitClass sets lic's
                    // MaxLength to 4.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.licColumn], (ushort)tableSeznam.licColumn.MaxLength, true);
                }
                set {
                    global::System.Object currentValue1 = this[this.tableSeznam.licColumn];
                    // Setting lic to null stores DBNull even though the column forbids null; the
                    // key column still needs a value before constraints are checked.
                    if ((value == null) || value.IsNull) {
                        if ((currentValue1 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.licColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String newValue2 = value.BaseValue;
                        // Comparing before writing avoids an assignment to a key column that would
                        // leave its value unchanged. A real change moves the row to a different
                        // key in FindByixplicpor_cislo.
                        if (((currentValue1.GetType() != typeof(string)) 
                                    || (newValue2 != ((string)(currentValue1))))) {
                            this[this.tableSeznam.licColumn] = newValue2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(25,0)]
            public Telvovio.General.GString sxs {
                get {
                    // sxs passes 25 as its length; like every string property, the getter reads
                    // the limit from the column rather than from the GLengthAttribute on the
                    // property.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.sxsColumn], (ushort)tableSeznam.sxsColumn.MaxLength, true);
                }
                set {
                    global::System.Object currentValue1 = this[this.tableSeznam.sxsColumn];
                    if ((value == null) || value.IsNull) {
                        if ((currentValue1 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.sxsColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String newValue2 = value.BaseValue;
                        if (((currentValue1.GetType() != typeof(string)) 
                                    || (newValue2 != ((string)(currentValue1))))) {
                            this[this.tableSeznam.sxsColumn] = newValue2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 por_cislo {
                get {
                    // Numeric columns are parsed from the raw value without a length. A DBNull
                    // cell goes to GInt32.Parse like any other value.
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.por_cisloColumn]);
                }
                set {
                    global::System.Object currentValue1 = this[this.tableSeznam.por_cisloColumn];
                    if ((value == null) || value.IsNull) {
                        if ((currentValue1 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.por_cisloColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int32 newValue2 = value.BaseValue;
                        // Compares as int after the type check. For example, stored 7 and new 7
                        // skip the write, stored DBNull and new 7 write it. The check also avoids
                        // an invalid cast when the cell holds DBNull.
                        if (((currentValue1.GetType() != typeof(int)) 
                                    || (newValue2 != ((int)(currentValue1))))) {
                            this[this.tableSeznam.por_cisloColumn] = newValue2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(4,0)]
            public Telvovio.General.GString lic_mail {
                get {
                    // Same parse as lic, with a length of 4.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.lic_mailColumn], (ushort)tableSeznam.lic_mailColumn.MaxLength, true);
                }
                set {
                    global::System.Object currentValue1 = this[this.tableSeznam.lic_mailColumn];
                    if ((value == null) || value.IsNull) {
                        if ((currentValue1 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.lic_mailColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String newValue2 = value.BaseValue;
                        if (((currentValue1.GetType() != typeof(string)) 
                                    || (newValue2 != ((string)(currentValue1))))) {
                            this[this.tableSeznam.lic_mailColumn] = newValue2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 por_cislo_mail {
                get {
                    // Parsed as GInt32 like por_cislo; this column is not part of the key and may
                    // be DBNull.
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.por_cislo_mailColumn]);
                }
                set {
                    global::System.Object currentValue1 = this[this.tableSeznam.por_cislo_mailColumn];
                    if ((value == null) || value.IsNull) {
                        if ((currentValue1 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.por_cislo_mailColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int32 newValue2 = value.BaseValue;
                        // Same int comparison as por_cislo. The short-circuit on the type check
                        // keeps the int cast from running on DBNull.
                        if (((currentValue1.GetType() != typeof(int)) 
                                    || (newValue2 != ((int)(currentValue1))))) {
                            this[this.tableSeznam.por_cislo_mailColumn] = newValue2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12,0)]
            public Telvovio.General.GString ixs_esu {
                get {
                    // Passes 12 as the length, the MaxLength InitClass sets for this column.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_esuColumn], (ushort)tableSeznam.ixs_esuColumn.MaxLength, true);
                }
                set {
                    global::System.Object currentValue1 = this[this.tableSeznam.ixs_esuColumn];
                    if ((value == null) || value.IsNull) {
                        if ((currentValue1 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_esuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String newValue2 = value.BaseValue;
                        if (((currentValue1.GetType() != typeof(string)) 
                                    || (newValue2 != ((string)(currentValue1))))) {
                            this[this.tableSeznam.ixs_esuColumn] = newValue2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(4,0)]
            public Telvovio.General.GString lic_zast {
                get {
                    // Passes 4 as the length, like lic and lic_mail.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.lic_zastColumn], (ushort)tableSeznam.lic_zastColumn.MaxLength, true);
                }
                set {
                    global::System.Object currentValue1 = this[this.tableSeznam.lic_zastColumn];
                    if ((value == null) || value.IsNull) {
                        if ((currentValue1 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.lic_zastColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String newValue2 = value.BaseValue;
                        if (((currentValue1.GetType() != typeof(string)) 
                                    || (newValue2 != ((string)(currentValue1))))) {
                            this[this.tableSeznam.lic_zastColumn] = newValue2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 por_zast {
                get {
                    // Short columns use GInt16.Parse on the raw value, with no length.
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.por_zastColumn]);
                }
                set {
                    global::System.Object currentValue1 = this[this.tableSeznam.por_zastColumn];
                    if ((value == null) || value.IsNull) {
                        if ((currentValue1 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.por_zastColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 newValue2 = value.BaseValue;
                        // Compares as short after the type check. For example, stored 3 and new 3
                        // skip the write.
                        if (((currentValue1.GetType() != typeof(short)) 
                                    || (newValue2 != ((short)(currentValue1))))) {
                            this[this.tableSeznam.por_zastColumn] = newValue2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_esu {
                get {
                    // typ_esu is read as GInt16 in the same way as por_zast.
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_esuColumn]);
                }
                set {
                    global::System.Object currentValue1 = this[this.tableSeznam.typ_esuColumn];
                    if ((value == null) || value.IsNull) {
                        if ((currentValue1 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.typ_esuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 newValue2 = value.BaseValue;
                        // The type check writes a value whenever the cell holds DBNull, because
                        // DBNull's type is not short.
                        if (((currentValue1.GetType() != typeof(short)) 
                                    || (newValue2 != ((short)(currentValue1))))) {
                            this[this.tableSeznam.typ_esuColumn] = newValue2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString esu_txt {
                get {
                    // esu_txt has no MaxLength, so -1 becomes 65535 when cast to ushort in an
                    // unchecked context. That is the length handed to GString.Parse here and for
                    // every other string column without a limit.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.esu_txtColumn], (ushort)tableSeznam.esu_txtColumn.MaxLength, true);
                }
                set {
                    global::System.Object currentValue1 = this[this.tableSeznam.esu_txtColumn];
                    if ((value == null) || value.IsNull) {
                        if ((currentValue1 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.esu_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String newValue2 = value.BaseValue;
                        if (((currentValue1.GetType() != typeof(string)) 
                                    || (newValue2 != ((string)(currentValue1))))) {
                            this[this.tableSeznam.esu_txtColumn] = newValue2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(25,0)]
            public Telvovio.General.GString zast_txt {
                get {
                    // Passes 25 as the length. The column forbids null, so clearing it stores
                    // DBNull that does not satisfy the null rule.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zast_txtColumn], (ushort)tableSeznam.zast_txtColumn.MaxLength, true);
                }
                set {
                    global::System.Object currentValue1 = this[this.tableSeznam.zast_txtColumn];
                    if ((value == null) || value.IsNull) {
                        if ((currentValue1 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zast_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String newValue2 = value.BaseValue;
                        if (((currentValue1.GetType() != typeof(string)) 
                                    || (newValue2 != ((string)(currentValue1))))) {
                            this[this.tableSeznam.zast_txtColumn] = newValue2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(30,0)]
            public Telvovio.General.GString id_dorucenky {
                get {
                    // Passes 30 as the length, the largest MaxLength in the table.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.id_dorucenkyColumn], (ushort)tableSeznam.id_dorucenkyColumn.MaxLength, true);
                }
                set {
                    global::System.Object currentValue1 = this[this.tableSeznam.id_dorucenkyColumn];
                    if ((value == null) || value.IsNull) {
                        if ((currentValue1 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.id_dorucenkyColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String newValue2 = value.BaseValue;
                        if (((currentValue1.GetType() != typeof(string)) 
                                    || (newValue2 != ((string)(currentValue1))))) {
                            this[this.tableSeznam.id_dorucenkyColumn] = newValue2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_odes {
                get {
                    // DateTime values are parsed from the raw cell without a length.
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_odesColumn]);
                }
                set {
                    global::System.Object currentValue1 = this[this.tableSeznam.dat_odesColumn];
                    if ((value == null) || value.IsNull) {
                        if ((currentValue1 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_odesColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue2 = value.BaseValue;
                        // DateTime inequality compares ticks and ignores Kind. A new value that
                        // differs only in Kind, for example Utc against Local with equal ticks, is
                        // therefore not written.
                        if (((currentValue1.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue2 != ((global::System.DateTime)(currentValue1))))) {
                            this[this.tableSeznam.dat_odesColumn] = newValue2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_dor {
                get {
                    // Parsed as GInt16. Unlike most numeric columns, s_dor is declared
                    // non-nullable in InitClass.
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_dorColumn]);
                }
                set {
                    global::System.Object currentValue1 = this[this.tableSeznam.s_dorColumn];
                    if ((value == null) || value.IsNull) {
                        if ((currentValue1 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.s_dorColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 newValue2 = value.BaseValue;
                        // The same short comparison as the other GInt16 setters decides whether a
                        // write happens.
                        if (((currentValue1.GetType() != typeof(short)) 
                                    || (newValue2 != ((short)(currentValue1))))) {
                            this[this.tableSeznam.s_dorColumn] = newValue2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString s_dor_txt {
                get {
                    // No MaxLength is set, so 65535 is passed as the length.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.s_dor_txtColumn], (ushort)tableSeznam.s_dor_txtColumn.MaxLength, true);
                }
                set {
                    global::System.Object currentValue1 = this[this.tableSeznam.s_dor_txtColumn];
                    if ((value == null) || value.IsNull) {
                        if ((currentValue1 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.s_dor_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String newValue2 = value.BaseValue;
                        if (((currentValue1.GetType() != typeof(string)) 
                                    || (newValue2 != ((string)(currentValue1))))) {
                            this[this.tableSeznam.s_dor_txtColumn] = newValue2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_potvrz {
                get {
                    // Read as GDateTime from the raw value, DBNull included.
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_potvrzColumn]);
                }
                set {
                    global::System.Object currentValue1 = this[this.tableSeznam.dat_potvrzColumn];
                    if ((value == null) || value.IsNull) {
                        if ((currentValue1 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_potvrzColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue2 = value.BaseValue;
                        // Written only when the stored value is not a DateTime or its ticks
                        // differ.
                        if (((currentValue1.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue2 != ((global::System.DateTime)(currentValue1))))) {
                            this[this.tableSeznam.dat_potvrzColumn] = newValue2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_dz {
                get {
                    // Read as GInt16; stav_dz_txt, a separate column, holds its text.
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.stav_dzColumn]);
                }
                set {
                    global::System.Object currentValue1 = this[this.tableSeznam.stav_dzColumn];
                    if ((value == null) || value.IsNull) {
                        if ((currentValue1 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.stav_dzColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 newValue2 = value.BaseValue;
                        // A new short value is written only if it differs from the stored one or
                        // the cell holds DBNull.
                        if (((currentValue1.GetType() != typeof(short)) 
                                    || (newValue2 != ((short)(currentValue1))))) {
                            this[this.tableSeznam.stav_dzColumn] = newValue2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString stav_dz_txt {
                get {
                    // Like the other text columns without a limit, 65535 is passed as the length.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.stav_dz_txtColumn], (ushort)tableSeznam.stav_dz_txtColumn.MaxLength, true);
                }
                set {
                    global::System.Object currentValue1 = this[this.tableSeznam.stav_dz_txtColumn];
                    if ((value == null) || value.IsNull) {
                        if ((currentValue1 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.stav_dz_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String newValue2 = value.BaseValue;
                        if (((currentValue1.GetType() != typeof(string)) 
                                    || (newValue2 != ((string)(currentValue1))))) {
                            this[this.tableSeznam.stav_dz_txtColumn] = newValue2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    // Read as GDateTime; the eSAT date columns borrow this column's name as their
                    // caption.
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    global::System.Object currentValue1 = this[this.tableSeznam.dat_zmenaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((currentValue1 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue2 = value.BaseValue;
                        // Same tick-based comparison as the other DateTime setters.
                        if (((currentValue1.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue2 != ((global::System.DateTime)(currentValue1))))) {
                            this[this.tableSeznam.dat_zmenaColumn] = newValue2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString chyba {
                get {
                    // No MaxLength, so the parse gets 65535.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.chybaColumn], (ushort)tableSeznam.chybaColumn.MaxLength, true);
                }
                set {
                    global::System.Object currentValue1 = this[this.tableSeznam.chybaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((currentValue1 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.chybaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String newValue2 = value.BaseValue;
                        if (((currentValue1.GetType() != typeof(string)) 
                                    || (newValue2 != ((string)(currentValue1))))) {
                            this[this.tableSeznam.chybaColumn] = newValue2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_dor_new {
                get {
                    // Read as GInt16 alongside its text column s_dor_new_txt.
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_dor_newColumn]);
                }
                set {
                    global::System.Object currentValue1 = this[this.tableSeznam.s_dor_newColumn];
                    if ((value == null) || value.IsNull) {
                        if ((currentValue1 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.s_dor_newColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 newValue2 = value.BaseValue;
                        // Compared as short; equal values skip the write.
                        if (((currentValue1.GetType() != typeof(short)) 
                                    || (newValue2 != ((short)(currentValue1))))) {
                            this[this.tableSeznam.s_dor_newColumn] = newValue2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString s_dor_new_txt {
                get {
                    // No MaxLength, so the parse gets 65535.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.s_dor_new_txtColumn], (ushort)tableSeznam.s_dor_new_txtColumn.MaxLength, true);
                }
                set {
                    global::System.Object currentValue1 = this[this.tableSeznam.s_dor_new_txtColumn];
                    if ((value == null) || value.IsNull) {
                        if ((currentValue1 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.s_dor_new_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String newValue2 = value.BaseValue;
                        if (((currentValue1.GetType() != typeof(string)) 
                                    || (newValue2 != ((string)(currentValue1))))) {
                            this[this.tableSeznam.s_dor_new_txtColumn] = newValue2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_dz_new {
                get {
                    // Read as GInt16 alongside stav_dz_new_txt.
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.stav_dz_newColumn]);
                }
                set {
                    global::System.Object currentValue1 = this[this.tableSeznam.stav_dz_newColumn];
                    if ((value == null) || value.IsNull) {
                        if ((currentValue1 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.stav_dz_newColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 newValue2 = value.BaseValue;
                        // Compared as short before writing.
                        if (((currentValue1.GetType() != typeof(short)) 
                                    || (newValue2 != ((short)(currentValue1))))) {
                            this[this.tableSeznam.stav_dz_newColumn] = newValue2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString stav_dz_new_txt {
                get {
                    // No MaxLength, so the parse gets 65535.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.stav_dz_new_txtColumn], (ushort)tableSeznam.stav_dz_new_txtColumn.MaxLength, true);
                }
                set {
                    global::System.Object currentValue1 = this[this.tableSeznam.stav_dz_new_txtColumn];
                    if ((value == null) || value.IsNull) {
                        if ((currentValue1 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.stav_dz_new_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String newValue2 = value.BaseValue;
                        if (((currentValue1.GetType() != typeof(string)) 
                                    || (newValue2 != ((string)(currentValue1))))) {
                            this[this.tableSeznam.stav_dz_new_txtColumn] = newValue2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString eSAT_SpisovyUzel {
                get {
                    // None of the eSAT string columns has a MaxLength, so each of their getters
                    // passes 65535.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.eSAT_SpisovyUzelColumn], (ushort)tableSeznam.eSAT_SpisovyUzelColumn.MaxLength, true);
                }
                set {
                    global::System.Object currentValue1 = this[this.tableSeznam.eSAT_SpisovyUzelColumn];
                    if ((value == null) || value.IsNull) {
                        if ((currentValue1 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.eSAT_SpisovyUzelColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String newValue2 = value.BaseValue;
                        // Same case-sensitive string comparison as the other string setters.
                        if (((currentValue1.GetType() != typeof(string)) 
                                    || (newValue2 != ((string)(currentValue1))))) {
                            this[this.tableSeznam.eSAT_SpisovyUzelColumn] = newValue2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString eSAT_AgendovyIdentifikator {
                get {
                    // Passes 65535 as the length, for the same reason as eSAT_SpisovyUzel.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.eSAT_AgendovyIdentifikatorColumn], (ushort)tableSeznam.eSAT_AgendovyIdentifikatorColumn.MaxLength, true);
                }
                set {
                    global::System.Object currentValue1 = this[this.tableSeznam.eSAT_AgendovyIdentifikatorColumn];
                    if ((value == null) || value.IsNull) {
                        if ((currentValue1 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.eSAT_AgendovyIdentifikatorColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String newValue2 = value.BaseValue;
                        if (((currentValue1.GetType() != typeof(string)) 
                                    || (newValue2 != ((string)(currentValue1))))) {
                            this[this.tableSeznam.eSAT_AgendovyIdentifikatorColumn] = newValue2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString eSAT_TypZpravy {
                get {
                    // Passes 65535 as the length.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.eSAT_TypZpravyColumn], (ushort)tableSeznam.eSAT_TypZpravyColumn.MaxLength, true);
                }
                set {
                    global::System.Object currentValue1 = this[this.tableSeznam.eSAT_TypZpravyColumn];
                    if ((value == null) || value.IsNull) {
                        if ((currentValue1 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.eSAT_TypZpravyColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String newValue2 = value.BaseValue;
                        if (((currentValue1.GetType() != typeof(string)) 
                                    || (newValue2 != ((string)(currentValue1))))) {
                            this[this.tableSeznam.eSAT_TypZpravyColumn] = newValue2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString eSAT_StavOdeslani {
                get {
                    // Passes 65535 as the length.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.eSAT_StavOdeslaniColumn], (ushort)tableSeznam.eSAT_StavOdeslaniColumn.MaxLength, true);
                }
                set {
                    global::System.Object currentValue1 = this[this.tableSeznam.eSAT_StavOdeslaniColumn];
                    if ((value == null) || value.IsNull) {
                        if ((currentValue1 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.eSAT_StavOdeslaniColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String newValue2 = value.BaseValue;
                        if (((currentValue1.GetType() != typeof(string)) 
                                    || (newValue2 != ((string)(currentValue1))))) {
                            this[this.tableSeznam.eSAT_StavOdeslaniColumn] = newValue2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime eSAT_DatumOdeslani {
                get {
                    // Reads the DateTime column whose caption is dat_zmena; the property still
                    // uses the column's own name.
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.eSAT_DatumOdeslaniColumn]);
                }
                set {
                    global::System.Object currentValue1 = this[this.tableSeznam.eSAT_DatumOdeslaniColumn];
                    if ((value == null) || value.IsNull) {
                        if ((currentValue1 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.eSAT_DatumOdeslaniColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue2 = value.BaseValue;
                        // Tick comparison; Kind alone does not trigger a write.
                        if (((currentValue1.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue2 != ((global::System.DateTime)(currentValue1))))) {
                            this[this.tableSeznam.eSAT_DatumOdeslaniColumn] = newValue2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime eSAT_DatumDoruceni {
                get {
                    // Reads the second DateTime column captioned dat_zmena.
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.eSAT_DatumDoruceniColumn]);
                }
                set {
                    global::System.Object currentValue1 = this[this.tableSeznam.eSAT_DatumDoruceniColumn];
                    if ((value == null) || value.IsNull) {
                        if ((currentValue1 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.eSAT_DatumDoruceniColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue2 = value.BaseValue;
                        // Written only when the cell is not a DateTime or the ticks differ.
                        if (((currentValue1.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue2 != ((global::System.DateTime)(currentValue1))))) {
                            this[this.tableSeznam.eSAT_DatumDoruceniColumn] = newValue2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString eSAT_ChybaOdeslani {
                get {
                    // Passes 65535 as the length.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.eSAT_ChybaOdeslaniColumn], (ushort)tableSeznam.eSAT_ChybaOdeslaniColumn.MaxLength, true);
                }
                set {
                    global::System.Object currentValue1 = this[this.tableSeznam.eSAT_ChybaOdeslaniColumn];
                    if ((value == null) || value.IsNull) {
                        if ((currentValue1 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.eSAT_ChybaOdeslaniColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String newValue2 = value.BaseValue;
                        if (((currentValue1.GetType() != typeof(string)) 
                                    || (newValue2 != ((string)(currentValue1))))) {
                            this[this.tableSeznam.eSAT_ChybaOdeslaniColumn] = newValue2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 je_OK {
                get {
                    // Read as GInt16 from the last column of the table.
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.je_OKColumn]);
                }
                set {
                    global::System.Object currentValue1 = this[this.tableSeznam.je_OKColumn];
                    if ((value == null) || value.IsNull) {
                        if ((currentValue1 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.je_OKColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 newValue2 = value.BaseValue;
                        // Same short comparison as the other GInt16 setters; DBNull in the cell
                        // forces the write.
                        if (((currentValue1.GetType() != typeof(short)) 
                                    || (newValue2 != ((short)(currentValue1))))) {
                            this[this.tableSeznam.je_OKColumn] = newValue2;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Row passed to the typed row events, stored by the constructor and exposed read-only
            /// through Row.
            /// </summary>
            private SeznamRow eventRow;
            
            /// <summary>
            /// The DataRowAction copied from the base event arguments, so handlers can tell, for
            /// example, Add from Change.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores both values as given. The table's On... overrides pass the row from the base
            /// event cast to SeznamRow.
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
        /// Members follow the column order of InitClass, so each member's numeric value equals that
        /// column's ordinal when the table built its own schema. For example, por_cislo is 3 and
        /// je_OK is 32.
        /// </summary>
        public enum ColSeznam {
            ixp,
            lic,
            sxs,
            por_cislo,
            lic_mail,
            por_cislo_mail,
            ixs_esu,
            lic_zast,
            por_zast,
            typ_esu,
            esu_txt,
            zast_txt,
            id_dorucenky,
            dat_odes,
            s_dor,
            s_dor_txt,
            dat_potvrz,
            stav_dz,
            stav_dz_txt,
            dat_zmena,
            chyba,
            s_dor_new,
            s_dor_new_txt,
            stav_dz_new,
            stav_dz_new_txt,
            eSAT_SpisovyUzel,
            eSAT_AgendovyIdentifikator,
            eSAT_TypZpravy,
            eSAT_StavOdeslani,
            eSAT_DatumOdeslani,
            eSAT_DatumDoruceni,
            eSAT_ChybaOdeslani,
            je_OK,
        }

        /// <summary>
        /// Signature of the four typed row events; the sender is the SeznamDataTable raising them.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }

}

#pragma warning restore 1591
