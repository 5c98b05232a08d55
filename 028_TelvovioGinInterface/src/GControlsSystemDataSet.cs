 /*
  * Holds one in-memory table of 33 typed columns, keyed by the int column por_cis_dkon, inside a
  * subclass of Telvovio.General.GDataSet, and carries that table through XML and binary
  * serialization. The set builds its table in InitClass. InitVars rebinds the cached table and
  * column fields whenever tables are rebuilt by deserialization, cloning or XML reading, or when
  * something is removed from Tables or Relations. ControlsResultsDataTable defines the columns and
  * their null and length rules, creates ControlsResultsRow objects through NewRowFromBuilder, and
  * re-raises the ADO.NET row events as typed events that carry a ControlsResultsRowChangeEvent.
  * Each row property converts between the stored object and a Telvovio.General wrapper type, and
  * writes to the row only when the stored value's type or value differs. ColControlsResults gives
  * each column's position, which matches both the order InitClass adds the columns and the order
  * AddControlsResultsRow fills ItemArray.
  */
 namespace Telvovio.Gin.Interface {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GControlsSystemDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class GControlsSystemDataSet : Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the table named ControlsResults in Tables. InitVars reassigns it
        /// from that collection rather than keeping the instance built in InitClass, so after the
        /// table is removed or replaced the field follows the collection and may become null.
        /// </summary>
        private ControlsResultsDataTable tableControlsResults;

        /// <summary>
        /// Starts at IncludeSchema and InitClass sets the same value again. Clone copies it onto
        /// the new set so that both instances serialize their schema the same way.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Typed access to the single table; the property is hidden from the property browser, and
        /// the designer serializes the table's contents rather than the reference. It returns
        /// whatever InitVars last bound, so it is null after the table has been removed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ControlsResultsDataTable ControlsResults {
            get {
                return this.tableControlsResults;
            }
        }
        
        /// <summary>
        /// Backed by a field so the typed set can keep its own mode. DataSet consults this value
        /// when serializing to decide whether the schema travels with the data, and only a typed
        /// set such as this one may be switched to ExcludeSchema.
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
        /// Builds the schema between BeginInit and EndInit and then subscribes SchemaChanged to
        /// both collections, so that later removals rebind the cached fields. The handler is
        /// attached after InitClass, so adding the table inside InitClass does not reach it; it
        /// reacts only to Remove in any case.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GControlsSystemDataSet() : 
                base() {
            base.BeginInit();
            this.InitClass();
            // One delegate instance serves both the table and the relation collections; the
            // handler does the same rebind whichever collection raised it.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            base.EndInit();
        }
        
        /// <summary>
        /// Rebuilds the set from SerializationInfo. The base call passes false so that DataSet does
        /// not construct the schema itself, which leaves schema and data loading to this body, and
        /// the body takes one of three routes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GControlsSystemDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary remoting route: the base constructor has already restored the tables, and
            // each typed table ran its own serialization constructor, which binds its column
            // fields. InitVars(false) therefore only rebinds the table field and skips a second
            // column rebind before returning early.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The schema arrives as a string stored under the key XmlSchema, and both remaining
            // routes parse it from here.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // IncludeSchema route: the schema is first read into a plain DataSet so that its table
            // can be wrapped in the typed class before any data is merged.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // If the incoming schema has no table named ControlsResults, no typed table is
                // created. The Merge below then adds any other tables as plain DataTables, and
                // InitVars leaves the table field null.
                if ((ds.Tables["ControlsResults"] != null)) {
                    // The copy constructor takes only table-level settings from the plain table,
                    // not its columns, so the typed table is empty of columns at this point until
                    // Merge fills in the missing schema.
                    base.Tables.Add(new ControlsResultsDataTable(ds.Tables["ControlsResults"]));
                }
                // The set-level settings are copied before the merge so that the merged tables
                // land under the same name, prefix, namespace, locale, case rule and constraint
                // setting as the incoming schema.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Passing MissingSchemaAction.Add copies the columns and constraints that this set
                // lacks from ds, which is how the typed table gets its columns; passing false for
                // preserveChanges lets incoming values replace current ones.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Runs after Merge because only then do the columns exist for InitVars to look up
                // by name; called earlier, every column field would be null.
                this.InitVars();
            }
            else {
                // ExcludeSchema route: the schema string is read directly into this set instead of
                // going through a plain DataSet.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Row data is loaded only after the schema exists on whichever route was taken,
            // because the values need the columns that the schema defines.
            this.GetSerializationData(info, context);
            // The SchemaChanged subscription is attached last, so the table additions above do not
            // reach it; afterwards only removals rebind the fields.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Overrides the DataSet hook with the same BeginInit, InitClass and EndInit sequence as
        /// the public constructor, but without attaching SchemaChanged to the collections.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            base.BeginInit();
            this.InitClass();
            base.EndInit();
        }
        
        /// <summary>
        /// base.Clone returns an instance of this type carrying a copy of the schema without rows.
        /// InitVars is needed so that the clone's table and column fields point at the clone's own
        /// table, and the serialization mode is copied because the new instance starts with
        /// whatever its own constructor set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GControlsSystemDataSet cln = ((GControlsSystemDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false tells the designer's serializer to skip the Tables collection, because
        /// every constructor rebuilds the table in code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Returning false likewise keeps the designer from serializing Relations; this set adds no
        /// relations of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Reads the set back when it is deserialized as XML. The reader is checked for an inline
        /// schema first, because the two forms need different handling.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // DetermineSchemaSerializationMode looks at the incoming XML to tell whether it
            // carries its own schema or only data.
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset drops the current tables and relations. Removing the typed table raises
                // SchemaChanged, which nulls the cached field until InitVars runs at the end of
                // this branch.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // The plain DataSet reads the inline schema together with the data, so the Merge
                // below brings both the columns and the rows into this set.
                ds.ReadXml(reader);
                if ((ds.Tables["ControlsResults"] != null)) {
                    // As in the serialization constructor, the wrapped table has no columns until
                    // Merge copies them in; a missing ControlsResults table leaves the typed field
                    // null.
                    base.Tables.Add(new ControlsResultsDataTable(ds.Tables["ControlsResults"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with MissingSchemaAction.Add creates the typed table's columns from ds and
                // copies its rows; with false, incoming values are not held back in favour of
                // current ones.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an inline schema, the data is read into the existing typed table, whose
                // columns InitClass already built; InitVars then rebinds the fields in case
                // reading changed the tables.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces the set's schema as an XmlSchema object by writing it out and parsing it back.
        /// Both static schema providers call this on a fresh instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // An XmlTextWriter given a null encoding writes UTF-8 and omits the encoding attribute
            // from the declaration.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The stream is rewound because the writer left its position at the end; a reader
            // started there would find no content to parse.
            stream.Position = 0;
            // With a null validation handler, XmlSchema.Read throws on a schema error instead of
            // reporting it through a callback.
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand used by every caller except the binary deserialization route; it rebinds both
        /// the table field and the table's column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Rebinds the cached table field from Tables by name. When initTable is true it also has
        /// the table rebind its column fields, and in all cases it then calls
        /// UpdateFromNamespace(true) on the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // Looking a table up by name returns null when no such table exists, and that null
            // passes through the cast. A table with this name that is not a
            // ControlsResultsDataTable makes the cast throw InvalidCastException.
            this.tableControlsResults = ((ControlsResultsDataTable)(base.Tables["ControlsResults"]));
            // Only the binary route passes false, because there the table's serialization
            // constructor has already bound its own columns.
            if ((initTable == true)) {
                if ((this.tableControlsResults != null)) {
                    this.tableControlsResults.InitVars();
                }
            }

            // Runs on every InitVars call, whether or not a table was found, and always with true.
            this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Sets the identity of the set and creates its only table; called from the public
        /// constructor and InitializeDerivedDataSet, each time between BeginInit and EndInit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // DataSetName also serves as the root element name when the set is written as XML, and
            // it matches the XmlRoot attribute on the class.
            this.DataSetName = "GControlsSystemDataSet";
            this.Prefix = "";
            // This namespace is written on the set's XML. GetTypedDataSetSchema uses it as the
            // namespace of its wildcard, and GetTypedTableSchema uses it as the fixed value of its
            // namespace attribute, so changing it changes what serialized data must carry.
            this.Namespace = "http://schemas.example/TR/data/Gin.GControlsSystem/1.0";
            // A fixed culture makes string comparison, sorting and filtering in the set behave the
            // same whatever the current thread's culture is.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // While this is false, ADO.NET does not raise errors for the unique key or the
            // non-null rules that the table declares; rows that break them are reported only when
            // enforcement is switched back on.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table's own constructor builds all 33 columns, so the table is complete before
            // it is added to the set.
            this.tableControlsResults = new ControlsResultsDataTable();
            base.Tables.Add(this.tableControlsResults);
            // These assign fields declared on GDataSet. The string repeats a segment of Namespace,
            // and the two numbers 1 and 0 match the version at the end of that namespace path.
            this.m_ixsxme = "Gin.GControlsSystem";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Returning false stops the designer from serializing the ControlsResults property
        /// separately from the set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeControlsResults() {
            return false;
        }
        
        /// <summary>
        /// Only removals trigger a rebind, so after a table or relation is removed the cached
        /// fields never keep pointing at a detached table; additions are left for InitVars calls
        /// made elsewhere.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Supplies XmlSerializer with the schema type for this set. It returns a complex type
        /// whose content is a wildcard in the set's namespace, and it registers the full set schema
        /// in xs unless an existing schema in that namespace matches it byte for byte.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A throwaway instance is built only to read its Namespace and its serialized schema;
            // nothing else about it is kept.
            GControlsSystemDataSet ds = new GControlsSystemDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The wildcard lets any element from the set's namespace appear, so the real structure
            // is described by the schema added to xs, not by this type.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Nothing needs comparing when xs has no schema for the target namespace, and the
            // schema is simply added below.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    // The set's schema is serialized once into s1 and then compared against each
                    // schema already registered for the same target namespace.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is emptied and reused for each candidate, so bytes from a longer
                        // earlier schema cannot remain at the end.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Schemas of different lengths are skipped without a byte comparison; when
                        // the lengths are equal, both streams are rewound and read in step.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop reads one byte from each stream until s1 is used up or a
                            // pair differs. A mismatch at byte 10 of a 500-byte schema leaves s1
                            // at position 11, so the test below fails and the next candidate is
                            // tried.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // When the loop has consumed all of s1, the candidate counts as
                            // matching, and the type is returned without adding a duplicate
                            // schema.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both memory streams on every exit, including the
                    // early return from inside the loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when no registered schema matched, or when none exists for the namespace, so
            // the set's schema is added once.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        /// Hides the inherited Tables from designer serialization; it returns the same base
        /// collection, so anything done through it raises SchemaChanged as usual.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// Hides the inherited Relations from designer serialization while returning the same
        /// collection that SchemaChanged listens to.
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
        public class ControlsResultsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<ControlsResultsRow> {
            /// <summary>
            /// Column fields are assigned twice: InitClass creates the columns, and InitVars later
            /// looks them up by name after cloning or deserialization. Each row property reads its
            /// column through one of these fields.
            /// </summary>
            private global::System.Data.DataColumn columnpor_cis_dkon;
            private global::System.Data.DataColumn columnpor_cis_kon;
            private global::System.Data.DataColumn columntyp_koch;
            private global::System.Data.DataColumn columndat_kon;
            private global::System.Data.DataColumn columntyp_koch_txt;
            private global::System.Data.DataColumn columnixs_alv;
            private global::System.Data.DataColumn columntyp_aku;
            private global::System.Data.DataColumn columntyp_kobj;
            private global::System.Data.DataColumn columntyp_kobj_txt;
            private global::System.Data.DataColumn columntyp_ag;
            private global::System.Data.DataColumn columnzkr_ag;
            private global::System.Data.DataColumn columntyp_vkon;
            private global::System.Data.DataColumn columntyp_vkon_txt;
            private global::System.Data.DataColumn columnzav_kon;
            private global::System.Data.DataColumn columnzav_kon_txt;
            private global::System.Data.DataColumn columndat_od;
            private global::System.Data.DataColumn columndat_do;
            private global::System.Data.DataColumn columnixx_1;
            private global::System.Data.DataColumn columnixx_2;
            private global::System.Data.DataColumn columnixx_3;
            private global::System.Data.DataColumn columnixs_fun_akt;
            private global::System.Data.DataColumn columnnazev_rf;
            private global::System.Data.DataColumn columndat_navedomi;
            private global::System.Data.DataColumn columntxt_1;
            private global::System.Data.DataColumn columntxt_2;
            private global::System.Data.DataColumn columntxt_3;
            private global::System.Data.DataColumn columntxt;
            private global::System.Data.DataColumn columnixb_pri;
            private global::System.Data.DataColumn columnpopis_pri;
            private global::System.Data.DataColumn columnpor_cis_oav;
            private global::System.Data.DataColumn columndat_avi;
            private global::System.Data.DataColumn columnac;
            private global::System.Data.DataColumn columnmail;

            /// <summary>
            /// Each column accessor returns the field that InitVars last bound. After a rebind from
            /// a schema that lacks the column, the accessor returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cis_dkonColumn {
                get {
                    return this.columnpor_cis_dkon;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cis_konColumn {
                get {
                    return this.columnpor_cis_kon;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_kochColumn {
                get {
                    return this.columntyp_koch;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_konColumn {
                get {
                    return this.columndat_kon;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_koch_txtColumn {
                get {
                    return this.columntyp_koch_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_alvColumn {
                get {
                    return this.columnixs_alv;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_akuColumn {
                get {
                    return this.columntyp_aku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_kobjColumn {
                get {
                    return this.columntyp_kobj;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_kobj_txtColumn {
                get {
                    return this.columntyp_kobj_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_agColumn {
                get {
                    return this.columntyp_ag;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zkr_agColumn {
                get {
                    return this.columnzkr_ag;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_vkonColumn {
                get {
                    return this.columntyp_vkon;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_vkon_txtColumn {
                get {
                    return this.columntyp_vkon_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zav_konColumn {
                get {
                    return this.columnzav_kon;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zav_kon_txtColumn {
                get {
                    return this.columnzav_kon_txt;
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
            public global::System.Data.DataColumn ixx_1Column {
                get {
                    return this.columnixx_1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixx_2Column {
                get {
                    return this.columnixx_2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixx_3Column {
                get {
                    return this.columnixx_3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_aktColumn {
                get {
                    return this.columnixs_fun_akt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_rfColumn {
                get {
                    return this.columnnazev_rf;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_navedomiColumn {
                get {
                    return this.columndat_navedomi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn txt_1Column {
                get {
                    return this.columntxt_1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn txt_2Column {
                get {
                    return this.columntxt_2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn txt_3Column {
                get {
                    return this.columntxt_3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn txtColumn {
                get {
                    return this.columntxt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixb_priColumn {
                get {
                    return this.columnixb_pri;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn popis_priColumn {
                get {
                    return this.columnpopis_pri;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cis_oavColumn {
                get {
                    return this.columnpor_cis_oav;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_aviColumn {
                get {
                    return this.columndat_avi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn acColumn {
                get {
                    return this.columnac;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mailColumn {
                get {
                    return this.columnmail;
                }
            }

            /// <summary>
            /// Counts through the Rows wrapper below rather than the inherited collection; it is
            /// hidden from the property browser.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Indexes through the Rows wrapper and casts the result; rows in this table come from
            /// NewRowFromBuilder, so they are ControlsResultsRow instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlsResultsRow this[int index] {
                get {
                    return ((ControlsResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Raised by OnRowChanging after the untyped RowChanging event, with the row already
            /// cast to ControlsResultsRow.
            /// </summary>
            public event ControlsResultsRowChangeEventHandler ControlsResultsRowChanging;

            /// <summary>
            /// Raised by OnRowChanged after the base class has run the untyped RowChanged handlers.
            /// </summary>
            public event ControlsResultsRowChangeEventHandler ControlsResultsRowChanged;

            /// <summary>
            /// Raised by OnRowDeleting after the base class has raised RowDeleting for the same
            /// row.
            /// </summary>
            public event ControlsResultsRowChangeEventHandler ControlsResultsRowDeleting;

            /// <summary>
            /// Raised by OnRowDeleted after the base class has raised RowDeleted.
            /// </summary>
            public event ControlsResultsRowChangeEventHandler ControlsResultsRowDeleted;

            /// <summary>
            /// The name is set before InitClass because GControlsSystemDataSet.InitVars finds the
            /// table by this exact name; BeginInit and EndInit bracket the column and constraint
            /// setup.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlsResultsDataTable() {
                this.TableName = "ControlsResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Wraps the settings of a plain table read from a schema. The typed table receives no
            /// columns here, because those come later from a Merge. The table must belong to a
            /// DataSet, because its settings are compared with that set's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ControlsResultsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // A setting is copied only when the source table overrides the value on its set.
                // Otherwise the typed table keeps its default and takes the value from the set it
                // joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared through ToString, which gives the culture name, so two
                // different CultureInfo objects for the same culture count as equal.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied without a comparison.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Binary deserialization restores the columns through the base constructor, and
            /// InitVars binds the typed fields to them by name. The set's binary route depends on
            /// this step.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ControlsResultsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Expects a detached row made by NewControlsResultsRow on this table and adds it
            /// through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddControlsResultsRow(ControlsResultsRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Looks up a row by the primary key that InitClass declares on por_cis_dkon; for
            /// example, FindBypor_cis_dkon(42) searches with the one-element key array holding 42.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlsResultsRow FindBypor_cis_dkon(int por_cis_dkon) {
                return ((ControlsResultsRow)(this.Rows.Find(new object[] {
                            por_cis_dkon})));
            }

            /// <summary>
            /// The non-generic enumerator walks the same Rows wrapper as the generic GetEnumerator
            /// below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// base.Clone creates the copy through CreateInstance, so it is a
            /// ControlsResultsDataTable whose columns were copied from this one. InitVars then
            /// binds its column fields to those copied columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ControlsResultsDataTable cln = ((ControlsResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable calls this when it needs a blank instance, for example in Clone, and it
            /// must return this typed class for the cast in Clone to succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ControlsResultsDataTable();
            }
            
            /// <summary>
            /// Rebinds every column field by name. Each name must match the one given in InitClass,
            /// because a name that is missing gives a null field, and a row property would then
            /// pass that null column to the row indexer, which throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnpor_cis_dkon = base.Columns["por_cis_dkon"];
                this.columnpor_cis_kon = base.Columns["por_cis_kon"];
                this.columntyp_koch = base.Columns["typ_koch"];
                this.columndat_kon = base.Columns["dat_kon"];
                this.columntyp_koch_txt = base.Columns["typ_koch_txt"];
                this.columnixs_alv = base.Columns["ixs_alv"];
                this.columntyp_aku = base.Columns["typ_aku"];
                this.columntyp_kobj = base.Columns["typ_kobj"];
                this.columntyp_kobj_txt = base.Columns["typ_kobj_txt"];
                this.columntyp_ag = base.Columns["typ_ag"];
                this.columnzkr_ag = base.Columns["zkr_ag"];
                this.columntyp_vkon = base.Columns["typ_vkon"];
                this.columntyp_vkon_txt = base.Columns["typ_vkon_txt"];
                this.columnzav_kon = base.Columns["zav_kon"];
                this.columnzav_kon_txt = base.Columns["zav_kon_txt"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columnixx_1 = base.Columns["ixx_1"];
                this.columnixx_2 = base.Columns["ixx_2"];
                this.columnixx_3 = base.Columns["ixx_3"];
                this.columnixs_fun_akt = base.Columns["ixs_fun_akt"];
                this.columnnazev_rf = base.Columns["nazev_rf"];
                this.columndat_navedomi = base.Columns["dat_navedomi"];
                this.columntxt_1 = base.Columns["txt_1"];
                this.columntxt_2 = base.Columns["txt_2"];
                this.columntxt_3 = base.Columns["txt_3"];
                this.columntxt = base.Columns["txt"];
                this.columnixb_pri = base.Columns["ixb_pri"];
                this.columnpopis_pri = base.Columns["popis_pri"];
                this.columnpor_cis_oav = base.Columns["por_cis_oav"];
                this.columndat_avi = base.Columns["dat_avi"];
                this.columnac = base.Columns["ac"];
                this.columnmail = base.Columns["mail"];
            }
            
            /// <summary>
            /// Creates the 33 columns in the fixed order that ColControlsResults and
            /// AddControlsResultsRow rely on, and then declares the key, the null rules and the
            /// string lengths.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Columns mapped as Element are written as child elements of each row in XML; 8 of
                // the columns are int, 5 are DateTime and 20 are string.
                this.columnpor_cis_dkon = new global::System.Data.DataColumn("por_cis_dkon", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cis_dkon);
                this.columnpor_cis_kon = new global::System.Data.DataColumn("por_cis_kon", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cis_kon);
                this.columntyp_koch = new global::System.Data.DataColumn("typ_koch", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_koch);
                this.columndat_kon = new global::System.Data.DataColumn("dat_kon", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_kon);
                this.columntyp_koch_txt = new global::System.Data.DataColumn("typ_koch_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_koch_txt);
                this.columnixs_alv = new global::System.Data.DataColumn("ixs_alv", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_alv);
                this.columntyp_aku = new global::System.Data.DataColumn("typ_aku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_aku);
                this.columntyp_kobj = new global::System.Data.DataColumn("typ_kobj", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_kobj);
                this.columntyp_kobj_txt = new global::System.Data.DataColumn("typ_kobj_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_kobj_txt);
                this.columntyp_ag = new global::System.Data.DataColumn("typ_ag", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag);
                this.columnzkr_ag = new global::System.Data.DataColumn("zkr_ag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzkr_ag);
                this.columntyp_vkon = new global::System.Data.DataColumn("typ_vkon", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_vkon);
                this.columntyp_vkon_txt = new global::System.Data.DataColumn("typ_vkon_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_vkon_txt);
                this.columnzav_kon = new global::System.Data.DataColumn("zav_kon", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzav_kon);
                this.columnzav_kon_txt = new global::System.Data.DataColumn("zav_kon_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzav_kon_txt);
                this.columndat_od = new global::System.Data.DataColumn("dat_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columndat_do = new global::System.Data.DataColumn("dat_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columnixx_1 = new global::System.Data.DataColumn("ixx_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixx_1);
                this.columnixx_2 = new global::System.Data.DataColumn("ixx_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixx_2);
                this.columnixx_3 = new global::System.Data.DataColumn("ixx_3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixx_3);
                this.columnixs_fun_akt = new global::System.Data.DataColumn("ixs_fun_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_akt);
                this.columnnazev_rf = new global::System.Data.DataColumn("nazev_rf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_rf);
                this.columndat_navedomi = new global::System.Data.DataColumn("dat_navedomi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_navedomi);
                this.columntxt_1 = new global::System.Data.DataColumn("txt_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntxt_1);
                this.columntxt_2 = new global::System.Data.DataColumn("txt_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntxt_2);
                this.columntxt_3 = new global::System.Data.DataColumn("txt_3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntxt_3);
                this.columntxt = new global::System.Data.DataColumn("txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntxt);
                this.columnixb_pri = new global::System.Data.DataColumn("ixb_pri", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_pri);
                this.columnpopis_pri = new global::System.Data.DataColumn("popis_pri", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis_pri);
                this.columnpor_cis_oav = new global::System.Data.DataColumn("por_cis_oav", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cis_oav);
                this.columndat_avi = new global::System.Data.DataColumn("dat_avi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_avi);
                this.columnac = new global::System.Data.DataColumn("ac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnac);
                this.columnmail = new global::System.Data.DataColumn("mail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmail);
                // Passing true makes this unique constraint the table's primary key, which is what
                // lets Rows.Find in FindBypor_cis_dkon work.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("ControlsResultsPrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnpor_cis_dkon}, true));
                // Unique on the column repeats the uniqueness already given by the key constraint;
                // with AllowDBNull false as well, every row needs a distinct non-null por_cis_dkon
                // while constraints are enforced.
                this.columnpor_cis_dkon.AllowDBNull = false;
                this.columnpor_cis_dkon.Unique = true;
                this.columnpor_cis_kon.AllowDBNull = false;
                this.columntyp_koch.AllowDBNull = false;
                this.columndat_kon.AllowDBNull = false;
                this.columntyp_koch_txt.AllowDBNull = false;
                // Each MaxLength set here is also passed, narrowed to UInt16, to GString.Parse by
                // the matching row getter, and it equals the first argument of that property's
                // GLength attribute, so the two have to be changed together.
                this.columntyp_koch_txt.MaxLength = 254;
                this.columnixs_alv.AllowDBNull = false;
                this.columnixs_alv.MaxLength = 12;
                this.columntyp_aku.AllowDBNull = false;
                this.columntyp_aku.MaxLength = 15;
                this.columntyp_kobj.AllowDBNull = false;
                this.columntyp_kobj_txt.AllowDBNull = false;
                this.columntyp_kobj_txt.MaxLength = 50;
                this.columntyp_ag.AllowDBNull = false;
                this.columnzkr_ag.AllowDBNull = false;
                this.columnzkr_ag.MaxLength = 3;
                this.columntyp_vkon.AllowDBNull = false;
                this.columntyp_vkon_txt.AllowDBNull = false;
                this.columntyp_vkon_txt.MaxLength = 254;
                this.columnzav_kon.AllowDBNull = false;
                this.columnzav_kon_txt.AllowDBNull = false;
                this.columnzav_kon_txt.MaxLength = 50;
                this.columndat_od.AllowDBNull = false;
                this.columndat_do.AllowDBNull = false;
                this.columnixx_1.AllowDBNull = false;
                this.columnixx_1.MaxLength = 254;
                this.columnixx_2.AllowDBNull = false;
                this.columnixx_2.MaxLength = 50;
                this.columnixx_3.AllowDBNull = false;
                this.columnixx_3.MaxLength = 50;
                this.columnixs_fun_akt.AllowDBNull = false;
                this.columnixs_fun_akt.MaxLength = 12;
                this.columnnazev_rf.AllowDBNull = false;
                this.columnnazev_rf.MaxLength = 200;
                this.columndat_navedomi.AllowDBNull = false;
                this.columntxt_1.AllowDBNull = false;
                this.columntxt_1.MaxLength = 254;
                this.columntxt_2.AllowDBNull = false;
                this.columntxt_2.MaxLength = 254;
                this.columntxt_3.AllowDBNull = false;
                this.columntxt_3.MaxLength = 254;
                this.columntxt.AllowDBNull = false;
                // txt allows the longest text in the table, 1024 characters; 1024 still fits the
                // UInt16 cast in its row getter.
                this.columntxt.MaxLength = 1024;
                this.columnixb_pri.AllowDBNull = false;
                this.columnixb_pri.MaxLength = 12;
                this.columnpopis_pri.AllowDBNull = false;
                this.columnpopis_pri.MaxLength = 50;
                this.columnpor_cis_oav.AllowDBNull = false;
                this.columndat_avi.AllowDBNull = false;
                // ac is the one column that keeps AllowDBNull at its default of true; only its
                // length is limited.
                this.columnac.MaxLength = 50;
                this.columnmail.AllowDBNull = false;
                // mail is the last column, at position 32 in ColControlsResults and the last entry
                // in the ItemArray built by AddControlsResultsRow.
                this.columnmail.MaxLength = 254;
            }
            
            /// <summary>
            /// NewRow goes through NewRowFromBuilder below, so the cast always succeeds; the row
            /// stays detached until it is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlsResultsRow NewControlsResultsRow() {
                return ((ControlsResultsRow)(this.NewRow()));
            }

            /// <summary>
            /// DataTable calls this for each new row, which is what makes every row of this table a
            /// ControlsResultsRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ControlsResultsRow(builder);
            }
            
            /// <summary>
            /// The base call comes first, so handlers of the untyped RowChanged event run before
            /// the typed ControlsResultsRowChanged handlers, and both see the same row and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ControlsResultsRowChanged != null)) {
                    this.ControlsResultsRowChanged(this, new ControlsResultsRowChangeEvent(((ControlsResultsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// RowChanging handlers run before the typed ones. An exception from a typed handler
            /// still propagates out of the change that raised it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ControlsResultsRowChanging != null)) {
                    this.ControlsResultsRowChanging(this, new ControlsResultsRowChangeEvent(((ControlsResultsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// After a deletion the row is passed to typed handlers just as the base event received
            /// it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ControlsResultsRowDeleted != null)) {
                    this.ControlsResultsRowDeleted(this, new ControlsResultsRowChangeEvent(((ControlsResultsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The typed deleting event follows the untyped one for the same row, before the row is
            /// marked deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ControlsResultsRowDeleting != null)) {
                    this.ControlsResultsRowDeleting(this, new ControlsResultsRowChangeEvent(((ControlsResultsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the Rows wrapper rather than marking it deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveControlsResultsRow(ControlsResultsRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Supplies XmlSerializer with the schema type for this table on its own. The type
            /// expects an optional inline schema followed by a diffgram, and it registers the whole
            /// set schema in xs using the same byte comparison as GetTypedDataSetSchema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A throwaway set is built so that its Namespace and full schema can be reused;
                // the table itself is described through the set's schema.
                GControlsSystemDataSet ds = new GControlsSystemDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // The first wildcard allows zero or more elements from the XML Schema namespace,
                // and MaxOccurs set to decimal.MaxValue is how the library represents unbounded.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard requires at least one element from the DataSet diffgram
                // namespace, processed laxly like the first.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Two attributes with fixed values tie the XML to the set's namespace and to this
                // table class by name.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ControlsResultsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // From here on, the code adds the set's schema to xs unless a registered schema
                // for the same target namespace has identical bytes.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Only candidates of the same length are compared byte by byte; the
                            // loop stops at the first differing pair or at the end of s1.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Having consumed all of s1 counts as a match, so the type is
                                // returned without adding the schema again.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both streams are closed on every exit path, including the early return.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when nothing matched, so the set's schema is registered for later
                // lookups.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// A new GDataRowCollection wraps base.Rows on every access. Because the property hides
            /// DataTable.Rows with new, code holding this object as a plain DataTable still reaches
            /// the inherited collection, not the wrapper.
            /// </summary>
            public global::Telvovio.General.GDataRowCollection<ControlsResultsRow> Rows {
                get {
                    return new global::Telvovio.General.GDataRowCollection<ControlsResultsRow>(base.Rows);
                }
            }

            /// <summary>
            /// Builds a row from 33 wrapper values given in column order, fills it through
            /// ItemArray in one step and adds it through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlsResultsRow AddControlsResultsRow(global::Telvovio.General.GInt32 por_cis_dkon, global::Telvovio.General.GInt32 por_cis_kon, global::Telvovio.General.GInt32 typ_koch, global::Telvovio.General.GDateTime dat_kon, global::Telvovio.General.GString typ_koch_txt, global::Telvovio.General.GString ixs_alv, global::Telvovio.General.GString typ_aku, global::Telvovio.General.GInt32 typ_kobj, global::Telvovio.General.GString typ_kobj_txt, global::Telvovio.General.GInt32 typ_ag, global::Telvovio.General.GString zkr_ag, global::Telvovio.General.GInt32 typ_vkon, global::Telvovio.General.GString typ_vkon_txt, global::Telvovio.General.GInt32 zav_kon, global::Telvovio.General.GString zav_kon_txt, global::Telvovio.General.GDateTime dat_od, global::Telvovio.General.GDateTime dat_do, global::Telvovio.General.GString ixx_1, global::Telvovio.General.GString ixx_2, global::Telvovio.General.GString ixx_3, global::Telvovio.General.GString ixs_fun_akt, global::Telvovio.General.GString nazev_rf, global::Telvovio.General.GDateTime dat_navedomi, global::Telvovio.General.GString txt_1, global::Telvovio.General.GString txt_2, global::Telvovio.General.GString txt_3, global::Telvovio.General.GString txt, global::Telvovio.General.GString ixb_pri, global::Telvovio.General.GString popis_pri, global::Telvovio.General.GInt32 por_cis_oav, global::Telvovio.General.GDateTime dat_avi, global::Telvovio.General.GString ac, global::Telvovio.General.GString mail) {
                ControlsResultsRow rowControlsResultsRow = ((ControlsResultsRow)(this.NewRow()));
                // Each non-null argument contributes its DbValue. A null argument becomes a null
                // entry, which ItemArray treats as no value given, so that column keeps its
                // default; InitClass sets no DefaultValue, so the default is DBNull.
                object[] columnValuesArray = new object[] {
                        (por_cis_dkon != null ? (((global::Telvovio.General.GDbType)(por_cis_dkon)).DbValue) : null),
                        (por_cis_kon != null ? (((global::Telvovio.General.GDbType)(por_cis_kon)).DbValue) : null),
                        (typ_koch != null ? (((global::Telvovio.General.GDbType)(typ_koch)).DbValue) : null),
                        (dat_kon != null ? (((global::Telvovio.General.GDbType)(dat_kon)).DbValue) : null),
                        (typ_koch_txt != null ? (((global::Telvovio.General.GDbType)(typ_koch_txt)).DbValue) : null),
                        (ixs_alv != null ? (((global::Telvovio.General.GDbType)(ixs_alv)).DbValue) : null),
                        (typ_aku != null ? (((global::Telvovio.General.GDbType)(typ_aku)).DbValue) : null),
                        (typ_kobj != null ? (((global::Telvovio.General.GDbType)(typ_kobj)).DbValue) : null),
                        (typ_kobj_txt != null ? (((global::Telvovio.General.GDbType)(typ_kobj_txt)).DbValue) : null),
                        (typ_ag != null ? (((global::Telvovio.General.GDbType)(typ_ag)).DbValue) : null),
                        (zkr_ag != null ? (((global::Telvovio.General.GDbType)(zkr_ag)).DbValue) : null),
                        (typ_vkon != null ? (((global::Telvovio.General.GDbType)(typ_vkon)).DbValue) : null),
                        (typ_vkon_txt != null ? (((global::Telvovio.General.GDbType)(typ_vkon_txt)).DbValue) : null),
                        (zav_kon != null ? (((global::Telvovio.General.GDbType)(zav_kon)).DbValue) : null),
                        (zav_kon_txt != null ? (((global::Telvovio.General.GDbType)(zav_kon_txt)).DbValue) : null),
                        (dat_od != null ? (((global::Telvovio.General.GDbType)(dat_od)).DbValue) : null),
                        (dat_do != null ? (((global::Telvovio.General.GDbType)(dat_do)).DbValue) : null),
                        (ixx_1 != null ? (((global::Telvovio.General.GDbType)(ixx_1)).DbValue) : null),
                        (ixx_2 != null ? (((global::Telvovio.General.GDbType)(ixx_2)).DbValue) : null),
                        (ixx_3 != null ? (((global::Telvovio.General.GDbType)(ixx_3)).DbValue) : null),
                        (ixs_fun_akt != null ? (((global::Telvovio.General.GDbType)(ixs_fun_akt)).DbValue) : null),
                        (nazev_rf != null ? (((global::Telvovio.General.GDbType)(nazev_rf)).DbValue) : null),
                        (dat_navedomi != null ? (((global::Telvovio.General.GDbType)(dat_navedomi)).DbValue) : null),
                        (txt_1 != null ? (((global::Telvovio.General.GDbType)(txt_1)).DbValue) : null),
                        (txt_2 != null ? (((global::Telvovio.General.GDbType)(txt_2)).DbValue) : null),
                        (txt_3 != null ? (((global::Telvovio.General.GDbType)(txt_3)).DbValue) : null),
                        (txt != null ? (((global::Telvovio.General.GDbType)(txt)).DbValue) : null),
                        (ixb_pri != null ? (((global::Telvovio.General.GDbType)(ixb_pri)).DbValue) : null),
                        (popis_pri != null ? (((global::Telvovio.General.GDbType)(popis_pri)).DbValue) : null),
                        (por_cis_oav != null ? (((global::Telvovio.General.GDbType)(por_cis_oav)).DbValue) : null),
                        (dat_avi != null ? (((global::Telvovio.General.GDbType)(dat_avi)).DbValue) : null),
                        (ac != null ? (((global::Telvovio.General.GDbType)(ac)).DbValue) : null),
                        (mail != null ? (((global::Telvovio.General.GDbType)(mail)).DbValue) : null)};
                // ItemArray needs exactly one entry per column in column order, and this array has
                // 33 entries in the same order as InitClass and ColControlsResults.
                rowControlsResultsRow.ItemArray = columnValuesArray;
                // The row is added only after all values are set, so the add sees the complete
                // row, and the key and null rules apply while constraints are enforced.
                this.Rows.Add(rowControlsResultsRow);
                return rowControlsResultsRow;
            }

            /// <summary>
            /// Adds a row in which every column still holds its default, so the caller fills it in
            /// afterwards; those later property sets act on an attached row and raise the change
            /// events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlsResultsRow AddControlsResultsRow() {
                ControlsResultsRow rowControlsResultsRow = ((ControlsResultsRow)(this.NewRow()));
                this.Rows.Add(rowControlsResultsRow);
                return rowControlsResultsRow;
            }

            /// <summary>
            /// Virtual, so a subclass can change enumeration; by default it walks the Rows wrapper.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<ControlsResultsRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class ControlsResultsRow : Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            /// <summary>
            /// The typed table is cached once per row so that each property reaches its column
            /// field without casting Table again.
            /// </summary>
            private ControlsResultsDataTable tableControlsResults;

            /// <summary>
            /// Called only through NewRowFromBuilder, so Table is already the typed table when the
            /// cast runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ControlsResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableControlsResults = ((ControlsResultsDataTable)(this.Table));
            }


            /// <summary>
            /// Primary key value. The getter hands the raw stored object, DBNull included, to
            /// GInt32.Parse. The setter avoids writes that change nothing, so RowState and the
            /// change events are left alone when the value is the same.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 por_cis_dkon {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableControlsResults.por_cis_dkonColumn]);
                }
                set {
                    object oldValue = this[this.tableControlsResults.por_cis_dkonColumn];
                    // A null wrapper and a wrapper reporting IsNull both mean DBNull. Writing is
                    // skipped when the column already holds DBNull, so clearing a clear column
                    // raises no change event.
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableControlsResults.por_cis_dkonColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The || in the next test stops the int cast from running when the stored
                        // object is not an int, such as DBNull. For example, with 7 stored,
                        // setting 7 writes nothing, while setting 8 or setting any value over
                        // DBNull writes.
                        int newValue = value.BaseValue;
                        // Changing this column to a value another row already has breaks the
                        // primary key, and that is reported only while the set enforces
                        // constraints.
                        if ((typeof(int)!=oldValue.GetType() || newValue != ((int)(oldValue)))) {
                            this[this.tableControlsResults.por_cis_dkonColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same pattern as por_cis_dkon for another non-null int column: the getter parses the
            /// stored object, and the setter writes only a new type or value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 por_cis_kon {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableControlsResults.por_cis_konColumn]);
                }
                set {
                    object oldValue = this[this.tableControlsResults.por_cis_konColumn];
                    // A null or IsNull value stores DBNull, which this column's AllowDBNull rule
                    // rejects whenever constraints are enforced.
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableControlsResults.por_cis_konColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if ((typeof(int)!=oldValue.GetType() || newValue != ((int)(oldValue)))) {
                            this[this.tableControlsResults.por_cis_konColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null int column at position 2 in ColControlsResults; values are compared as int
            /// before any write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 typ_koch {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableControlsResults.typ_kochColumn]);
                }
                set {
                    object oldValue = this[this.tableControlsResults.typ_kochColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableControlsResults.typ_kochColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if ((typeof(int)!=oldValue.GetType() || newValue != ((int)(oldValue)))) {
                            this[this.tableControlsResults.typ_kochColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column. The setter's != on DateTime compares ticks only, so two values with
            /// the same ticks but a different Kind count as equal, and nothing is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_kon {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableControlsResults.dat_konColumn]);
                }
                set {
                    object oldValue = this[this.tableControlsResults.dat_konColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableControlsResults.dat_konColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue unwraps to System.DateTime, and the type check stops the cast
                        // when the stored object is DBNull.
                        System.DateTime newValue = value.BaseValue;
                        if ((typeof(System.DateTime)!=oldValue.GetType() || newValue != ((System.DateTime)(oldValue)))) {
                            this[this.tableControlsResults.dat_konColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column limited to 254 characters. The getter passes that MaxLength narrowed
            /// to UInt16 and true to GString.Parse; a column left at the default of -1 would turn
            /// into 65535 under the unchecked cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString typ_koch_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableControlsResults.typ_koch_txtColumn], ((global::System.UInt16)(this.tableControlsResults.typ_koch_txtColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableControlsResults.typ_koch_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableControlsResults.typ_koch_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // Strings are compared by value with !=, so assigning an equal string held
                        // in a different instance writes nothing.
                        string newValue = value.BaseValue;
                        if ((typeof(string)!=oldValue.GetType() || newValue != ((string)(oldValue)))) {
                            this[this.tableControlsResults.typ_koch_txtColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String of at most 12 characters; the 12 passed to GString.Parse is the column's
            /// MaxLength, matching the GLength attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_alv {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableControlsResults.ixs_alvColumn], ((global::System.UInt16)(this.tableControlsResults.ixs_alvColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableControlsResults.ixs_alvColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableControlsResults.ixs_alvColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((typeof(string)!=oldValue.GetType() || newValue != ((string)(oldValue)))) {
                            this[this.tableControlsResults.ixs_alvColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column limited to 15 characters, the only column with that length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(15, 0)]
            public global::Telvovio.General.GString typ_aku {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableControlsResults.typ_akuColumn], ((global::System.UInt16)(this.tableControlsResults.typ_akuColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableControlsResults.typ_akuColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableControlsResults.typ_akuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((typeof(string)!=oldValue.GetType() || newValue != ((string)(oldValue)))) {
                            this[this.tableControlsResults.typ_akuColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null int column; a write happens only when the stored object is not an int or
            /// holds a different number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 typ_kobj {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableControlsResults.typ_kobjColumn]);
                }
                set {
                    object oldValue = this[this.tableControlsResults.typ_kobjColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableControlsResults.typ_kobjColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if ((typeof(int)!=oldValue.GetType() || newValue != ((int)(oldValue)))) {
                            this[this.tableControlsResults.typ_kobjColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column limited to 50 characters; like every string column except ac, it must
            /// not hold DBNull while constraints are enforced.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString typ_kobj_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableControlsResults.typ_kobj_txtColumn], ((global::System.UInt16)(this.tableControlsResults.typ_kobj_txtColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableControlsResults.typ_kobj_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableControlsResults.typ_kobj_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((typeof(string)!=oldValue.GetType() || newValue != ((string)(oldValue)))) {
                            this[this.tableControlsResults.typ_kobj_txtColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null int column read through GInt32.Parse and written only on a real change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 typ_ag {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableControlsResults.typ_agColumn]);
                }
                set {
                    object oldValue = this[this.tableControlsResults.typ_agColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableControlsResults.typ_agColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if ((typeof(int)!=oldValue.GetType() || newValue != ((int)(oldValue)))) {
                            this[this.tableControlsResults.typ_agColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The shortest string column, limited to 3 characters; 3 is what GString.Parse
            /// receives as its length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(3, 0)]
            public global::Telvovio.General.GString zkr_ag {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableControlsResults.zkr_agColumn], ((global::System.UInt16)(this.tableControlsResults.zkr_agColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableControlsResults.zkr_agColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableControlsResults.zkr_agColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((typeof(string)!=oldValue.GetType() || newValue != ((string)(oldValue)))) {
                            this[this.tableControlsResults.zkr_agColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null int column at position 11; the setter follows the same null, type and value
            /// checks.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 typ_vkon {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableControlsResults.typ_vkonColumn]);
                }
                set {
                    object oldValue = this[this.tableControlsResults.typ_vkonColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableControlsResults.typ_vkonColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if ((typeof(int)!=oldValue.GetType() || newValue != ((int)(oldValue)))) {
                            this[this.tableControlsResults.typ_vkonColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column of up to 254 characters whose getter passes 254 to GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString typ_vkon_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableControlsResults.typ_vkon_txtColumn], ((global::System.UInt16)(this.tableControlsResults.typ_vkon_txtColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableControlsResults.typ_vkon_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableControlsResults.typ_vkon_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((typeof(string)!=oldValue.GetType() || newValue != ((string)(oldValue)))) {
                            this[this.tableControlsResults.typ_vkon_txtColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null int column; setting the value it already holds leaves the row unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 zav_kon {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableControlsResults.zav_konColumn]);
                }
                set {
                    object oldValue = this[this.tableControlsResults.zav_konColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableControlsResults.zav_konColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if ((typeof(int)!=oldValue.GetType() || newValue != ((int)(oldValue)))) {
                            this[this.tableControlsResults.zav_konColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column of up to 50 characters, paired in position with the int column before
            /// it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString zav_kon_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableControlsResults.zav_kon_txtColumn], ((global::System.UInt16)(this.tableControlsResults.zav_kon_txtColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableControlsResults.zav_kon_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableControlsResults.zav_kon_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((typeof(string)!=oldValue.GetType() || newValue != ((string)(oldValue)))) {
                            this[this.tableControlsResults.zav_kon_txtColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column compared by ticks before any write; storing DBNull here breaks its
            /// non-null rule when constraints are enforced.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_od {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableControlsResults.dat_odColumn]);
                }
                set {
                    object oldValue = this[this.tableControlsResults.dat_odColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableControlsResults.dat_odColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if ((typeof(System.DateTime)!=oldValue.GetType() || newValue != ((System.DateTime)(oldValue)))) {
                            this[this.tableControlsResults.dat_odColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column following dat_od at position 16. Nothing in the table checks how the
            /// two dates relate to each other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_do {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableControlsResults.dat_doColumn]);
                }
                set {
                    object oldValue = this[this.tableControlsResults.dat_doColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableControlsResults.dat_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if ((typeof(System.DateTime)!=oldValue.GetType() || newValue != ((System.DateTime)(oldValue)))) {
                            this[this.tableControlsResults.dat_doColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column of up to 254 characters, first of three columns with the same prefix;
            /// the other two allow 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString ixx_1 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableControlsResults.ixx_1Column], ((global::System.UInt16)(this.tableControlsResults.ixx_1Column.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableControlsResults.ixx_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableControlsResults.ixx_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((typeof(string)!=oldValue.GetType() || newValue != ((string)(oldValue)))) {
                            this[this.tableControlsResults.ixx_1Column] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column limited to 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString ixx_2 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableControlsResults.ixx_2Column], ((global::System.UInt16)(this.tableControlsResults.ixx_2Column.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableControlsResults.ixx_2Column];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableControlsResults.ixx_2Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((typeof(string)!=oldValue.GetType() || newValue != ((string)(oldValue)))) {
                            this[this.tableControlsResults.ixx_2Column] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column limited to 50 characters, at position 19.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString ixx_3 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableControlsResults.ixx_3Column], ((global::System.UInt16)(this.tableControlsResults.ixx_3Column.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableControlsResults.ixx_3Column];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableControlsResults.ixx_3Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((typeof(string)!=oldValue.GetType() || newValue != ((string)(oldValue)))) {
                            this[this.tableControlsResults.ixx_3Column] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column limited to 12 characters, the same limit as ixs_alv and ixb_pri.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_fun_akt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableControlsResults.ixs_fun_aktColumn], ((global::System.UInt16)(this.tableControlsResults.ixs_fun_aktColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableControlsResults.ixs_fun_aktColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableControlsResults.ixs_fun_aktColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((typeof(string)!=oldValue.GetType() || newValue != ((string)(oldValue)))) {
                            this[this.tableControlsResults.ixs_fun_aktColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column limited to 200 characters, the only column with that limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(200, 0)]
            public global::Telvovio.General.GString nazev_rf {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableControlsResults.nazev_rfColumn], ((global::System.UInt16)(this.tableControlsResults.nazev_rfColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableControlsResults.nazev_rfColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableControlsResults.nazev_rfColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((typeof(string)!=oldValue.GetType() || newValue != ((string)(oldValue)))) {
                            this[this.tableControlsResults.nazev_rfColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column at position 22; the setter compares ticks, so a value that differs
            /// only in Kind is not written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_navedomi {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableControlsResults.dat_navedomiColumn]);
                }
                set {
                    object oldValue = this[this.tableControlsResults.dat_navedomiColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableControlsResults.dat_navedomiColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if ((typeof(System.DateTime)!=oldValue.GetType() || newValue != ((System.DateTime)(oldValue)))) {
                            this[this.tableControlsResults.dat_navedomiColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// First of three string columns each limited to 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString txt_1 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableControlsResults.txt_1Column], ((global::System.UInt16)(this.tableControlsResults.txt_1Column.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableControlsResults.txt_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableControlsResults.txt_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((typeof(string)!=oldValue.GetType() || newValue != ((string)(oldValue)))) {
                            this[this.tableControlsResults.txt_1Column] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column of up to 254 characters, written only when the text differs by value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString txt_2 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableControlsResults.txt_2Column], ((global::System.UInt16)(this.tableControlsResults.txt_2Column.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableControlsResults.txt_2Column];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableControlsResults.txt_2Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((typeof(string)!=oldValue.GetType() || newValue != ((string)(oldValue)))) {
                            this[this.tableControlsResults.txt_2Column] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column of up to 254 characters at position 25.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString txt_3 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableControlsResults.txt_3Column], ((global::System.UInt16)(this.tableControlsResults.txt_3Column.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableControlsResults.txt_3Column];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableControlsResults.txt_3Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((typeof(string)!=oldValue.GetType() || newValue != ((string)(oldValue)))) {
                            this[this.tableControlsResults.txt_3Column] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The longest string column, 1024 characters; the GLength attribute, MaxLength and the
            /// length passed to GString.Parse all say 1024.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(1024, 0)]
            public global::Telvovio.General.GString txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableControlsResults.txtColumn], ((global::System.UInt16)(this.tableControlsResults.txtColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableControlsResults.txtColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableControlsResults.txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((typeof(string)!=oldValue.GetType() || newValue != ((string)(oldValue)))) {
                            this[this.tableControlsResults.txtColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column limited to 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixb_pri {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableControlsResults.ixb_priColumn], ((global::System.UInt16)(this.tableControlsResults.ixb_priColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableControlsResults.ixb_priColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableControlsResults.ixb_priColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((typeof(string)!=oldValue.GetType() || newValue != ((string)(oldValue)))) {
                            this[this.tableControlsResults.ixb_priColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column limited to 50 characters, at position 28.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString popis_pri {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableControlsResults.popis_priColumn], ((global::System.UInt16)(this.tableControlsResults.popis_priColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableControlsResults.popis_priColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableControlsResults.popis_priColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((typeof(string)!=oldValue.GetType() || newValue != ((string)(oldValue)))) {
                            this[this.tableControlsResults.popis_priColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Last int column in the table, at position 29, non-null and written only on a changed
            /// value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 por_cis_oav {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableControlsResults.por_cis_oavColumn]);
                }
                set {
                    object oldValue = this[this.tableControlsResults.por_cis_oavColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableControlsResults.por_cis_oavColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if ((typeof(int)!=oldValue.GetType() || newValue != ((int)(oldValue)))) {
                            this[this.tableControlsResults.por_cis_oavColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Last DateTime column; the tick comparison means equal instants of different Kind are
            /// not rewritten.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_avi {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableControlsResults.dat_aviColumn]);
                }
                set {
                    object oldValue = this[this.tableControlsResults.dat_aviColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableControlsResults.dat_aviColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if ((typeof(System.DateTime)!=oldValue.GetType() || newValue != ((System.DateTime)(oldValue)))) {
                            this[this.tableControlsResults.dat_aviColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The one column that allows DBNull, so setting null here is accepted even while
            /// constraints are enforced; its text is limited to 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString ac {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableControlsResults.acColumn], ((global::System.UInt16)(this.tableControlsResults.acColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableControlsResults.acColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableControlsResults.acColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((typeof(string)!=oldValue.GetType() || newValue != ((string)(oldValue)))) {
                            this[this.tableControlsResults.acColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Last column, limited to 254 characters and required to be non-null; the getter
            /// passes 254 to GString.Parse like the other long text columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString mail {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableControlsResults.mailColumn], ((global::System.UInt16)(this.tableControlsResults.mailColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableControlsResults.mailColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableControlsResults.mailColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((typeof(string)!=oldValue.GetType() || newValue != ((string)(oldValue)))) {
                            this[this.tableControlsResults.mailColumn] = newValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class ControlsResultsRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The row that the event is about, already cast by the table's event overrides.
            /// </summary>
            private ControlsResultsRow eventRow;

            /// <summary>
            /// The DataRowAction copied from the base event arguments, such as Add, Change or
            /// Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Built by the four OnRow overrides, once for each typed event raised and only when
            /// that event has subscribers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlsResultsRowChangeEvent(ControlsResultsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlsResultsRow Row {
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
        ///Represents columns in DataTable ControlsResults.
        ///</summary>
        public enum ColControlsResults {
            /// <summary>
            /// Positions run from 0 to 32 and must stay in step with the order of the Columns.Add
            /// calls in InitClass, because the ItemArray in AddControlsResultsRow uses the same
            /// order.
            /// </summary>
            por_cis_dkon = 0,
            por_cis_kon = 1,
            typ_koch = 2,
            dat_kon = 3,
            typ_koch_txt = 4,
            ixs_alv = 5,
            typ_aku = 6,
            typ_kobj = 7,
            typ_kobj_txt = 8,
            typ_ag = 9,
            zkr_ag = 10,
            typ_vkon = 11,
            typ_vkon_txt = 12,
            zav_kon = 13,
            zav_kon_txt = 14,
            dat_od = 15,
            dat_do = 16,
            ixx_1 = 17,
            ixx_2 = 18,
            ixx_3 = 19,
            ixs_fun_akt = 20,
            nazev_rf = 21,
            dat_navedomi = 22,
            txt_1 = 23,
            txt_2 = 24,
            txt_3 = 25,
            txt = 26,
            ixb_pri = 27,
            popis_pri = 28,
            por_cis_oav = 29,
            dat_avi = 30,
            ac = 31,
            mail = 32,
        }

        /// <summary>
        /// Handler signature shared by all four typed row events; sender is the
        /// ControlsResultsDataTable that raised them.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void ControlsResultsRowChangeEventHandler(object sender, ControlsResultsRowChangeEvent e);
    }
}

#pragma warning restore 1591
