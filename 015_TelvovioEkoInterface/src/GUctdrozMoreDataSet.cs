/*
 * Keeps two in-memory tables in a DataSet subclass: Seznam, with 75 columns, and Filter, with 24
 * columns that repeat the names and order of Seznam's first 24. The row classes pass each cell
 * through a G-type Parse on read, and on write they store a value only when it differs from what
 * the cell already holds. The dataset's InitClass builds both tables and each table's InitClass
 * builds its columns. The InitVars methods copy tables and columns into cached fields that every
 * accessor reads, so InitVars must run again whenever cloning, XML reading, deserialization or
 * table removal replaces tables or columns. The XML and serialization paths load the schema into a
 * plain DataSet, wrap its tables in the typed table classes and merge, so the typed instances
 * receive the columns and rows. Static schema-provider methods hand XmlSerializer a schema type,
 * and the ColSeznam and ColFilter enums number the columns in the order they are added.
 */
namespace Telvovio.Eko.Interface {
    /// <summary>
    /// Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GUctdrozMoreDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
    public class GUctdrozMoreDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the table named "Seznam" in base.Tables. InitClass sets it, InitVars
        /// refreshes it, and it becomes null if that table is removed or absent after a load.
        /// </summary>
        private SeznamDataTable tableSeznam;
        
        /// <summary>
        /// Cached reference to the table named "Filter". It follows the same rules as tableSeznam:
        /// InitVars re-reads it by name, and it is null when no table of that name exists.
        /// </summary>
        private FilterDataTable tableFilter;
        
        /// <summary>
        /// Backing store for the SchemaSerializationMode override. It starts at IncludeSchema, and
        /// InitClass sets IncludeSchema again. Clone copies it by hand because the override keeps
        /// the value only in this field.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// Returns the cached field, not a fresh lookup. After Tables.Remove("Seznam") the
        /// SchemaChanged handler runs InitVars, and this property then returns null.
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
        /// Returns the cached Filter table. Like Seznam, it is only as current as the last InitVars
        /// call, so code that swaps tables must call InitVars before relying on it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FilterDataTable Filter {
            get {
                return this.tableFilter;
            }
        }
        
        /// <summary>
        /// Overrides the DataSet property so the mode lives in _schemaSerializationMode. Clone
        /// copies it to the new instance, and the serialization paths compare against IncludeSchema
        /// when deciding how to rebuild tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                // Stores the mode without validation; any SchemaSerializationMode value is
                // accepted and read back unchanged by the getter.
                this._schemaSerializationMode = value;
            }
        }
        
        /// <summary>
        /// Default constructor: builds the full schema and then attaches the schema-change handler.
        /// GetTypedDataSetSchema and both GetTypedTableSchema methods also call it to obtain a
        /// fully built instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GUctdrozMoreDataSet() {
            // BeginInit and EndInit bracket the schema building so the base DataSet treats the
            // table and column additions as one initialization.
            this.BeginInit();
            // Creates the Seznam and Filter tables with all their columns and sets the dataset
            // name, namespace, locale and constraint flag.
            this.InitClass();
            // One handler instance is shared by both collections. It is attached only after
            // InitClass, so the two table additions made by InitClass do not reach it.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            // SchemaChanged reacts only to removals. Adding a table through Tables does not update
            // the cached fields; that needs an explicit InitVars.
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            // Ends the initialization started before InitClass; no schema changes follow in this
            // constructor.
            this.EndInit();
        }

        /// <summary>
        /// Deserialization constructor. It passes false as the third base argument and then
        /// rebuilds the typed tables itself, by one of two routes depending on whether the stream
        /// used binary or XML format.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GUctdrozMoreDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // IsBinarySerialized checks the serialized representation. In the binary case the
            // tables already come back as typed instances, so only the dataset's table fields need
            // binding.
            if ((this.IsBinarySerialized(info, context) == true)) {
                // False skips the per-table InitVars, because the table classes' own serialization
                // constructors call their InitVars, which binds the column fields.
                this.InitVars(false);
                // The binary route attaches the Remove handler here and returns early, so the
                // XML-only steps below never run for it.
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                // Skips the schema text, Merge and GetSerializationData steps that the XML route
                // performs.
                return;
            }
            // The XML route stores the schema as a string under the key "XmlSchema". The cast
            // expects a string value under that key.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema the typed tables are rebuilt from the schema text. Otherwise the
            // schema is read straight into this instance.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // A throwaway plain DataSet receives the schema first, so its tables can be
                // inspected by name before anything is added to this instance.
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // Reads only the schema from the stored string, so ds gets tables and columns but
                // no rows at this point.
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // Each typed table is added only if the schema contains a table of that name. A
                // schema without "Filter" leaves tableFilter null after InitVars.
                if ((ds.Tables["Seznam"] != null)) {
                    // The internal table constructor copies name, locale, case rule, namespace,
                    // prefix and capacity but no columns. The typed instance has to be in Tables
                    // before Merge, otherwise Merge would add a plain DataTable and the cast in
                    // InitVars would fail.
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                if ((ds.Tables["Filter"] != null)) {
                    base.Tables.Add(new FilterDataTable(ds.Tables["Filter"]));
                }
                // The dataset-level settings are copied before Merge. The typed tables copy locale
                // and case rule only where they differ from ds, so tables that matched ds take
                // these values through this instance.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                // Copies ds's EnforceConstraints flag instead of keeping the false set by
                // InitClass, so the flag follows the serialized schema.
                this.EnforceConstraints = ds.EnforceConstraints;
                // MissingSchemaAction.Add lets the merge create the columns in the empty typed
                // tables. preserveChanges false lets ds values win, though at this point ds holds
                // schema only.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Binds the table fields and, through InitVars(true), every column field to the
                // columns the merge just created.
                this.InitVars();
            }
            else {
                // ExcludeSchema case: the schema text is applied directly to this instance. No
                // typed wrapping or InitVars call happens here.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the row data from the serialization info into the tables that now exist. It
            // must follow schema setup, because rows need their columns in place.
            this.GetSerializationData(info, context);
            // Same Remove-only handler as the other constructors, attached last so none of the
            // loading above triggers it.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Rebuilds the schema through InitClass inside a BeginInit/EndInit pair. Unlike the
        /// constructors it attaches no SchemaChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Returns a copy of the schema typed as this class. The clone's cached fields have to be
        /// rebound because the base copy fills them in its own way.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // The base Clone produces an instance of this type; the cast relies on that.
            GUctdrozMoreDataSet cln = ((GUctdrozMoreDataSet)(base.Clone()));
            // Without this call the clone's Seznam and Filter properties and its column fields
            // could point at objects that are not the clone's final tables and columns.
            cln.InitVars();
            // Copied by hand because the mode is stored in this class's own field.
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Follows the ComponentModel ShouldSerialize convention. Returning false keeps design-time
        /// serialization from emitting the Tables collection, which InitClass recreates anyway.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same convention for Relations; returning false always excludes them. InitClass defines
        /// no relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Reads the dataset from XML through the IXmlSerializable path. It mirrors the
        /// deserialization constructor's two routes but reads data and schema from one reader.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // DetermineSchemaSerializationMode inspects the XML. With IncludeSchema the existing
            // schema is discarded and rebuilt from the incoming one.
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset removes the current tables. Each removal fires SchemaChanged, which runs
                // InitVars and leaves both table fields null until the typed tables are re-added
                // below.
                this.Reset();
                // A plain DataSet takes the whole document so its table names can be checked
                // before typed wrappers are created.
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // Unlike the constructor, which reads schema only, this reads schema and rows, so
                // the Merge below copies data too.
                ds.ReadXml(reader);
                // Only tables present in the incoming XML are recreated. If "Seznam" is absent,
                // tableSeznam stays null after InitVars.
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                if ((ds.Tables["Filter"] != null)) {
                    base.Tables.Add(new FilterDataTable(ds.Tables["Filter"]));
                }
                // The incoming dataset's name, prefix, namespace, locale, case rule and constraint
                // flag replace the values InitClass set.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Adds the incoming columns to the empty typed tables and copies the rows. The
                // typed tables were added first so the rows land in SeznamRow and FilterRow
                // instances.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Rebinds tables and columns after the merge. Omitting it would leave null column
                // fields and make every row property fail.
                this.InitVars();
            }
            else {
                // Without IncludeSchema the XML is read into the existing tables, whose columns
                // come from InitClass.
                this.ReadXml(reader);
                // Refreshes the fields after ReadXml in case the read changed the tables or
                // columns.
                this.InitVars();
            }
        }

        /// <summary>
        /// Returns this dataset's schema as an XmlSchema object, for the schema-provider methods
        /// and for callers of IXmlSerializable.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // The schema is written to memory and parsed back, because WriteXmlSchema produces
            // text, not an XmlSchema object.
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // A null encoding is passed to XmlTextWriter, which then writes UTF-8.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds the stream; otherwise the reader would start at the end of what was just
            // written and see no content.
            stream.Position = 0;
            // XmlSchema.Read gets no validation handler, so a schema error surfaces as an
            // exception instead of a callback.
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Convenience overload that always rebinds both the table fields and each table's column
        /// fields. Clone, the XML paths and SchemaChanged use it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // True means each found table also runs its own InitVars.
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks tables up by name and caches them. initTable decides whether the tables' column
        /// fields are rebound too; the binary-deserialization route passes false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // A missing table gives null. A table named "Seznam" that is not a SeznamDataTable
            // makes this cast throw InvalidCastException, which is why the load paths wrap tables
            // before merging.
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            // Column rebinding is skipped when initTable is false or the table is absent, so a
            // null table never gets a method call.
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            // Same lookup for "Filter"; it succeeds or fails independently of the Seznam lookup.
            this.tableFilter = ((FilterDataTable)(base.Tables["Filter"]));
            if ((initTable == true)) {
                if ((this.tableFilter != null)) {
                    this.tableFilter.InitVars();
                }
            }
            // The base-class update runs last, after both fields are set, whichever initTable
            // value was passed.
            base.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Defines the schema of a new instance: dataset properties, two tables and the base-class
        /// fields. Both the public constructor and InitializeDerivedDataSet use it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // This name is also the XmlRoot element name declared on the class.
            this.DataSetName = "GUctdrozMoreDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Eko.GEkoUctdrozMore/1.0";
            // A fixed en-US locale, so the tables do not use the machine's culture for string
            // comparison and sorting.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            // Constraint checking is off for a freshly built instance; the XML paths may later
            // copy a different value from the incoming schema.
            this.EnforceConstraints = false;
            // Goes through the overridden setter, so the field ends up IncludeSchema even if an
            // earlier value had been stored.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Each table's own constructor builds its columns, so this instance has all 75 Seznam
            // columns and 24 Filter columns once both tables are added.
            this.tableSeznam = new SeznamDataTable();
            // The table is created before being added and the field is set first, so tableSeznam
            // needs no InitVars right after InitClass.
            base.Tables.Add(this.tableSeznam);
            this.tableFilter = new FilterDataTable();
            base.Tables.Add(this.tableFilter);
            // These three assignments set fields of the base GDataSet class from fixed values that
            // are the same for every instance.
            this.m_ixsxme = "Eko.GEkoUctdrozMore";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;

        }
        
        /// <summary>
        /// Property-specific ShouldSerialize for Seznam; returning false keeps design-time
        /// serialization from writing the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        /// <summary>
        /// Same rule for the Filter property: never serialized at design time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFilter() {
            return false;
        }
        
        /// <summary>
        /// Shared handler for table and relation collection changes. It refreshes the cached fields
        /// only when something was removed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            // Add and Refresh actions are ignored. After adding tables, callers run InitVars
            // themselves, as the load paths do.
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                // A removed table's field becomes null, so the Seznam or Filter property no longer
                // returns the detached table.
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Called by XmlSerializer through the XmlSchemaProvider attribute on the class. It returns
        /// a complex type whose content is any element in this dataset's namespace, and puts the
        /// dataset schema into xs if needed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A full instance is built only to read its namespace and schema, so each call runs
            // the whole constructor.
            GUctdrozMoreDataSet ds = new GUctdrozMoreDataSet();
            // The returned type is a plain sequence wrapper; the real table definitions live in
            // the schema added to xs.
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // A single xs:any with default occurrence limits, restricted to the dataset's
            // namespace.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            // Ties the wildcard to the same namespace the dataset schema targets.
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // Serializes and re-reads this dataset's schema; its TargetNamespace is the key used
            // to search xs.
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When xs has no schema for this namespace, the comparison is skipped and the schema
            // is simply added below.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // s1 holds this dataset's schema text once; each candidate from xs is written
                    // into s2 and compared against it.
                    dsSchema.Write(s1);
                    // Iterates every schema xs holds for the target namespace. The first one that
                    // passes the comparison ends the method.
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // Truncating s2 before each write keeps leftover bytes from a previous,
                        // longer candidate out of the comparison.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Candidates of a different byte length are skipped without reading; for
                        // example 2048 against 2050 bytes moves on at once.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Reads pairs of bytes until s1 is exhausted or a pair differs; the
                            // loop body is empty because the condition does all the work.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // A scan that ended with s1's position at its length counts as a
                            // match, and the type is returned without adding a second copy.
                            if ((s1.Position == s1.Length)) {
                                // Returning inside try still runs the finally block, so both
                                // streams are closed.
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Both streams are closed whether the loop returns, finishes or throws.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when xs had no schema for the namespace or none of them passed the byte
            // comparison; xs then gains this schema.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Re-exposes the base collection with designer visibility Hidden, so design-time
        /// serialization skips it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Same for Relations: the base collection, hidden from design-time serialization.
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
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<GUctdrozMoreDataSet.SeznamRow> {
            
            /// <summary>
            /// Column fields for the 75 Seznam columns, set by InitClass and rebound by name in
            /// InitVars. The row properties read them to index cells.
            /// </summary>
            private global::System.Data.DataColumn columnuea;
            private global::System.Data.DataColumn columnueb;
            private global::System.Data.DataColumn columnuec;
            private global::System.Data.DataColumn columnued;
            private global::System.Data.DataColumn columnuee;
            private global::System.Data.DataColumn columnuef;
            private global::System.Data.DataColumn columnueg;
            private global::System.Data.DataColumn columnueh;
            private global::System.Data.DataColumn columnuei;
            private global::System.Data.DataColumn columnuej;
            /// <summary>
            /// te0 is the eleventh column, ordinal 10; like uea through uej it is a string column
            /// with no MaxLength set.
            /// </summary>
            private global::System.Data.DataColumn columnte0;
            private global::System.Data.DataColumn columnte1;
            private global::System.Data.DataColumn columnte2;
            private global::System.Data.DataColumn columnte3;
            private global::System.Data.DataColumn columnte4;
            /// <summary>
            /// Field for uek, ordinal 15. The name order here (uea–uej, te0–te4, uek–uen, te5–te9)
            /// matches the column order and the ColSeznam values.
            /// </summary>
            private global::System.Data.DataColumn columnuek;
            private global::System.Data.DataColumn columnuel;
            private global::System.Data.DataColumn columnuem;
            private global::System.Data.DataColumn columnuen;
            private global::System.Data.DataColumn columnte5;
            private global::System.Data.DataColumn columnte6;
            private global::System.Data.DataColumn columnte7;
            private global::System.Data.DataColumn columnte8;
            private global::System.Data.DataColumn columnte9;
            /// <summary>
            /// Field for lic, ordinal 24, the first column that Filter does not share; its column
            /// has MaxLength 4.
            /// </summary>
            private global::System.Data.DataColumn columnlic;
            /// <summary>
            /// aktivita_uct is one of seven Int16 columns in Seznam; the others are aktivita_roz,
            /// exp_stav, zd, priz_nekumul, poradi and uroven_num.
            /// </summary>
            private global::System.Data.DataColumn columnaktivita_uct;
            private global::System.Data.DataColumn columnaktivita_roz;
            private global::System.Data.DataColumn columnzkratka;
            private global::System.Data.DataColumn columnnazev;
            private global::System.Data.DataColumn columnkod;
            /// <summary>
            /// dat_od and dat_do hold DateTime values, read through GDate; dat_zmena is the third
            /// DateTime column, read through GDateTime.
            /// </summary>
            private global::System.Data.DataColumn columndat_od;
            private global::System.Data.DataColumn columndat_do;
            private global::System.Data.DataColumn columnuroven_kon;
            private global::System.Data.DataColumn columndat_zmena;
            private global::System.Data.DataColumn columnzmenu_prov;
            private global::System.Data.DataColumn columnbupsrr;
            /// <summary>
            /// The o_ fields repeat the first 24 column names with an o_ prefix, at ordinals 36 to
            /// 59.
            /// </summary>
            private global::System.Data.DataColumn columno_uea;
            private global::System.Data.DataColumn columno_ueb;
            private global::System.Data.DataColumn columno_uec;
            private global::System.Data.DataColumn columno_ued;
            private global::System.Data.DataColumn columno_uee;
            private global::System.Data.DataColumn columno_uef;
            private global::System.Data.DataColumn columno_ueg;
            private global::System.Data.DataColumn columno_ueh;
            private global::System.Data.DataColumn columno_uei;
            private global::System.Data.DataColumn columno_uej;
            private global::System.Data.DataColumn columno_te0;
            private global::System.Data.DataColumn columno_te1;
            private global::System.Data.DataColumn columno_te2;
            private global::System.Data.DataColumn columno_te3;
            private global::System.Data.DataColumn columno_te4;
            private global::System.Data.DataColumn columno_uek;
            private global::System.Data.DataColumn columno_uel;
            private global::System.Data.DataColumn columno_uem;
            private global::System.Data.DataColumn columno_uen;
            private global::System.Data.DataColumn columno_te5;
            private global::System.Data.DataColumn columno_te6;
            private global::System.Data.DataColumn columno_te7;
            private global::System.Data.DataColumn columno_te8;
            private global::System.Data.DataColumn columno_te9;
            /// <summary>
            /// ixs_indir and ixs_roz both carry a MaxLength of 12, set at the end of InitClass.
            /// </summary>
            private global::System.Data.DataColumn columnixs_indir;
            private global::System.Data.DataColumn columnexp_cmd;
            private global::System.Data.DataColumn columnexp_stav;
            private global::System.Data.DataColumn columnzd;
            private global::System.Data.DataColumn columnpriz_nekumul;
            private global::System.Data.DataColumn columnuroven_ginis;
            private global::System.Data.DataColumn columnporadi;
            private global::System.Data.DataColumn columnzmenu_prov_txt;
            private global::System.Data.DataColumn columnxuete;
            private global::System.Data.DataColumn columnixs_roz;
            private global::System.Data.DataColumn columnzd_exp;
            private global::System.Data.DataColumn columnuroven_dos;
            private global::System.Data.DataColumn columnuroven_num;
            private global::System.Data.DataColumn columnsoubor;
            /// <summary>
            /// popis is the last column, ordinal 74; new columns added after it would take ordinal
            /// 75 and need a matching ColSeznam member.
            /// </summary>
            private global::System.Data.DataColumn columnpopis;
            
            /// <summary>
            /// Column accessors return the cached field, so after a schema change without InitVars
            /// they can return a column that no longer belongs to the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ueaColumn {
                get {
                    return this.columnuea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uebColumn {
                get {
                    return this.columnueb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uecColumn {
                get {
                    return this.columnuec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uedColumn {
                get {
                    return this.columnued;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ueeColumn {
                get {
                    return this.columnuee;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uefColumn {
                get {
                    return this.columnuef;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uegColumn {
                get {
                    return this.columnueg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uehColumn {
                get {
                    return this.columnueh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ueiColumn {
                get {
                    return this.columnuei;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uejColumn {
                get {
                    return this.columnuej;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te0Column {
                get {
                    return this.columnte0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te1Column {
                get {
                    return this.columnte1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te2Column {
                get {
                    return this.columnte2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te3Column {
                get {
                    return this.columnte3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te4Column {
                get {
                    return this.columnte4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uekColumn {
                get {
                    return this.columnuek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uelColumn {
                get {
                    return this.columnuel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uemColumn {
                get {
                    return this.columnuem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uenColumn {
                get {
                    return this.columnuen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te5Column {
                get {
                    return this.columnte5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te6Column {
                get {
                    return this.columnte6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te7Column {
                get {
                    return this.columnte7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te8Column {
                get {
                    return this.columnte8;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te9Column {
                get {
                    return this.columnte9;
                }
            }
            
            /// <summary>
            /// The row's lic getter passes this column's MaxLength, 4, to GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn licColumn {
                get {
                    return this.columnlic;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivita_uctColumn {
                get {
                    return this.columnaktivita_uct;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivita_rozColumn {
                get {
                    return this.columnaktivita_roz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zkratkaColumn {
                get {
                    return this.columnzkratka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kodColumn {
                get {
                    return this.columnkod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_odColumn {
                get {
                    return this.columndat_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_doColumn {
                get {
                    return this.columndat_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uroven_konColumn {
                get {
                    return this.columnuroven_kon;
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
            public global::System.Data.DataColumn bupsrrColumn {
                get {
                    return this.columnbupsrr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_ueaColumn {
                get {
                    return this.columno_uea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uebColumn {
                get {
                    return this.columno_ueb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uecColumn {
                get {
                    return this.columno_uec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uedColumn {
                get {
                    return this.columno_ued;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_ueeColumn {
                get {
                    return this.columno_uee;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uefColumn {
                get {
                    return this.columno_uef;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uegColumn {
                get {
                    return this.columno_ueg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uehColumn {
                get {
                    return this.columno_ueh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_ueiColumn {
                get {
                    return this.columno_uei;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uejColumn {
                get {
                    return this.columno_uej;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te0Column {
                get {
                    return this.columno_te0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te1Column {
                get {
                    return this.columno_te1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te2Column {
                get {
                    return this.columno_te2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te3Column {
                get {
                    return this.columno_te3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te4Column {
                get {
                    return this.columno_te4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uekColumn {
                get {
                    return this.columno_uek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uelColumn {
                get {
                    return this.columno_uel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uemColumn {
                get {
                    return this.columno_uem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uenColumn {
                get {
                    return this.columno_uen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te5Column {
                get {
                    return this.columno_te5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te6Column {
                get {
                    return this.columno_te6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te7Column {
                get {
                    return this.columno_te7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te8Column {
                get {
                    return this.columno_te8;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te9Column {
                get {
                    return this.columno_te9;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_indirColumn {
                get {
                    return this.columnixs_indir;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn exp_cmdColumn {
                get {
                    return this.columnexp_cmd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn exp_stavColumn {
                get {
                    return this.columnexp_stav;
                }
            }
            
            /// <summary>
            /// Returns the cached zd column, an Int16 column at ordinal 63.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zdColumn {
                get {
                    return this.columnzd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_nekumulColumn {
                get {
                    return this.columnpriz_nekumul;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uroven_ginisColumn {
                get {
                    return this.columnuroven_ginis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poradiColumn {
                get {
                    return this.columnporadi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_prov_txtColumn {
                get {
                    return this.columnzmenu_prov_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn xueteColumn {
                get {
                    return this.columnxuete;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_rozColumn {
                get {
                    return this.columnixs_roz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zd_expColumn {
                get {
                    return this.columnzd_exp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uroven_dosColumn {
                get {
                    return this.columnuroven_dos;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uroven_numColumn {
                get {
                    return this.columnuroven_num;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn souborColumn {
                get {
                    return this.columnsoubor;
                }
            }
            
            /// <summary>
            /// Last of the 75 column accessors; popis has no MaxLength, so the row getter receives
            /// 65535 from the ushort cast of -1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn popisColumn {
                get {
                    return this.columnpopis;
                }
            }
            
            /// <summary>
            /// Row count read through the typed Rows wrapper, which the property creates anew on
            /// each access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                // Each call constructs a new GDataRowCollection around base.Rows and asks it for
                // the count.
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Typed positional access to rows; the cast holds because NewRowFromBuilder creates
            /// every row of this table as a SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    // Goes through the Rows wrapper; an index outside the row range fails in the
                    // collection, not here.
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Raised from OnRowChanging after the base RowChanging event, with the row cast to
            /// SeznamRow.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            /// <summary>
            /// Raised from OnRowChanged after the base DataTable event has been raised.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            /// <summary>
            /// Raised from OnRowDeleting, before the deletion takes effect, after the base
            /// RowDeleting event.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            /// <summary>
            /// Raised from OnRowDeleted once the base RowDeleted event has been raised.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowDeleted;
            
            /// <summary>
            /// Builds a standalone table with all 75 columns; the dataset's InitClass and
            /// CreateInstance use it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                // The name is set before InitClass so the table is "Seznam" before any column
                // exists; InitVars in the dataset finds it by this name.
                this.TableName = "Seznam";
                // BeginInit and EndInit bracket the column creation as one initialization.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Wraps a table read from XML: copies identity and settings but no columns or rows.
            /// The dataset's Merge supplies those afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                // The incoming name is kept, so the dataset's name lookups must match it; the
                // callers pass only tables found as "Seznam".
                this.TableName = table.TableName;
                // Settings are copied only when they differ from the source DataSet. Otherwise
                // this table keeps following whichever dataset it joins. The source table must
                // belong to a DataSet, or table.DataSet is null here.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their names as text, for example "en-US" against
                // "cs-CZ"; equal names are treated as the same locale.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // Namespace is copied only when it differs from the dataset's, the same
                // inheritance rule as locale and case rule.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are always copied, with no comparison against the
                // dataset.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Deserialization constructor: the base restores columns and rows, then InitVars binds
            /// the column fields to them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Without this call every column field would stay null after deserialization and
                // every row property would fail.
                this.InitVars();
            }
            
            /// <summary>
            /// Adds an existing row, normally one from NewSeznamRow on this same table, through the
            /// typed Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Non-generic enumeration goes through the same wrapper as the generic GetEnumerator
            /// below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Copies the schema without rows and rebinds the copy's column fields to its own
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // The base Clone gets the new instance from CreateInstance, so the cast to
                // SeznamDataTable holds.
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                // The new instance's InitClass set its fields, but the cloned columns may be
                // different objects, so they are looked up again by name.
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets the base DataTable create copies of this type during Clone and similar
            /// operations instead of plain DataTables.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // The new table builds its own 75 columns through its constructor.
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Rebinds every column field by name. A name not present in Columns leaves its field
            /// null, and row properties for that column then index the row with a null column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // The lookups follow the InitClass order, but order does not matter here because
                // each field is matched by name.
                this.columnuea = base.Columns["uea"];
                this.columnueb = base.Columns["ueb"];
                this.columnuec = base.Columns["uec"];
                this.columnued = base.Columns["ued"];
                this.columnuee = base.Columns["uee"];
                this.columnuef = base.Columns["uef"];
                this.columnueg = base.Columns["ueg"];
                this.columnueh = base.Columns["ueh"];
                this.columnuei = base.Columns["uei"];
                this.columnuej = base.Columns["uej"];
                this.columnte0 = base.Columns["te0"];
                this.columnte1 = base.Columns["te1"];
                this.columnte2 = base.Columns["te2"];
                this.columnte3 = base.Columns["te3"];
                this.columnte4 = base.Columns["te4"];
                this.columnuek = base.Columns["uek"];
                this.columnuel = base.Columns["uel"];
                this.columnuem = base.Columns["uem"];
                this.columnuen = base.Columns["uen"];
                this.columnte5 = base.Columns["te5"];
                this.columnte6 = base.Columns["te6"];
                this.columnte7 = base.Columns["te7"];
                this.columnte8 = base.Columns["te8"];
                this.columnte9 = base.Columns["te9"];
                // lic is rebound here like every other column; its MaxLength of 4 travels with the
                // column object, not the field.
                this.columnlic = base.Columns["lic"];
                this.columnaktivita_uct = base.Columns["aktivita_uct"];
                this.columnaktivita_roz = base.Columns["aktivita_roz"];
                this.columnzkratka = base.Columns["zkratka"];
                this.columnnazev = base.Columns["nazev"];
                this.columnkod = base.Columns["kod"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columnuroven_kon = base.Columns["uroven_kon"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnbupsrr = base.Columns["bupsrr"];
                // The o_ columns are rebound separately from the base names; a table may hold uea
                // without o_uea and the field for o_uea is then null.
                this.columno_uea = base.Columns["o_uea"];
                this.columno_ueb = base.Columns["o_ueb"];
                this.columno_uec = base.Columns["o_uec"];
                this.columno_ued = base.Columns["o_ued"];
                this.columno_uee = base.Columns["o_uee"];
                this.columno_uef = base.Columns["o_uef"];
                this.columno_ueg = base.Columns["o_ueg"];
                this.columno_ueh = base.Columns["o_ueh"];
                this.columno_uei = base.Columns["o_uei"];
                this.columno_uej = base.Columns["o_uej"];
                this.columno_te0 = base.Columns["o_te0"];
                this.columno_te1 = base.Columns["o_te1"];
                this.columno_te2 = base.Columns["o_te2"];
                this.columno_te3 = base.Columns["o_te3"];
                this.columno_te4 = base.Columns["o_te4"];
                this.columno_uek = base.Columns["o_uek"];
                this.columno_uel = base.Columns["o_uel"];
                this.columno_uem = base.Columns["o_uem"];
                this.columno_uen = base.Columns["o_uen"];
                this.columno_te5 = base.Columns["o_te5"];
                this.columno_te6 = base.Columns["o_te6"];
                this.columno_te7 = base.Columns["o_te7"];
                this.columno_te8 = base.Columns["o_te8"];
                this.columno_te9 = base.Columns["o_te9"];
                this.columnixs_indir = base.Columns["ixs_indir"];
                this.columnexp_cmd = base.Columns["exp_cmd"];
                this.columnexp_stav = base.Columns["exp_stav"];
                this.columnzd = base.Columns["zd"];
                this.columnpriz_nekumul = base.Columns["priz_nekumul"];
                this.columnuroven_ginis = base.Columns["uroven_ginis"];
                this.columnporadi = base.Columns["poradi"];
                this.columnzmenu_prov_txt = base.Columns["zmenu_prov_txt"];
                this.columnxuete = base.Columns["xuete"];
                this.columnixs_roz = base.Columns["ixs_roz"];
                this.columnzd_exp = base.Columns["zd_exp"];
                this.columnuroven_dos = base.Columns["uroven_dos"];
                this.columnuroven_num = base.Columns["uroven_num"];
                this.columnsoubor = base.Columns["soubor"];
                // Last lookup; once it runs, all 75 fields match the current Columns collection.
                this.columnpopis = base.Columns["popis"];
            }
            
            /// <summary>
            /// Creates the 75 columns in a fixed order. That order sets each column's ordinal,
            /// which the ColSeznam values and the positional array in AddSeznamRow both depend on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Every column is created with MappingType.Element, so each is written as a child
                // element in XML, not as an attribute.
                this.columnuea = new global::System.Data.DataColumn("uea", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuea);
                this.columnueb = new global::System.Data.DataColumn("ueb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnueb);
                this.columnuec = new global::System.Data.DataColumn("uec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuec);
                this.columnued = new global::System.Data.DataColumn("ued", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnued);
                this.columnuee = new global::System.Data.DataColumn("uee", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuee);
                this.columnuef = new global::System.Data.DataColumn("uef", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuef);
                this.columnueg = new global::System.Data.DataColumn("ueg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnueg);
                this.columnueh = new global::System.Data.DataColumn("ueh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnueh);
                this.columnuei = new global::System.Data.DataColumn("uei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuei);
                this.columnuej = new global::System.Data.DataColumn("uej", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuej);
                this.columnte0 = new global::System.Data.DataColumn("te0", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte0);
                this.columnte1 = new global::System.Data.DataColumn("te1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte1);
                this.columnte2 = new global::System.Data.DataColumn("te2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte2);
                this.columnte3 = new global::System.Data.DataColumn("te3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte3);
                this.columnte4 = new global::System.Data.DataColumn("te4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte4);
                this.columnuek = new global::System.Data.DataColumn("uek", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuek);
                this.columnuel = new global::System.Data.DataColumn("uel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuel);
                this.columnuem = new global::System.Data.DataColumn("uem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuem);
                this.columnuen = new global::System.Data.DataColumn("uen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuen);
                this.columnte5 = new global::System.Data.DataColumn("te5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte5);
                this.columnte6 = new global::System.Data.DataColumn("te6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte6);
                this.columnte7 = new global::System.Data.DataColumn("te7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte7);
                this.columnte8 = new global::System.Data.DataColumn("te8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte8);
                this.columnte9 = new global::System.Data.DataColumn("te9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte9);
                this.columnlic = new global::System.Data.DataColumn("lic", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic);
                // First Int16 column, ordinal 25; its row property reads through GInt16.Parse and
                // passes no length.
                this.columnaktivita_uct = new global::System.Data.DataColumn("aktivita_uct", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita_uct);
                this.columnaktivita_roz = new global::System.Data.DataColumn("aktivita_roz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita_roz);
                this.columnzkratka = new global::System.Data.DataColumn("zkratka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzkratka);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnkod = new global::System.Data.DataColumn("kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkod);
                // dat_od, ordinal 30, is typed DateTime, though its row property and AddSeznamRow
                // parameter use GDate.
                this.columndat_od = new global::System.Data.DataColumn("dat_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columndat_do = new global::System.Data.DataColumn("dat_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columnuroven_kon = new global::System.Data.DataColumn("uroven_kon", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven_kon);
                // dat_zmena, ordinal 33, is DateTime as well, but its row property uses GDateTime.
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnbupsrr = new global::System.Data.DataColumn("bupsrr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbupsrr);
                this.columno_uea = new global::System.Data.DataColumn("o_uea", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uea);
                this.columno_ueb = new global::System.Data.DataColumn("o_ueb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_ueb);
                this.columno_uec = new global::System.Data.DataColumn("o_uec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uec);
                this.columno_ued = new global::System.Data.DataColumn("o_ued", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_ued);
                this.columno_uee = new global::System.Data.DataColumn("o_uee", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uee);
                this.columno_uef = new global::System.Data.DataColumn("o_uef", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uef);
                this.columno_ueg = new global::System.Data.DataColumn("o_ueg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_ueg);
                this.columno_ueh = new global::System.Data.DataColumn("o_ueh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_ueh);
                this.columno_uei = new global::System.Data.DataColumn("o_uei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uei);
                this.columno_uej = new global::System.Data.DataColumn("o_uej", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uej);
                this.columno_te0 = new global::System.Data.DataColumn("o_te0", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te0);
                this.columno_te1 = new global::System.Data.DataColumn("o_te1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te1);
                this.columno_te2 = new global::System.Data.DataColumn("o_te2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te2);
                this.columno_te3 = new global::System.Data.DataColumn("o_te3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te3);
                this.columno_te4 = new global::System.Data.DataColumn("o_te4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te4);
                this.columno_uek = new global::System.Data.DataColumn("o_uek", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uek);
                this.columno_uel = new global::System.Data.DataColumn("o_uel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uel);
                this.columno_uem = new global::System.Data.DataColumn("o_uem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uem);
                this.columno_uen = new global::System.Data.DataColumn("o_uen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uen);
                this.columno_te5 = new global::System.Data.DataColumn("o_te5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te5);
                this.columno_te6 = new global::System.Data.DataColumn("o_te6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te6);
                this.columno_te7 = new global::System.Data.DataColumn("o_te7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te7);
                this.columno_te8 = new global::System.Data.DataColumn("o_te8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te8);
                this.columno_te9 = new global::System.Data.DataColumn("o_te9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te9);
                this.columnixs_indir = new global::System.Data.DataColumn("ixs_indir", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_indir);
                this.columnexp_cmd = new global::System.Data.DataColumn("exp_cmd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnexp_cmd);
                this.columnexp_stav = new global::System.Data.DataColumn("exp_stav", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnexp_stav);
                this.columnzd = new global::System.Data.DataColumn("zd", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzd);
                this.columnpriz_nekumul = new global::System.Data.DataColumn("priz_nekumul", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_nekumul);
                this.columnuroven_ginis = new global::System.Data.DataColumn("uroven_ginis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven_ginis);
                this.columnporadi = new global::System.Data.DataColumn("poradi", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnporadi);
                this.columnzmenu_prov_txt = new global::System.Data.DataColumn("zmenu_prov_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_txt);
                this.columnxuete = new global::System.Data.DataColumn("xuete", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxuete);
                this.columnixs_roz = new global::System.Data.DataColumn("ixs_roz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_roz);
                this.columnzd_exp = new global::System.Data.DataColumn("zd_exp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzd_exp);
                this.columnuroven_dos = new global::System.Data.DataColumn("uroven_dos", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven_dos);
                this.columnuroven_num = new global::System.Data.DataColumn("uroven_num", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven_num);
                this.columnsoubor = new global::System.Data.DataColumn("soubor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor);
                this.columnpopis = new global::System.Data.DataColumn("popis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                // Lengths are set after all columns exist; columns left out keep the default
                // MaxLength of -1. Each value here matches the GLengthAttribute on the row
                // property, for example lic has 4 here and GLengthAttribute(4,0) there.
                this.columnlic.MaxLength = 4;
                this.columnzkratka.MaxLength = 16;
                this.columnnazev.MaxLength = 50;
                this.columnkod.MaxLength = 30;
                this.columnuroven_kon.MaxLength = 1;
                this.columnbupsrr.MaxLength = 6;
                this.columnixs_indir.MaxLength = 12;
                this.columnexp_cmd.MaxLength = 1;
                this.columnixs_roz.MaxLength = 12;
                this.columnzd_exp.MaxLength = 2;
            }
            
            /// <summary>
            /// Creates a detached SeznamRow with this table's columns. It must be added before it
            /// counts in Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                // NewRow calls NewRowFromBuilder below, so the cast holds.
                return ((SeznamRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The hook that makes every row of this table a SeznamRow, including rows created by
            /// loading or merging.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            /// <summary>
            /// Typed relay for RowChanged. The base handler raises the untyped event first, then
            /// SeznamRowChanged subscribers get the row as a SeznamRow and the same action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base call keeps the standard RowChanged event; without it, plain DataTable
                // subscribers would not be notified.
                base.OnRowChanged(e);
                // Raised only when a subscriber exists. The action is passed through unchanged,
                // for example Add when a row joins, or Change after an edit.
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same relay for RowChanging, raised before the change is committed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Relay for RowDeleted, after the base event; the row is then in the Deleted state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Relay for RowDeleting, before the delete takes effect.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the typed Rows wrapper; the row should belong to this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Called by XmlSerializer through the XmlSchemaProvider attribute on SeznamDataTable.
            /// It describes the table as XML Schema content followed by DiffGram content, and adds
            /// the dataset schema to xs when needed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A full dataset is built only for its namespace and schema, so each call runs the
                // whole dataset constructor.
                GUctdrozMoreDataSet ds = new GUctdrozMoreDataSet();
                // First wildcard: zero or more elements from the XML Schema namespace, processed
                // laxly.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // The standard XML Schema namespace URI, so inline schema elements match this
                // wildcard.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Second wildcard: at least one element in the DiffGram namespace, also processed
                // laxly.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // The DiffGram namespace URI used by DataSet XML.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Fixed attribute carrying the dataset's namespace, so a reader can tie the
                // element to this schema.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                // Fixed attribute naming the table type as "SeznamDataTable"; the Filter table's
                // copy of this method writes "FilterDataTable".
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The same dataset schema the dataset-level provider produces. Both methods add it
                // to xs only once, under the comparison below.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Without a schema for this namespace in xs the comparison is skipped and the
                // schema is added.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // The dataset schema is serialized once, and each candidate from xs is
                        // written into s2 for comparison.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Compares byte pairs until s1 ends or a pair differs; candidates
                                // of unequal length were already skipped.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // A scan that reached the end of s1 means the schema is treated as
                                // present, and only the type is returned.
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
                // The dataset schema is added when no candidate in xs passed the comparison.
                xs.Add(dsSchema);
                return type;
            }
            
            /// <summary>
            /// Typed row collection. Each access wraps base.Rows in a new GDataRowCollection, so
            /// keeping the returned object does not save work and holds no state of its own here.
            /// </summary>
            public new Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                get {
                    // Count, the indexer, Add, Remove and both enumerators all go through a
                    // wrapper created on this line.
                    return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }
            
            /// <summary>
            /// Builds and adds a row from 75 values given in column order. Each parameter's
            /// position equals its ColSeznam value, for example lic is the 25th parameter and
            /// ColSeznam.lic is 24.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GString uea, Telvovio.General.GString ueb, Telvovio.General.GString uec, Telvovio.General.GString ued, Telvovio.General.GString uee, Telvovio.General.GString uef, Telvovio.General.GString ueg, Telvovio.General.GString ueh, Telvovio.General.GString uei, Telvovio.General.GString uej, Telvovio.General.GString te0, Telvovio.General.GString te1, Telvovio.General.GString te2, Telvovio.General.GString te3, Telvovio.General.GString te4, Telvovio.General.GString uek, Telvovio.General.GString uel, Telvovio.General.GString uem, Telvovio.General.GString uen, Telvovio.General.GString te5, Telvovio.General.GString te6, Telvovio.General.GString te7, Telvovio.General.GString te8, Telvovio.General.GString te9, Telvovio.General.GString lic, Telvovio.General.GInt16 aktivita_uct, Telvovio.General.GInt16 aktivita_roz, Telvovio.General.GString zkratka, Telvovio.General.GString nazev, Telvovio.General.GString kod, Telvovio.General.GDate dat_od, Telvovio.General.GDate dat_do, Telvovio.General.GString uroven_kon, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GString bupsrr, Telvovio.General.GString o_uea, Telvovio.General.GString o_ueb, Telvovio.General.GString o_uec, Telvovio.General.GString o_ued, Telvovio.General.GString o_uee, Telvovio.General.GString o_uef, Telvovio.General.GString o_ueg, Telvovio.General.GString o_ueh, Telvovio.General.GString o_uei, Telvovio.General.GString o_uej, Telvovio.General.GString o_te0, Telvovio.General.GString o_te1, Telvovio.General.GString o_te2, Telvovio.General.GString o_te3, Telvovio.General.GString o_te4, Telvovio.General.GString o_uek, Telvovio.General.GString o_uel, Telvovio.General.GString o_uem, Telvovio.General.GString o_uen, Telvovio.General.GString o_te5, Telvovio.General.GString o_te6, Telvovio.General.GString o_te7, Telvovio.General.GString o_te8, Telvovio.General.GString o_te9, Telvovio.General.GString ixs_indir, Telvovio.General.GString exp_cmd, Telvovio.General.GInt16 exp_stav, Telvovio.General.GInt16 zd, Telvovio.General.GInt16 priz_nekumul, Telvovio.General.GString uroven_ginis, Telvovio.General.GInt16 poradi, Telvovio.General.GString zmenu_prov_txt, Telvovio.General.GString xuete, Telvovio.General.GString ixs_roz, Telvovio.General.GString zd_exp, Telvovio.General.GString uroven_dos, Telvovio.General.GInt16 uroven_num, Telvovio.General.GString soubor, Telvovio.General.GString popis) {
                // Starts from a detached row, so all cells are DBNull before ItemArray is
                // assigned.
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                // A null argument becomes a null array slot, which leaves that cell at the column
                // default; no DefaultValue is set, so it stays DBNull. A non-null argument
                // contributes its DbValue. The slots must stay in InitClass column order, because
                // ItemArray assigns by position.
                object[] columnValuesArray = new object[] {
                        ((uea == null) ? null : ((Telvovio.General.GDbType)uea).DbValue),
                        ((ueb == null) ? null : ((Telvovio.General.GDbType)ueb).DbValue),
                        ((uec == null) ? null : ((Telvovio.General.GDbType)uec).DbValue),
                        ((ued == null) ? null : ((Telvovio.General.GDbType)ued).DbValue),
                        ((uee == null) ? null : ((Telvovio.General.GDbType)uee).DbValue),
                        ((uef == null) ? null : ((Telvovio.General.GDbType)uef).DbValue),
                        ((ueg == null) ? null : ((Telvovio.General.GDbType)ueg).DbValue),
                        ((ueh == null) ? null : ((Telvovio.General.GDbType)ueh).DbValue),
                        ((uei == null) ? null : ((Telvovio.General.GDbType)uei).DbValue),
                        ((uej == null) ? null : ((Telvovio.General.GDbType)uej).DbValue),
                        ((te0 == null) ? null : ((Telvovio.General.GDbType)te0).DbValue),
                        ((te1 == null) ? null : ((Telvovio.General.GDbType)te1).DbValue),
                        ((te2 == null) ? null : ((Telvovio.General.GDbType)te2).DbValue),
                        ((te3 == null) ? null : ((Telvovio.General.GDbType)te3).DbValue),
                        ((te4 == null) ? null : ((Telvovio.General.GDbType)te4).DbValue),
                        ((uek == null) ? null : ((Telvovio.General.GDbType)uek).DbValue),
                        ((uel == null) ? null : ((Telvovio.General.GDbType)uel).DbValue),
                        ((uem == null) ? null : ((Telvovio.General.GDbType)uem).DbValue),
                        ((uen == null) ? null : ((Telvovio.General.GDbType)uen).DbValue),
                        ((te5 == null) ? null : ((Telvovio.General.GDbType)te5).DbValue),
                        ((te6 == null) ? null : ((Telvovio.General.GDbType)te6).DbValue),
                        ((te7 == null) ? null : ((Telvovio.General.GDbType)te7).DbValue),
                        ((te8 == null) ? null : ((Telvovio.General.GDbType)te8).DbValue),
                        ((te9 == null) ? null : ((Telvovio.General.GDbType)te9).DbValue),
                        ((lic == null) ? null : ((Telvovio.General.GDbType)lic).DbValue),
                        ((aktivita_uct == null) ? null : ((Telvovio.General.GDbType)aktivita_uct).DbValue),
                        ((aktivita_roz == null) ? null : ((Telvovio.General.GDbType)aktivita_roz).DbValue),
                        ((zkratka == null) ? null : ((Telvovio.General.GDbType)zkratka).DbValue),
                        ((nazev == null) ? null : ((Telvovio.General.GDbType)nazev).DbValue),
                        ((kod == null) ? null : ((Telvovio.General.GDbType)kod).DbValue),
                        ((dat_od == null) ? null : (object)dat_od.DbValue),
                        ((dat_do == null) ? null : (object)dat_do.DbValue),
                        ((uroven_kon == null) ? null : ((Telvovio.General.GDbType)uroven_kon).DbValue),
                        ((dat_zmena == null) ? null : ((Telvovio.General.GDbType)dat_zmena).DbValue),
                        ((zmenu_prov == null) ? null : ((Telvovio.General.GDbType)zmenu_prov).DbValue),
                        ((bupsrr == null) ? null : ((Telvovio.General.GDbType)bupsrr).DbValue),
                        ((o_uea == null) ? null : ((Telvovio.General.GDbType)o_uea).DbValue),
                        ((o_ueb == null) ? null : ((Telvovio.General.GDbType)o_ueb).DbValue),
                        ((o_uec == null) ? null : ((Telvovio.General.GDbType)o_uec).DbValue),
                        ((o_ued == null) ? null : ((Telvovio.General.GDbType)o_ued).DbValue),
                        ((o_uee == null) ? null : ((Telvovio.General.GDbType)o_uee).DbValue),
                        ((o_uef == null) ? null : ((Telvovio.General.GDbType)o_uef).DbValue),
                        ((o_ueg == null) ? null : ((Telvovio.General.GDbType)o_ueg).DbValue),
                        ((o_ueh == null) ? null : ((Telvovio.General.GDbType)o_ueh).DbValue),
                        ((o_uei == null) ? null : ((Telvovio.General.GDbType)o_uei).DbValue),
                        ((o_uej == null) ? null : ((Telvovio.General.GDbType)o_uej).DbValue),
                        ((o_te0 == null) ? null : ((Telvovio.General.GDbType)o_te0).DbValue),
                        ((o_te1 == null) ? null : ((Telvovio.General.GDbType)o_te1).DbValue),
                        ((o_te2 == null) ? null : ((Telvovio.General.GDbType)o_te2).DbValue),
                        ((o_te3 == null) ? null : ((Telvovio.General.GDbType)o_te3).DbValue),
                        ((o_te4 == null) ? null : ((Telvovio.General.GDbType)o_te4).DbValue),
                        ((o_uek == null) ? null : ((Telvovio.General.GDbType)o_uek).DbValue),
                        ((o_uel == null) ? null : ((Telvovio.General.GDbType)o_uel).DbValue),
                        ((o_uem == null) ? null : ((Telvovio.General.GDbType)o_uem).DbValue),
                        ((o_uen == null) ? null : ((Telvovio.General.GDbType)o_uen).DbValue),
                        ((o_te5 == null) ? null : ((Telvovio.General.GDbType)o_te5).DbValue),
                        ((o_te6 == null) ? null : ((Telvovio.General.GDbType)o_te6).DbValue),
                        ((o_te7 == null) ? null : ((Telvovio.General.GDbType)o_te7).DbValue),
                        ((o_te8 == null) ? null : ((Telvovio.General.GDbType)o_te8).DbValue),
                        ((o_te9 == null) ? null : ((Telvovio.General.GDbType)o_te9).DbValue),
                        ((ixs_indir == null) ? null : ((Telvovio.General.GDbType)ixs_indir).DbValue),
                        ((exp_cmd == null) ? null : ((Telvovio.General.GDbType)exp_cmd).DbValue),
                        ((exp_stav == null) ? null : ((Telvovio.General.GDbType)exp_stav).DbValue),
                        ((zd == null) ? null : ((Telvovio.General.GDbType)zd).DbValue),
                        ((priz_nekumul == null) ? null : ((Telvovio.General.GDbType)priz_nekumul).DbValue),
                        ((uroven_ginis == null) ? null : ((Telvovio.General.GDbType)uroven_ginis).DbValue),
                        ((poradi == null) ? null : ((Telvovio.General.GDbType)poradi).DbValue),
                        ((zmenu_prov_txt == null) ? null : ((Telvovio.General.GDbType)zmenu_prov_txt).DbValue),
                        ((xuete == null) ? null : ((Telvovio.General.GDbType)xuete).DbValue),
                        ((ixs_roz == null) ? null : ((Telvovio.General.GDbType)ixs_roz).DbValue),
                        ((zd_exp == null) ? null : ((Telvovio.General.GDbType)zd_exp).DbValue),
                        ((uroven_dos == null) ? null : ((Telvovio.General.GDbType)uroven_dos).DbValue),
                        ((uroven_num == null) ? null : ((Telvovio.General.GDbType)uroven_num).DbValue),
                        ((soubor == null) ? null : ((Telvovio.General.GDbType)soubor).DbValue),
                        ((popis == null) ? null : ((Telvovio.General.GDbType)popis).DbValue)};
                // Assigns all 75 cells in one operation instead of 75 separate sets.
                rowSeznamRow.ItemArray = columnValuesArray;
                // The row joins the table only after its values are set, so RowChanging and
                // RowChanged fire once with action Add.
                this.Rows.Add(rowSeznamRow);
                // Returns the added row so callers can keep editing it through the typed
                // properties.
                return rowSeznamRow;
            }
            
            /// <summary>
            /// Adds a row with every cell DBNull; Count grows by one, for example from 3 to 4.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                // NewRow leaves every cell at its default, DBNull here since no column sets
                // DefaultValue.
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            /// <summary>
            /// Generic enumeration over the typed wrapper; virtual, so a derived table can change
            /// how rows are enumerated.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class FilterDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<GUctdrozMoreDataSet.FilterRow> {
            
            /// <summary>
            /// Column fields for the 24 Filter columns. The names and order are those of Seznam's
            /// first 24, and they are bound the same way by InitClass and InitVars.
            /// </summary>
            private global::System.Data.DataColumn columnuea;
            private global::System.Data.DataColumn columnueb;
            private global::System.Data.DataColumn columnuec;
            private global::System.Data.DataColumn columnued;
            private global::System.Data.DataColumn columnuee;
            private global::System.Data.DataColumn columnuef;
            private global::System.Data.DataColumn columnueg;
            private global::System.Data.DataColumn columnueh;
            private global::System.Data.DataColumn columnuei;
            private global::System.Data.DataColumn columnuej;
            private global::System.Data.DataColumn columnte0;
            private global::System.Data.DataColumn columnte1;
            private global::System.Data.DataColumn columnte2;
            private global::System.Data.DataColumn columnte3;
            private global::System.Data.DataColumn columnte4;
            private global::System.Data.DataColumn columnuek;
            private global::System.Data.DataColumn columnuel;
            private global::System.Data.DataColumn columnuem;
            private global::System.Data.DataColumn columnuen;
            private global::System.Data.DataColumn columnte5;
            private global::System.Data.DataColumn columnte6;
            private global::System.Data.DataColumn columnte7;
            private global::System.Data.DataColumn columnte8;
            private global::System.Data.DataColumn columnte9;
            
            /// <summary>
            /// Returns the cached uea column. Like every Filter accessor it is refreshed only by
            /// InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ueaColumn {
                get {
                    return this.columnuea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uebColumn {
                get {
                    return this.columnueb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uecColumn {
                get {
                    return this.columnuec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uedColumn {
                get {
                    return this.columnued;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ueeColumn {
                get {
                    return this.columnuee;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uefColumn {
                get {
                    return this.columnuef;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uegColumn {
                get {
                    return this.columnueg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uehColumn {
                get {
                    return this.columnueh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ueiColumn {
                get {
                    return this.columnuei;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uejColumn {
                get {
                    return this.columnuej;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te0Column {
                get {
                    return this.columnte0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te1Column {
                get {
                    return this.columnte1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te2Column {
                get {
                    return this.columnte2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te3Column {
                get {
                    return this.columnte3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te4Column {
                get {
                    return this.columnte4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uekColumn {
                get {
                    return this.columnuek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uelColumn {
                get {
                    return this.columnuel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uemColumn {
                get {
                    return this.columnuem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uenColumn {
                get {
                    return this.columnuen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te5Column {
                get {
                    return this.columnte5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te6Column {
                get {
                    return this.columnte6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te7Column {
                get {
                    return this.columnte7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te8Column {
                get {
                    return this.columnte8;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te9Column {
                get {
                    return this.columnte9;
                }
            }
            
            /// <summary>
            /// Row count through the typed Rows wrapper, created anew on each access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Typed row access; the cast holds because NewRowFromBuilder creates every Filter row
            /// as a FilterRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FilterRow this[int index] {
                get {
                    return ((FilterRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The four Filter events are raised by the OnRow overrides after the matching base
            /// DataTable events.
            /// </summary>
            public event FilterRowChangeEventHandler FilterRowChanging;
            
            public event FilterRowChangeEventHandler FilterRowChanged;
            
            public event FilterRowChangeEventHandler FilterRowDeleting;
            
            public event FilterRowChangeEventHandler FilterRowDeleted;
            
            /// <summary>
            /// Builds a standalone "Filter" table with 24 string columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FilterDataTable() {
                this.TableName = "Filter";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Wraps a table read from XML; it copies settings but no columns, following the same
            /// rules as the Seznam constructor. table.DataSet must not be null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FilterDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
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
            /// Deserialization constructor: the base restores columns and rows, then InitVars binds
            /// the 24 fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected FilterDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds an existing row, normally from NewFilterRow on this table, through the typed
            /// Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddFilterRow(FilterRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Schema-only copy whose column fields are rebound to the copy's own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                FilterDataTable cln = ((FilterDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base cloning create FilterDataTable instances instead of plain DataTables.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new FilterDataTable();
            }
            
            /// <summary>
            /// Rebinds the 24 column fields by name; any name missing from Columns leaves its field
            /// null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnuea = base.Columns["uea"];
                this.columnueb = base.Columns["ueb"];
                this.columnuec = base.Columns["uec"];
                this.columnued = base.Columns["ued"];
                this.columnuee = base.Columns["uee"];
                this.columnuef = base.Columns["uef"];
                this.columnueg = base.Columns["ueg"];
                this.columnueh = base.Columns["ueh"];
                this.columnuei = base.Columns["uei"];
                this.columnuej = base.Columns["uej"];
                this.columnte0 = base.Columns["te0"];
                this.columnte1 = base.Columns["te1"];
                this.columnte2 = base.Columns["te2"];
                this.columnte3 = base.Columns["te3"];
                this.columnte4 = base.Columns["te4"];
                this.columnuek = base.Columns["uek"];
                this.columnuel = base.Columns["uel"];
                this.columnuem = base.Columns["uem"];
                this.columnuen = base.Columns["uen"];
                this.columnte5 = base.Columns["te5"];
                this.columnte6 = base.Columns["te6"];
                this.columnte7 = base.Columns["te7"];
                this.columnte8 = base.Columns["te8"];
                this.columnte9 = base.Columns["te9"];
            }
            
            /// <summary>
            /// Creates 24 string columns with no MaxLength. Each keeps the default -1, so the row
            /// getters receive 65535 from the ushort cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Element mapping for every column, as in Seznam; the creation order sets the
                // ordinals used by ColFilter and AddFilterRow.
                this.columnuea = new global::System.Data.DataColumn("uea", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuea);
                this.columnueb = new global::System.Data.DataColumn("ueb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnueb);
                this.columnuec = new global::System.Data.DataColumn("uec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuec);
                this.columnued = new global::System.Data.DataColumn("ued", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnued);
                this.columnuee = new global::System.Data.DataColumn("uee", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuee);
                this.columnuef = new global::System.Data.DataColumn("uef", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuef);
                this.columnueg = new global::System.Data.DataColumn("ueg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnueg);
                this.columnueh = new global::System.Data.DataColumn("ueh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnueh);
                this.columnuei = new global::System.Data.DataColumn("uei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuei);
                this.columnuej = new global::System.Data.DataColumn("uej", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuej);
                this.columnte0 = new global::System.Data.DataColumn("te0", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte0);
                this.columnte1 = new global::System.Data.DataColumn("te1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte1);
                this.columnte2 = new global::System.Data.DataColumn("te2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte2);
                this.columnte3 = new global::System.Data.DataColumn("te3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte3);
                this.columnte4 = new global::System.Data.DataColumn("te4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte4);
                this.columnuek = new global::System.Data.DataColumn("uek", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuek);
                this.columnuel = new global::System.Data.DataColumn("uel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuel);
                this.columnuem = new global::System.Data.DataColumn("uem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuem);
                this.columnuen = new global::System.Data.DataColumn("uen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuen);
                this.columnte5 = new global::System.Data.DataColumn("te5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte5);
                this.columnte6 = new global::System.Data.DataColumn("te6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte6);
                this.columnte7 = new global::System.Data.DataColumn("te7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte7);
                this.columnte8 = new global::System.Data.DataColumn("te8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte8);
                this.columnte9 = new global::System.Data.DataColumn("te9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte9);
            }
            
            /// <summary>
            /// Creates a detached FilterRow; add it through AddFilterRow to place it in the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FilterRow NewFilterRow() {
                return ((FilterRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes every row of this table a FilterRow, including rows created by Merge or
            /// ReadXml.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FilterRow(builder);
            }
            
            /// <summary>
            /// Relays RowChanged as FilterRowChanged, after the base event, with the row cast to
            /// FilterRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.FilterRowChanged != null)) {
                    this.FilterRowChanged(this, new FilterRowChangeEvent(((FilterRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Relays RowChanging as FilterRowChanging, before the change is committed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.FilterRowChanging != null)) {
                    this.FilterRowChanging(this, new FilterRowChangeEvent(((FilterRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Relays RowDeleted as FilterRowDeleted, after the base event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.FilterRowDeleted != null)) {
                    this.FilterRowDeleted(this, new FilterRowChangeEvent(((FilterRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Relays RowDeleting as FilterRowDeleting, before the delete takes effect.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.FilterRowDeleting != null)) {
                    this.FilterRowDeleting(this, new FilterRowChangeEvent(((FilterRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the typed Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveFilterRow(FilterRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for FilterDataTable. It builds the same XML Schema and DiffGram
            /// wildcards and namespace attribute as the Seznam version and differs only in the
            /// tableTypeName value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GUctdrozMoreDataSet ds = new GUctdrozMoreDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // The fixed type name written into the schema; it must match this class name for
                // the schema to describe this table.
                attribute2.FixedValue = "FilterDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The whole dataset schema is offered to xs, not a Filter-only schema.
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
                // Adds the dataset schema unless an existing schema for the namespace passed the
                // byte comparison above.
                xs.Add(dsSchema);
                return type;
            }
            
            /// <summary>
            /// Typed Filter row collection; each access builds a new wrapper around base.Rows.
            /// </summary>
            public new Telvovio.General.GDataRowCollection<FilterRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<FilterRow>(base.Rows);
                }
            }
            
            /// <summary>
            /// Builds and adds a row from 24 values in column order; parameter positions equal the
            /// ColFilter values, for example te0 is the 11th parameter and ColFilter.te0 is 10.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FilterRow AddFilterRow(Telvovio.General.GString uea, Telvovio.General.GString ueb, Telvovio.General.GString uec, Telvovio.General.GString ued, Telvovio.General.GString uee, Telvovio.General.GString uef, Telvovio.General.GString ueg, Telvovio.General.GString ueh, Telvovio.General.GString uei, Telvovio.General.GString uej, Telvovio.General.GString te0, Telvovio.General.GString te1, Telvovio.General.GString te2, Telvovio.General.GString te3, Telvovio.General.GString te4, Telvovio.General.GString uek, Telvovio.General.GString uel, Telvovio.General.GString uem, Telvovio.General.GString uen, Telvovio.General.GString te5, Telvovio.General.GString te6, Telvovio.General.GString te7, Telvovio.General.GString te8, Telvovio.General.GString te9) {
                // Starts from a detached FilterRow with every cell DBNull.
                FilterRow rowFilterRow = ((FilterRow)(this.NewRow()));
                // A null argument leaves its cell at DBNull; a non-null one contributes its
                // DbValue. The slot order must match the order of InitClass.
                object[] columnValuesArray = new object[] {
                        ((uea == null) ? null : ((Telvovio.General.GDbType)uea).DbValue),
                        ((ueb == null) ? null : ((Telvovio.General.GDbType)ueb).DbValue),
                        ((uec == null) ? null : ((Telvovio.General.GDbType)uec).DbValue),
                        ((ued == null) ? null : ((Telvovio.General.GDbType)ued).DbValue),
                        ((uee == null) ? null : ((Telvovio.General.GDbType)uee).DbValue),
                        ((uef == null) ? null : ((Telvovio.General.GDbType)uef).DbValue),
                        ((ueg == null) ? null : ((Telvovio.General.GDbType)ueg).DbValue),
                        ((ueh == null) ? null : ((Telvovio.General.GDbType)ueh).DbValue),
                        ((uei == null) ? null : ((Telvovio.General.GDbType)uei).DbValue),
                        ((uej == null) ? null : ((Telvovio.General.GDbType)uej).DbValue),
                        ((te0 == null) ? null : ((Telvovio.General.GDbType)te0).DbValue),
                        ((te1 == null) ? null : ((Telvovio.General.GDbType)te1).DbValue),
                        ((te2 == null) ? null : ((Telvovio.General.GDbType)te2).DbValue),
                        ((te3 == null) ? null : ((Telvovio.General.GDbType)te3).DbValue),
                        ((te4 == null) ? null : ((Telvovio.General.GDbType)te4).DbValue),
                        ((uek == null) ? null : ((Telvovio.General.GDbType)uek).DbValue),
                        ((uel == null) ? null : ((Telvovio.General.GDbType)uel).DbValue),
                        ((uem == null) ? null : ((Telvovio.General.GDbType)uem).DbValue),
                        ((uen == null) ? null : ((Telvovio.General.GDbType)uen).DbValue),
                        ((te5 == null) ? null : ((Telvovio.General.GDbType)te5).DbValue),
                        ((te6 == null) ? null : ((Telvovio.General.GDbType)te6).DbValue),
                        ((te7 == null) ? null : ((Telvovio.General.GDbType)te7).DbValue),
                        ((te8 == null) ? null : ((Telvovio.General.GDbType)te8).DbValue),
                        ((te9 == null) ? null : ((Telvovio.General.GDbType)te9).DbValue)};
                // Sets all 24 cells at once by position.
                rowFilterRow.ItemArray = columnValuesArray;
                // Adding after the values are set makes the Add events fire once with a filled
                // row.
                this.Rows.Add(rowFilterRow);
                return rowFilterRow;
            }
            
            /// <summary>
            /// Adds a Filter row whose 24 cells are all DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FilterRow AddFilterRow() {
                FilterRow rowFilterRow = ((FilterRow)(this.NewRow()));
                this.Rows.Add(rowFilterRow);
                return rowFilterRow;
            }
            
            /// <summary>
            /// Generic enumeration over the typed Filter wrapper; virtual so derived tables can
            /// change it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.Generic.IEnumerator<FilterRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The owning table, cached once so each property can reach its column field without
            /// casting Table every time.
            /// </summary>
            private SeznamDataTable tableSeznam;
            
            /// <summary>
            /// Called only through NewRowFromBuilder; rows cannot be constructed outside this
            /// assembly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The base constructor has attached the row to its table, so Table is already the
                // SeznamDataTable that asked for it.
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            /// <summary>
            /// Property for uea, ordinal 0. The getter and setter here form the pattern every row
            /// property in this class follows, differing only in column and value type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uea {
                // Reads the raw cell, which may be DBNull, and hands it to GString.Parse with a
                // length and true.
                get {
                    // MaxLength is not set on this column, so the default -1 becomes 65535 under
                    // the unchecked ushort cast. Columns with a set length pass it instead, for
                    // example 4 for lic.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ueaColumn], (ushort)this.tableSeznam.ueaColumn.MaxLength, true);
                }
                // The setter writes only when the stored value actually changes, so assigning an
                // equal value does not go through the row's column-change events and editing.
                set {
                    // The current cell is read first. For a row in the Deleted state this read
                    // throws, as any DataRow read of deleted data does.
                    object a = this[this.tableSeznam.ueaColumn];
                    // A null wrapper and a wrapper whose IsNull is true are both treated as "store
                    // DBNull".
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        // Writes DBNull only if the cell is not already DBNull, so clearing an
                        // empty cell twice writes nothing.
                        if ((a != global::System.DBNull.Value)) {
                            // Stores DBNull directly; the column allows it because AllowDBNull is
                            // left at its default.
                            this[this.tableSeznam.ueaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // Unwraps the value into a plain string before comparing and storing it.
                        string v = value.BaseValue;
                        // Writes when the cell holds a non-string (DBNull included) or a different
                        // string. For example, if the cell is DBNull and v is "A", DBNull's type
                        // is not string, so "A" is written; if the cell already holds "A", nothing
                        // is written.
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            // Stores the plain string, not the wrapper, so the column keeps
                            // holding System.String values.
                            this[this.tableSeznam.ueaColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ueb, ordinal 1: string column without MaxLength, so the getter passes 65535; the
            /// setter skips equal strings.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ueb {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uebColumn], (ushort)this.tableSeznam.uebColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.uebColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uebColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.uebColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uec, ordinal 2, works like uea: Parse with length 65535, and the setter writes only
            /// on a change to or from DBNull or to a different string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uec {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uecColumn], (ushort)this.tableSeznam.uecColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.uecColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uecColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.uecColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ued, ordinal 3, the fourth AddSeznamRow parameter; string cell, no MaxLength set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ued {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uedColumn], (ushort)this.tableSeznam.uedColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.uedColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uedColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.uedColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uee, ordinal 4; the same guarded setter, so assigning its current value leaves the
            /// row untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uee {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ueeColumn], (ushort)this.tableSeznam.ueeColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.ueeColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ueeColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.ueeColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uef, ordinal 5; shares its name and ordinal with the Filter column, but this
            /// property reads the Seznam table's column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uef {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uefColumn], (ushort)this.tableSeznam.uefColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.uefColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uefColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.uefColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ueg, ordinal 6; string column read with length 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ueg {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uegColumn], (ushort)this.tableSeznam.uegColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.uegColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uegColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.uegColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ueh, ordinal 7; a null assignment becomes DBNull, written only if the cell held a
            /// value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ueh {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uehColumn], (ushort)this.tableSeznam.uehColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.uehColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uehColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.uehColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uei, ordinal 8; plain string storage with the unchanged-value check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uei {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ueiColumn], (ushort)this.tableSeznam.ueiColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.ueiColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ueiColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.ueiColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uej, ordinal 9, the last of the ue- names before te0; string column without a length
            /// limit set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uej {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uejColumn], (ushort)this.tableSeznam.uejColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.uejColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uejColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.uejColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te0, ordinal 10, the first of the te- columns; the getter passes 65535 because no
            /// MaxLength is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te0 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.te0Column], (ushort)this.tableSeznam.te0Column.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.te0Column];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.te0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.te0Column] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te1, ordinal 11; same read and guarded write as te0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te1 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.te1Column], (ushort)this.tableSeznam.te1Column.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.te1Column];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.te1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.te1Column] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te2, ordinal 12; string cell, written only when it differs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te2 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.te2Column], (ushort)this.tableSeznam.te2Column.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.te2Column];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.te2Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.te2Column] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te3, ordinal 13; a GString whose IsNull is true clears the cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te3 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.te3Column], (ushort)this.tableSeznam.te3Column.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.te3Column];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.te3Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.te3Column] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te4, ordinal 14, followed in column order by uek rather than te5.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te4 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.te4Column], (ushort)this.tableSeznam.te4Column.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.te4Column];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.te4Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.te4Column] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uek, ordinal 15; string column read with length 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uek {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uekColumn], (ushort)this.tableSeznam.uekColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.uekColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uekColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.uekColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uel, ordinal 16; same accessor pattern, bound to uelColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uel {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uelColumn], (ushort)this.tableSeznam.uelColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.uelColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uelColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.uelColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uem, ordinal 17; the write is skipped when the stored string already equals the new
            /// one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uem {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uemColumn], (ushort)this.tableSeznam.uemColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.uemColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uemColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.uemColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uen, ordinal 18, the last ue- column before te5.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uen {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uenColumn], (ushort)this.tableSeznam.uenColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.uenColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uenColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.uenColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te5, ordinal 19; string cell without a set length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te5 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.te5Column], (ushort)this.tableSeznam.te5Column.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.te5Column];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.te5Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.te5Column] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te6, ordinal 20; follows the uea pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te6 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.te6Column], (ushort)this.tableSeznam.te6Column.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.te6Column];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.te6Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.te6Column] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te7, ordinal 21; null or IsNull clears the cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te7 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.te7Column], (ushort)this.tableSeznam.te7Column.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.te7Column];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.te7Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.te7Column] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te8, ordinal 22; guarded string write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te8 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.te8Column], (ushort)this.tableSeznam.te8Column.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.te8Column];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.te8Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.te8Column] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te9, ordinal 23, the last column Filter also has; from lic onward the columns exist
            /// only in Seznam.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te9 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.te9Column], (ushort)this.tableSeznam.te9Column.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.te9Column];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.te9Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.te9Column] = v;
                        }
                    }
                }
            }

            /// <summary>
            /// lic, ordinal 24: the column has MaxLength 4 and the attribute states the same
            /// length, so the getter passes 4 to Parse. If one of them changes, the other should
            /// change with it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(4,0)]
            public Telvovio.General.GString lic {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.licColumn], (ushort)this.tableSeznam.licColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.licColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.licColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.licColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// aktivita_uct, ordinal 25, an Int16 column: the getter calls GInt16.Parse on the raw
            /// cell and passes no length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita_uct {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivita_uctColumn]);
                }
                set {
                    object a = this[this.tableSeznam.aktivita_uctColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.aktivita_uctColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The wrapper's BaseValue is a short here, compared numerically below.
                        short v = value.BaseValue;
                        // Writes when the cell holds anything but a short (for example DBNull) or
                        // a different number; assigning 1 to a cell holding 1 writes nothing.
                        if (((a.GetType() != typeof(short)) 
                                    || (v != ((short)(a))))) {
                            this[this.tableSeznam.aktivita_uctColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// aktivita_roz, ordinal 26, the second Int16 column; same numeric comparison before
            /// writing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita_roz {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivita_rozColumn]);
                }
                set {
                    object a = this[this.tableSeznam.aktivita_rozColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.aktivita_rozColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short v = value.BaseValue;
                        if (((a.GetType() != typeof(short)) 
                                    || (v != ((short)(a))))) {
                            this[this.tableSeznam.aktivita_rozColumn] = v;
                        }
                    }
                }
            }

            /// <summary>
            /// zkratka, ordinal 27: MaxLength 16 on the column and in the attribute, so Parse
            /// receives 16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(16,0)]
            public Telvovio.General.GString zkratka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zkratkaColumn], (ushort)this.tableSeznam.zkratkaColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.zkratkaColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zkratkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.zkratkaColumn] = v;
                        }
                    }
                }
            }

            /// <summary>
            /// nazev, ordinal 28: length 50 in both places; the getter passes 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50,0)]
            public Telvovio.General.GString nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn], (ushort)this.tableSeznam.nazevColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.nazevColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.nazevColumn] = v;
                        }
                    }
                }
            }

            /// <summary>
            /// kod, ordinal 29: length 30 on the column and in the attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(30,0)]
            public Telvovio.General.GString kod {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.kodColumn], (ushort)this.tableSeznam.kodColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.kodColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.kodColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.kodColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_od, ordinal 30: DateTime column exposed as GDate; the getter uses GDate.Parse
            /// without a length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_od {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_odColumn]);
                }
                set {
                    object a = this[this.tableSeznam.dat_odColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_odColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue of the GDate is a DateTime, stored as-is without trimming any
                        // time of day.
                        System.DateTime v = value.BaseValue;
                        // DateTime inequality compares ticks only, so a value with the same ticks
                        // but a different Kind counts as equal and is not written.
                        if (((a.GetType() != typeof(System.DateTime)) 
                                    || (v != ((System.DateTime)(a))))) {
                            this[this.tableSeznam.dat_odColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_do, ordinal 31: the second GDate property over a DateTime column, with the same
            /// tick-based change check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_do {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_doColumn]);
                }
                set {
                    object a = this[this.tableSeznam.dat_doColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime v = value.BaseValue;
                        if (((a.GetType() != typeof(System.DateTime)) 
                                    || (v != ((System.DateTime)(a))))) {
                            this[this.tableSeznam.dat_doColumn] = v;
                        }
                    }
                }
            }

            /// <summary>
            /// uroven_kon, ordinal 32: MaxLength 1, so the getter passes 1; for example a
            /// one-character code fits exactly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(1,0)]
            public Telvovio.General.GString uroven_kon {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uroven_konColumn], (ushort)this.tableSeznam.uroven_konColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.uroven_konColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uroven_konColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.uroven_konColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_zmena, ordinal 33: DateTime column exposed as GDateTime rather than GDate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object a = this[this.tableSeznam.dat_zmenaColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The DateTime is stored unchanged; the comparison below ignores Kind, as
                        // for dat_od.
                        System.DateTime v = value.BaseValue;
                        if (((a.GetType() != typeof(System.DateTime)) 
                                    || (v != ((System.DateTime)(a))))) {
                            this[this.tableSeznam.dat_zmenaColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// zmenu_prov, ordinal 34: string column without a length, so 65535 is passed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort)this.tableSeznam.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.zmenu_provColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.zmenu_provColumn] = v;
                        }
                    }
                }
            }

            /// <summary>
            /// bupsrr, ordinal 35: MaxLength 6 on the column and in the attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(6,0)]
            public Telvovio.General.GString bupsrr {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.bupsrrColumn], (ushort)this.tableSeznam.bupsrrColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.bupsrrColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.bupsrrColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.bupsrrColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_uea, ordinal 36, the first of 24 o_ columns that repeat the names at ordinals 0 to
            /// 23.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_uea {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_ueaColumn], (ushort)this.tableSeznam.o_ueaColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.o_ueaColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_ueaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.o_ueaColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_ueb, ordinal 37; string column read with length 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_ueb {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uebColumn], (ushort)this.tableSeznam.o_uebColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.o_uebColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_uebColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.o_uebColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_uec, ordinal 38; guarded string write like uea.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_uec {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uecColumn], (ushort)this.tableSeznam.o_uecColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.o_uecColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_uecColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.o_uecColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_ued, ordinal 39; a null value clears the cell only if it held something.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_ued {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uedColumn], (ushort)this.tableSeznam.o_uedColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.o_uedColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_uedColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.o_uedColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_uee, ordinal 40; same pattern, its own column field.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_uee {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_ueeColumn], (ushort)this.tableSeznam.o_ueeColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.o_ueeColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_ueeColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.o_ueeColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_uef, ordinal 41; no MaxLength set, so 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_uef {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uefColumn], (ushort)this.tableSeznam.o_uefColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.o_uefColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_uefColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.o_uefColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_ueg, ordinal 42; equal strings are not rewritten.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_ueg {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uegColumn], (ushort)this.tableSeznam.o_uegColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.o_uegColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_uegColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.o_uegColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_ueh, ordinal 43; string storage through BaseValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_ueh {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uehColumn], (ushort)this.tableSeznam.o_uehColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.o_uehColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_uehColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.o_uehColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_uei, ordinal 44; same getter and setter pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_uei {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_ueiColumn], (ushort)this.tableSeznam.o_ueiColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.o_ueiColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_ueiColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.o_ueiColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_uej, ordinal 45, last of the o_ue- run before o_te0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_uej {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uejColumn], (ushort)this.tableSeznam.o_uejColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.o_uejColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_uejColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.o_uejColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_te0, ordinal 46; string column without a length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_te0 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te0Column], (ushort)this.tableSeznam.o_te0Column.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.o_te0Column];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_te0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.o_te0Column] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_te1, ordinal 47; guarded write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_te1 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te1Column], (ushort)this.tableSeznam.o_te1Column.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.o_te1Column];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_te1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.o_te1Column] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_te2, ordinal 48; Parse receives 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_te2 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te2Column], (ushort)this.tableSeznam.o_te2Column.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.o_te2Column];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_te2Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.o_te2Column] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_te3, ordinal 49; IsNull clears the cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_te3 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te3Column], (ushort)this.tableSeznam.o_te3Column.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.o_te3Column];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_te3Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.o_te3Column] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_te4, ordinal 50, followed by o_uek in column order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_te4 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te4Column], (ushort)this.tableSeznam.o_te4Column.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.o_te4Column];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_te4Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.o_te4Column] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_uek, ordinal 51; string cell, guarded write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_uek {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uekColumn], (ushort)this.tableSeznam.o_uekColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.o_uekColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_uekColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.o_uekColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_uel, ordinal 52; same pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_uel {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uelColumn], (ushort)this.tableSeznam.o_uelColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.o_uelColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_uelColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.o_uelColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_uem, ordinal 53; no length set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_uem {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uemColumn], (ushort)this.tableSeznam.o_uemColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.o_uemColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_uemColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.o_uemColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_uen, ordinal 54; the unchanged-value check avoids needless writes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_uen {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uenColumn], (ushort)this.tableSeznam.o_uenColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.o_uenColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_uenColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.o_uenColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_te5, ordinal 55; string column read with 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_te5 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te5Column], (ushort)this.tableSeznam.o_te5Column.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.o_te5Column];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_te5Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.o_te5Column] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_te6, ordinal 56; same pattern as o_te5.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_te6 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te6Column], (ushort)this.tableSeznam.o_te6Column.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.o_te6Column];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_te6Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.o_te6Column] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_te7, ordinal 57; null assignment stores DBNull when needed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_te7 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te7Column], (ushort)this.tableSeznam.o_te7Column.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.o_te7Column];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_te7Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.o_te7Column] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_te8, ordinal 58; guarded string write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_te8 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te8Column], (ushort)this.tableSeznam.o_te8Column.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.o_te8Column];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_te8Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.o_te8Column] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_te9, ordinal 59, the last o_ column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_te9 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te9Column], (ushort)this.tableSeznam.o_te9Column.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.o_te9Column];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_te9Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.o_te9Column] = v;
                        }
                    }
                }
            }

            /// <summary>
            /// ixs_indir, ordinal 60: MaxLength 12 and GLengthAttribute(12,0), so Parse receives
            /// 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12,0)]
            public Telvovio.General.GString ixs_indir {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_indirColumn], (ushort)this.tableSeznam.ixs_indirColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.ixs_indirColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_indirColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.ixs_indirColumn] = v;
                        }
                    }
                }
            }

            /// <summary>
            /// exp_cmd, ordinal 61: length 1, passed to Parse as 1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(1,0)]
            public Telvovio.General.GString exp_cmd {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.exp_cmdColumn], (ushort)this.tableSeznam.exp_cmdColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.exp_cmdColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.exp_cmdColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.exp_cmdColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// exp_stav, ordinal 62: Int16 column read through GInt16.Parse with no length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 exp_stav {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.exp_stavColumn]);
                }
                set {
                    object a = this[this.tableSeznam.exp_stavColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.exp_stavColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short v = value.BaseValue;
                        if (((a.GetType() != typeof(short)) 
                                    || (v != ((short)(a))))) {
                            this[this.tableSeznam.exp_stavColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// zd, ordinal 63: Int16 cell; the setter compares shorts and writes only on a change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 zd {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.zdColumn]);
                }
                set {
                    object a = this[this.tableSeznam.zdColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zdColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short v = value.BaseValue;
                        if (((a.GetType() != typeof(short)) 
                                    || (v != ((short)(a))))) {
                            this[this.tableSeznam.zdColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// priz_nekumul, ordinal 64: Int16 column with the same guarded numeric write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_nekumul {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_nekumulColumn]);
                }
                set {
                    object a = this[this.tableSeznam.priz_nekumulColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_nekumulColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short v = value.BaseValue;
                        if (((a.GetType() != typeof(short)) 
                                    || (v != ((short)(a))))) {
                            this[this.tableSeznam.priz_nekumulColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uroven_ginis, ordinal 65: string column with no length set, so 65535, unlike
            /// uroven_kon's 1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uroven_ginis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uroven_ginisColumn], (ushort)this.tableSeznam.uroven_ginisColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.uroven_ginisColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uroven_ginisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.uroven_ginisColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// poradi, ordinal 66: Int16 column; assigning null or an IsNull value stores DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 poradi {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.poradiColumn]);
                }
                set {
                    object a = this[this.tableSeznam.poradiColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.poradiColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short v = value.BaseValue;
                        if (((a.GetType() != typeof(short)) 
                                    || (v != ((short)(a))))) {
                            this[this.tableSeznam.poradiColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// zmenu_prov_txt, ordinal 67: string column without a length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zmenu_prov_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_prov_txtColumn], (ushort)this.tableSeznam.zmenu_prov_txtColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.zmenu_prov_txtColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zmenu_prov_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.zmenu_prov_txtColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// xuete, ordinal 68: string cell read with length 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString xuete {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.xueteColumn], (ushort)this.tableSeznam.xueteColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.xueteColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.xueteColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.xueteColumn] = v;
                        }
                    }
                }
            }

            /// <summary>
            /// ixs_roz, ordinal 69: length 12 on the column and in the attribute, like ixs_indir.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12,0)]
            public Telvovio.General.GString ixs_roz {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_rozColumn], (ushort)this.tableSeznam.ixs_rozColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.ixs_rozColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_rozColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.ixs_rozColumn] = v;
                        }
                    }
                }
            }

            /// <summary>
            /// zd_exp, ordinal 70: length 2 on the column and in the attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(2,0)]
            public Telvovio.General.GString zd_exp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zd_expColumn], (ushort)this.tableSeznam.zd_expColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.zd_expColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zd_expColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.zd_expColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uroven_dos, ordinal 71: string column, no length set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uroven_dos {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uroven_dosColumn], (ushort)this.tableSeznam.uroven_dosColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.uroven_dosColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uroven_dosColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.uroven_dosColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uroven_num, ordinal 72: the last Int16 column; numeric compare before write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 uroven_num {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.uroven_numColumn]);
                }
                set {
                    object a = this[this.tableSeznam.uroven_numColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uroven_numColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short v = value.BaseValue;
                        if (((a.GetType() != typeof(short)) 
                                    || (v != ((short)(a))))) {
                            this[this.tableSeznam.uroven_numColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// soubor, ordinal 73: string column without a set length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString soubor {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.souborColumn], (ushort)this.tableSeznam.souborColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.souborColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.souborColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.souborColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// popis, ordinal 74, the last column; unlimited length as far as this code sets.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString popis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.popisColumn], (ushort)this.tableSeznam.popisColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableSeznam.popisColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableSeznam.popisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableSeznam.popisColumn] = v;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class FilterRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The owning Filter table, cached so the properties reach column fields directly.
            /// </summary>
            private FilterDataTable tableFilter;
            
            /// <summary>
            /// Created only by FilterDataTable.NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FilterRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The base constructor has attached the row to its table, so Table is the
                // FilterDataTable that made it.
                this.tableFilter = ((FilterDataTable)(this.Table));
            }
            
            /// <summary>
            /// uea of a Filter row, ordinal 0. It uses the same read-parse and guarded-write
            /// pattern as SeznamRow, against the Filter table's own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uea {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableFilter.ueaColumn], (ushort)this.tableFilter.ueaColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableFilter.ueaColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableFilter.ueaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableFilter.ueaColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ueb, ordinal 1; each Filter column is a string column with no length set, so every
            /// getter here passes 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ueb {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableFilter.uebColumn], (ushort)this.tableFilter.uebColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableFilter.uebColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableFilter.uebColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableFilter.uebColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uec, ordinal 2; the write happens only on a change to or from DBNull or to a
            /// different string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uec {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableFilter.uecColumn], (ushort)this.tableFilter.uecColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableFilter.uecColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableFilter.uecColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableFilter.uecColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ued, ordinal 3; a null or IsNull value clears the cell if it held one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ued {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableFilter.uedColumn], (ushort)this.tableFilter.uedColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableFilter.uedColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableFilter.uedColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableFilter.uedColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uee, ordinal 4; same pattern bound to tableFilter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uee {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableFilter.ueeColumn], (ushort)this.tableFilter.ueeColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableFilter.ueeColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableFilter.ueeColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableFilter.ueeColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uef, ordinal 5; equal strings are not rewritten.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uef {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableFilter.uefColumn], (ushort)this.tableFilter.uefColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableFilter.uefColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableFilter.uefColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableFilter.uefColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ueg, ordinal 6; string storage through BaseValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ueg {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableFilter.uegColumn], (ushort)this.tableFilter.uegColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableFilter.uegColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableFilter.uegColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableFilter.uegColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ueh, ordinal 7; guarded write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ueh {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableFilter.uehColumn], (ushort)this.tableFilter.uehColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableFilter.uehColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableFilter.uehColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableFilter.uehColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uei, ordinal 8; Parse receives 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uei {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableFilter.ueiColumn], (ushort)this.tableFilter.ueiColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableFilter.ueiColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableFilter.ueiColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableFilter.ueiColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uej, ordinal 9, last ue- column before te0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uej {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableFilter.uejColumn], (ushort)this.tableFilter.uejColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableFilter.uejColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableFilter.uejColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableFilter.uejColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te0, ordinal 10; same accessor shape as SeznamRow.te0 on a different table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te0 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableFilter.te0Column], (ushort)this.tableFilter.te0Column.MaxLength, true);
                }
                set {
                    object a = this[this.tableFilter.te0Column];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableFilter.te0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableFilter.te0Column] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te1, ordinal 11; guarded string write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te1 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableFilter.te1Column], (ushort)this.tableFilter.te1Column.MaxLength, true);
                }
                set {
                    object a = this[this.tableFilter.te1Column];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableFilter.te1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableFilter.te1Column] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te2, ordinal 12; DBNull when cleared.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te2 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableFilter.te2Column], (ushort)this.tableFilter.te2Column.MaxLength, true);
                }
                set {
                    object a = this[this.tableFilter.te2Column];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableFilter.te2Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableFilter.te2Column] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te3, ordinal 13; same pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te3 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableFilter.te3Column], (ushort)this.tableFilter.te3Column.MaxLength, true);
                }
                set {
                    object a = this[this.tableFilter.te3Column];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableFilter.te3Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableFilter.te3Column] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te4, ordinal 14, followed by uek.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te4 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableFilter.te4Column], (ushort)this.tableFilter.te4Column.MaxLength, true);
                }
                set {
                    object a = this[this.tableFilter.te4Column];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableFilter.te4Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableFilter.te4Column] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uek, ordinal 15; string cell, no length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uek {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableFilter.uekColumn], (ushort)this.tableFilter.uekColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableFilter.uekColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableFilter.uekColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableFilter.uekColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uel, ordinal 16; unchanged values are skipped.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uel {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableFilter.uelColumn], (ushort)this.tableFilter.uelColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableFilter.uelColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableFilter.uelColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableFilter.uelColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uem, ordinal 17; same pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uem {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableFilter.uemColumn], (ushort)this.tableFilter.uemColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableFilter.uemColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableFilter.uemColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableFilter.uemColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uen, ordinal 18, last ue- column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uen {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableFilter.uenColumn], (ushort)this.tableFilter.uenColumn.MaxLength, true);
                }
                set {
                    object a = this[this.tableFilter.uenColumn];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableFilter.uenColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableFilter.uenColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te5, ordinal 19; guarded write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te5 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableFilter.te5Column], (ushort)this.tableFilter.te5Column.MaxLength, true);
                }
                set {
                    object a = this[this.tableFilter.te5Column];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableFilter.te5Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableFilter.te5Column] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te6, ordinal 20; Parse receives 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te6 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableFilter.te6Column], (ushort)this.tableFilter.te6Column.MaxLength, true);
                }
                set {
                    object a = this[this.tableFilter.te6Column];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableFilter.te6Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableFilter.te6Column] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te7, ordinal 21; clearing stores DBNull once.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te7 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableFilter.te7Column], (ushort)this.tableFilter.te7Column.MaxLength, true);
                }
                set {
                    object a = this[this.tableFilter.te7Column];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableFilter.te7Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableFilter.te7Column] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te8, ordinal 22; same pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te8 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableFilter.te8Column], (ushort)this.tableFilter.te8Column.MaxLength, true);
                }
                set {
                    object a = this[this.tableFilter.te8Column];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableFilter.te8Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableFilter.te8Column] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te9, ordinal 23, the last of the 24 Filter columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te9 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableFilter.te9Column], (ushort)this.tableFilter.te9Column.MaxLength, true);
                }
                set {
                    object a = this[this.tableFilter.te9Column];
                    if ((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((a != global::System.DBNull.Value)) {
                            this[this.tableFilter.te9Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((a.GetType() != typeof(string)) 
                                    || (v != ((string)(a))))) {
                            this[this.tableFilter.te9Column] = v;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The row the event concerns, already cast to SeznamRow by the table's OnRow
            /// overrides.
            /// </summary>
            private SeznamRow eventRow;
            
            /// <summary>
            /// The DataRowAction copied from the base event args, for example Add, Change or
            /// Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores both values once; the class exposes them only through read-only properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRowChangeEvent(SeznamRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The affected row; during a delete it may be in the Deleted state, where reading its
            /// cells throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The action passed through unchanged from the base DataRowChangeEventArgs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class FilterRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The Filter row the event concerns, cast by FilterDataTable's overrides.
            /// </summary>
            private FilterRow eventRow;
            
            /// <summary>
            /// The DataRowAction taken from the base event args.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Set once on creation; nothing here changes either value later.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FilterRowChangeEvent(FilterRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The affected Filter row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FilterRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The action reported by the base event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Ordinals of the Filter columns. Each value equals the column's index in
        /// FilterDataTable.Columns because InitClass adds the columns in this order, for example
        /// Columns[(int)ColFilter.te0] is the te0 column at index 10.
        /// </summary>
        public enum ColFilter : int {
            
            /// <summary>
            /// Index 0, the first column added by FilterDataTable.InitClass.
            /// </summary>
            uea = 0,
            
            ueb = 1,
            
            uec = 2,
            
            ued = 3,
            
            uee = 4,
            
            uef = 5,
            
            ueg = 6,
            
            ueh = 7,
            
            uei = 8,
            
            uej = 9,
            
            /// <summary>
            /// te0 follows uej at 10, matching the column creation order rather than alphabetical
            /// order.
            /// </summary>
            te0 = 10,
            
            te1 = 11,
            
            te2 = 12,
            
            te3 = 13,
            
            te4 = 14,
            
            /// <summary>
            /// uek resumes the ue- names at 15 after te0 to te4.
            /// </summary>
            uek = 15,
            
            uel = 16,
            
            uem = 17,
            
            uen = 18,
            
            te5 = 19,
            
            te6 = 20,
            
            te7 = 21,
            
            te8 = 22,
            
            /// <summary>
            /// The last value is 23, so Filter has 24 columns; adding a column needs a new member
            /// here and a new AddFilterRow parameter in the same position.
            /// </summary>
            te9 = 23,
        }
        
        /// <summary>
        /// Ordinals of the 75 Seznam columns, equal to their indexes in SeznamDataTable.Columns and
        /// to parameter positions in AddSeznamRow. Values 0 to 23 repeat ColFilter exactly.
        /// </summary>
        public enum ColSeznam : int {
            
            uea = 0,
            
            ueb = 1,
            
            uec = 2,
            
            ued = 3,
            
            uee = 4,
            
            uef = 5,
            
            ueg = 6,
            
            ueh = 7,
            
            uei = 8,
            
            uej = 9,
            
            te0 = 10,
            
            te1 = 11,
            
            te2 = 12,
            
            te3 = 13,
            
            te4 = 14,
            
            uek = 15,
            
            uel = 16,
            
            uem = 17,
            
            uen = 18,
            
            te5 = 19,
            
            te6 = 20,
            
            te7 = 21,
            
            te8 = 22,
            
            te9 = 23,
            
            /// <summary>
            /// lic at 24 is the first ordinal with no Filter counterpart.
            /// </summary>
            lic = 24,
            
            /// <summary>
            /// aktivita_uct at 25 is the first Int16 column.
            /// </summary>
            aktivita_uct = 25,
            
            aktivita_roz = 26,
            
            zkratka = 27,
            
            nazev = 28,
            
            kod = 29,
            
            /// <summary>
            /// dat_od at 30 is the first DateTime column; dat_do follows at 31.
            /// </summary>
            dat_od = 30,
            
            dat_do = 31,
            
            uroven_kon = 32,
            
            /// <summary>
            /// dat_zmena at 33 is the DateTime column read through GDateTime.
            /// </summary>
            dat_zmena = 33,
            
            zmenu_prov = 34,
            
            bupsrr = 35,
            
            /// <summary>
            /// o_uea at 36 starts the o_ run, which ends with o_te9 at 59.
            /// </summary>
            o_uea = 36,
            
            o_ueb = 37,
            
            o_uec = 38,
            
            o_ued = 39,
            
            o_uee = 40,
            
            o_uef = 41,
            
            o_ueg = 42,
            
            o_ueh = 43,
            
            o_uei = 44,
            
            o_uej = 45,
            
            o_te0 = 46,
            
            o_te1 = 47,
            
            o_te2 = 48,
            
            o_te3 = 49,
            
            o_te4 = 50,
            
            o_uek = 51,
            
            o_uel = 52,
            
            o_uem = 53,
            
            o_uen = 54,
            
            o_te5 = 55,
            
            o_te6 = 56,
            
            o_te7 = 57,
            
            o_te8 = 58,
            
            o_te9 = 59,
            
            /// <summary>
            /// ixs_indir at 60 follows the o_ run and is a string column with MaxLength 12.
            /// </summary>
            ixs_indir = 60,
            
            exp_cmd = 61,
            
            exp_stav = 62,
            
            zd = 63,
            
            priz_nekumul = 64,
            
            uroven_ginis = 65,
            
            poradi = 66,
            
            zmenu_prov_txt = 67,
            
            xuete = 68,
            
            ixs_roz = 69,
            
            zd_exp = 70,
            
            uroven_dos = 71,
            
            uroven_num = 72,
            
            soubor = 73,
            
            /// <summary>
            /// popis at 74 is the last ordinal, so Seznam has 75 columns; the enum, InitClass and
            /// AddSeznamRow have to change together.
            /// </summary>
            popis = 74,
        }
        
        /// <summary>
        ///Represents the method that will handle the <see cref="SeznamRowChangeEvent"/> event for the <see cref="SeznamDataTable"/> DataTable.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the <see cref="FilterRowChangeEvent"/> event for the <see cref="FilterDataTable"/> DataTable.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void FilterRowChangeEventHandler(object sender, FilterRowChangeEvent e);
    }
}
#pragma warning restore 1591
