/*
 * Defines a typed DataSet holding one table, Seznam, whose typed rows expose each column as a
 * wrapper value type instead of a raw object. Every build path (public constructor,
 * InitializeDerivedDataSet, Clone, deserialization, XML reading) ends by binding the cached
 * tableSeznam field to the table actually in the Tables collection, and InitVars on the table then
 * binds its thirteen cached column fields by name. Rows read cells through those cached columns,
 * so a table or column replaced without a following InitVars leaves stale references. Handlers
 * attached to the Tables and Relations collections rerun InitVars when anything is removed. Static
 * schema providers supply the XML schema and add it to a caller's schema set.
 */
#pragma warning disable 1591

namespace Telvovio.Iissp.Interface {
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GSspscstDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
    public class GSspscstDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the Seznam table in this DataSet's Tables collection; null when that
        /// collection holds no table named "Seznam", for example after it has been removed and
        /// SchemaChanged has rebound it.
        /// </summary>
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// Returns the cached field without a lookup, so it reflects the last InitVars or InitClass
        /// run rather than a live search of Tables.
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
        /// Overridden so the mode lives in a private field of this class; Clone copies it across by
        /// hand.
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
        /// The initializer runs before any constructor body, so the deserialization paths, which
        /// never call InitClass, start from IncludeSchema too.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// BeginInit and EndInit bracket the setup so the DataSet treats it as one initialization.
        /// The schema handler is attached only after InitClass, so adding the Seznam table during
        /// setup does not trigger SchemaChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GSspscstDataSet() {
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both collections; it reacts only to removals.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        /// <summary>
        /// Passing false as the third base argument asks the base not to build the schema itself,
        /// so this constructor rebuilds it from the serialized data. Its two exits are the binary
        /// branch and the XML-schema branch; each one attaches the schema handler last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GSspscstDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // In the binary format the base constructor has already restored the tables, so only
            // the cached field needs rebinding. The table level is skipped because
            // SeznamDataTable's own serialization constructor calls its InitVars.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The XML path stores the schema as a string under the "XmlSchema" key; both branches
            // below parse it through an XmlTextReader over a StringReader.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema the schema is first loaded into a plain DataSet, so the typed
            // table can be put in place before any columns arrive.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // The typed table is created empty (the DataTable-copying constructor adds no
                // columns). It is added only if the serialized schema contains a table named
                // "Seznam"; otherwise tableSeznam ends up null after InitVars.
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // These properties are copied from the parsed DataSet so that the typed DataSet
                // serializes back with the same identity and comparison settings it was saved
                // with.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // MissingSchemaAction.Add makes the merge add the columns and constraints from the
                // plain DataSet into the matching typed table by name. After this call the typed
                // table has its columns but its cached column fields are still unset.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // InitVars(true) binds tableSeznam and then the table's column fields to the
                // columns that the merge created.
                this.InitVars();
            }
            else {
                // Without an included schema the schema is read straight into this instance.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the row data stored in the serialization info into the tables set up above, so
            // the schema has to be in place before this call.
            this.GetSerializationData(info, context);
            // Attached last so that the table additions made during deserialization do not trigger
            // SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// The base DataSet calls this override when it needs the derived type to build its own
        /// schema. It runs the same InitClass as the public constructor, but it does not attach the
        /// SchemaChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// base.Clone returns an instance of this type with its own copy of the schema. The clone's
        /// cached field must then be pointed at the clone's own Seznam table, not at this
        /// instance's table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GSspscstDataSet cln = ((GSspscstDataSet)(base.Clone()));
            cln.InitVars();
            // The mode is held in this class's private field, so it is copied explicitly to make
            // the clone serialize the same way.
            cln.SchemaSerializationMode = SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false here, and from ShouldSerializeRelations below, keeps designer
        /// serialization from writing out the collections; InitClass recreates them in code.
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
        /// Called when the DataSet is read as XML through its serializable interface. The
        /// IncludeSchema branch repeats the rebuild steps of the deserialization constructor, but
        /// it reads schema and data together from the reader.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the current tables and relations before the fresh typed table is
                // added, so that old and new Seznam tables cannot both exist.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on the plain DataSet reads both the inline schema and the data. The
                // merge below then carries both into the typed table.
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
                // This branch reads the XML directly into the existing typed schema. InitVars then
                // rebinds the cached fields in case the read changed the tables.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces the schema by writing it to an in-memory stream and parsing it back. A null
        /// encoding makes XmlTextWriter use UTF-8. Both static schema providers call this on a
        /// fresh instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The stream must be rewound after writing, otherwise the reader starts at the end and
            // finds no schema.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Convenience overload that binds both the DataSet field and the table's column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks up Seznam by name, so it works after any path that replaced the table object:
        /// Clone, Merge, Reset or removal. initTable is false only in the binary deserialization
        /// path.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            // When the table is missing, the field stays null and the column binding is skipped
            // rather than dereferencing null.
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            // Runs on every InitVars path, whether or not the table was found.
            UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Builds the whole schema from scratch: DataSet identity and settings, then one new Seznam
        /// table, which creates its own columns and key in its constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GSspscstDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Eko.GEkoSspscst/1.0";
            // A fixed culture rather than the machine's culture, so string comparisons and sorting
            // in the table behave the same on every machine.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            // While this is false, the DataSet does not check its constraints, including the
            // three-column unique key on Seznam. Duplicates surface only if EnforceConstraints is
            // set back to true, which then throws a ConstraintException.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The field is assigned before the table is added, so the Seznam property is usable as
            // soon as construction finishes.
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            
            m_ixsxme="Eko.GEkoSspscst";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Designer convention for the Seznam property: returning false keeps the table out of
        /// designer-generated code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        /// <summary>
        /// Only Remove actions trigger a rebind, because a removed table or relation can leave
        /// tableSeznam pointing at an object no longer in the collection. Additions go through
        /// paths that call InitVars themselves.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Named by the class's XmlSchemaProvider attribute, so XML serialization calls it to
        /// describe this type. It returns a complex type with a single any element in the DataSet's
        /// namespace. The full schema is added to xs unless an entry for the same target namespace
        /// passes the byte comparison below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A throwaway instance is built only to obtain the namespace and the schema; this runs
            // the full public constructor.
            GSspscstDataSet ds = new GSspscstDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The any element leaves the content open to whatever the DataSet's own schema, added
            // to xs below, defines in that namespace.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Only schemas already registered under the same target namespace are candidates; with
            // none, the method falls through to adding dsSchema.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    // Each candidate is written into s2, which is emptied first with SetLength(0)
                    // so that bytes from the previous candidate do not remain.
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Schemas of different serialized length are skipped without a byte
                        // comparison. For example, 900 bytes against 940 bytes moves straight on
                        // to the next candidate.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop body is empty: the condition itself reads one byte from
                            // each stream per pass, and stops at the end of s1 or when the two
                            // bytes read differ.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // When s1's position ends up at its length, the method returns without
                            // adding dsSchema, which avoids registering the same target namespace
                            // twice.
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
            // Reached when xs had no schema for the namespace or no candidate ended the comparison
            // early.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        /// Redeclared only to hide the collection from designer serialization; it returns the base
        /// collection unchanged, as Relations below does.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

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
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
            
            /// <summary>
            /// SeznamDataTable holds one cached DataColumn field per column. These fields are set
            /// by InitClass for a new table, or by InitVars, which looks each column up by name,
            /// after Clone, Merge or deserialization. Rows read and write cells through these
            /// cached references.
            /// </summary>
            private global::System.Data.DataColumn columnkapitola;
            
            private global::System.Data.DataColumn columnstruktura_pv;
            
            private global::System.Data.DataColumn columnpriz_prijem;
            
            private global::System.Data.DataColumn columnpriz_vydej;
            
            private global::System.Data.DataColumn columnpriz_roz;
            
            private global::System.Data.DataColumn columnpriz_uct;
            
            private global::System.Data.DataColumn columnpriz_spec_ukaz;
            
            private global::System.Data.DataColumn columnstruktura_pv_nad;
            
            private global::System.Data.DataColumn columnzdroj;

            private global::System.Data.DataColumn columnfin_misto;
            
            private global::System.Data.DataColumn columndat_plat_od;
            
            private global::System.Data.DataColumn columndat_plat_do;
            
            private global::System.Data.DataColumn columndat_posl_udrzba;
            
            /// <summary>
            /// Each ColumnX property returns the cached field. It is null for a table built by the
            /// DataTable-copying constructor until InitVars has run after the columns arrive.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kapitolaColumn {
                get {
                    return this.columnkapitola;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn struktura_pvColumn {
                get {
                    return this.columnstruktura_pv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_prijemColumn {
                get {
                    return this.columnpriz_prijem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_vydejColumn {
                get {
                    return this.columnpriz_vydej;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_rozColumn {
                get {
                    return this.columnpriz_roz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_uctColumn {
                get {
                    return this.columnpriz_uct;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_spec_ukazColumn {
                get {
                    return this.columnpriz_spec_ukaz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn struktura_pv_nadColumn {
                get {
                    return this.columnstruktura_pv_nad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zdrojColumn {
                get {
                    return this.columnzdroj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fin_mistoColumn {
                get {
                    return this.columnfin_misto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_plat_odColumn {
                get {
                    return this.columndat_plat_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_plat_doColumn {
                get {
                    return this.columndat_plat_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_posl_udrzbaColumn {
                get {
                    return this.columndat_posl_udrzba;
                }
            }

            /// <summary>
            /// Counts through this class's Rows property, which wraps base.Rows. The property is
            /// hidden from browsers such as the property grid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The cast to SeznamRow holds because NewRowFromBuilder makes every row of this table
            /// a SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The four typed events are raised from the OnRow overrides below, after the matching
            /// DataTable events, and carry the row already cast to SeznamRow.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;

            /// <summary>
            /// Sets TableName before InitClass, so the columns and the "PrimaryKey" constraint are
            /// created on a table that already carries its final name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
				this.TableName = "Seznam";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
            }

            /// <summary>
            /// Copies only table-level settings, not columns or rows, from a table parsed from XML;
            /// the columns arrive afterwards through Merge. table.DataSet is dereferenced, so the
            /// source table must belong to a DataSet, as it does in both callers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are set only when the source table overrides
                // its DataSet's value; otherwise the typed table keeps inheriting from the DataSet
                // it joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their culture names; for example "en-US" against "en-US"
                // is equal, so no override is set.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied without any comparison.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// The base constructor restores columns and rows from the serialization info. InitVars
            /// then binds the cached column fields to those restored columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds a row that the caller created, normally through NewSeznamRow, to this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Looks the row up by the three key columns, in the key's order: kapitola,
            /// struktura_pv, dat_plat_od. The lookup goes through the Rows wrapper, and the cast
            /// assumes that anything returned is a SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindBykapitolastruktura_pvdat_plat_od(string kapitola, string struktura_pv, System.DateTime dat_plat_od) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            kapitola,
                            struktura_pv,
                            dat_plat_od})));
            }
            
            /// <summary>
            /// The non-generic enumerator also goes through the Rows wrapper, so both enumeration
            /// paths share one source.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone creates the copy through CreateInstance with its own column objects.
            /// InitVars points the copy's cached fields at those columns, not at this table's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Ensures that Clone and other base operations that create a table of the same type
            /// produce a SeznamDataTable, not a plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Rebinds by column name. A column that is missing in the current schema leaves its
            /// field null, and any row property that uses that field will fail.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnkapitola = base.Columns["kapitola"];
                this.columnstruktura_pv = base.Columns["struktura_pv"];
                this.columnpriz_prijem = base.Columns["priz_prijem"];
                this.columnpriz_vydej = base.Columns["priz_vydej"];
                this.columnpriz_roz = base.Columns["priz_roz"];
                this.columnpriz_uct = base.Columns["priz_uct"];
                this.columnpriz_spec_ukaz = base.Columns["priz_spec_ukaz"];
                this.columnstruktura_pv_nad = base.Columns["struktura_pv_nad"];
                this.columnzdroj = base.Columns["zdroj"];
                this.columnfin_misto = base.Columns["fin_misto"];
                this.columndat_plat_od = base.Columns["dat_plat_od"];
                this.columndat_plat_do = base.Columns["dat_plat_do"];
                this.columndat_posl_udrzba = base.Columns["dat_posl_udrzba"];
            }
            
            /// <summary>
            /// Creates the thirteen columns in a fixed order, which is the same order as the
            /// ColSeznam values and the array built in AddSeznamRow. The unique key and the column
            /// limits follow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnkapitola = new global::System.Data.DataColumn("kapitola", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkapitola);
                this.columnstruktura_pv = new global::System.Data.DataColumn("struktura_pv", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstruktura_pv);
                this.columnpriz_prijem = new global::System.Data.DataColumn("priz_prijem", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_prijem);
                this.columnpriz_vydej = new global::System.Data.DataColumn("priz_vydej", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_vydej);
                this.columnpriz_roz = new global::System.Data.DataColumn("priz_roz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_roz);
                this.columnpriz_uct = new global::System.Data.DataColumn("priz_uct", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_uct);
                this.columnpriz_spec_ukaz = new global::System.Data.DataColumn("priz_spec_ukaz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_spec_ukaz);
                this.columnstruktura_pv_nad = new global::System.Data.DataColumn("struktura_pv_nad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstruktura_pv_nad);
                this.columnzdroj = new global::System.Data.DataColumn("zdroj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzdroj);
                this.columnfin_misto = new global::System.Data.DataColumn("fin_misto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfin_misto);
                this.columndat_plat_od = new global::System.Data.DataColumn("dat_plat_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_plat_od);
                this.columndat_plat_do = new global::System.Data.DataColumn("dat_plat_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_plat_do);
                this.columndat_posl_udrzba = new global::System.Data.DataColumn("dat_posl_udrzba", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_posl_udrzba);

                // The last argument makes this unique constraint the table's primary key, which
                // the three-value lookup in FindBykapitolastruktura_pvdat_plat_od relies on. With
                // the default case-insensitive DataSet, "ab12" and "AB12" count as the same
                // kapitola in the key.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnkapitola,
                                this.columnstruktura_pv,
                                this.columndat_plat_od}, true));
                // All three key columns are non-null, along with the five short columns and the
                // two validity dates. struktura_pv_nad, zdroj and fin_misto may be null.
                this.columnkapitola.AllowDBNull = false;
                // String lengths are capped at 4 here, 10 for struktura_pv, struktura_pv_nad and
                // zdroj, and 16 for fin_misto. The row getters pass these limits to the string
                // parser, so any change must be matched in the GLength attributes on SeznamRow.
                this.columnkapitola.MaxLength = 4;
                this.columnstruktura_pv.AllowDBNull = false;
                this.columnstruktura_pv.MaxLength = 10;
                this.columnpriz_prijem.AllowDBNull = false;
                this.columnpriz_vydej.AllowDBNull = false;
                this.columnpriz_roz.AllowDBNull = false;
                this.columnpriz_uct.AllowDBNull = false;
                this.columnpriz_spec_ukaz.AllowDBNull = false;
                this.columnstruktura_pv_nad.MaxLength = 10;
                this.columnzdroj.MaxLength = 10;
                this.columnfin_misto.MaxLength = 16;
                this.columndat_plat_od.AllowDBNull = false;
                this.columndat_plat_do.AllowDBNull = false;
                this.columndat_posl_udrzba.AllowDBNull = false;
            }
            
            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast always succeeds. The row is
            /// detached until it is added to Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            /// <summary>
            /// This override is what makes every row of this table a SeznamRow, including rows
            /// created by the base class during Merge, ReadXml or deserialization.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            /// <summary>
            /// The base runs first so that the standard RowChanged handlers see the change before
            /// the typed handlers do. OnRowChanging, OnRowDeleted and OnRowDeleting follow the same
            /// order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Called before the change is committed. Checking for subscribers first means no event
            /// object is created when nobody listens.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after the row is marked deleted, still with the same SeznamRow instance.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the deletion, carrying the row as it is before being marked deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Passes the row to the Rows wrapper's Remove, a different operation from Delete,
            /// which would mark the row and keep it until changes are accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Named by the table's XmlSchemaProvider attribute. It describes the table as an
            /// optional run of schema elements followed by a required DiffGram element. Two fixed
            /// attributes identify the namespace and the table type, and the DataSet schema is
            /// added to xs by the same byte-comparison check as GetTypedDataSetSchema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GSspscstDataSet ds = new GSspscstDataSet();
                // Leading schema content in the XML Schema namespace: zero or more elements,
                // validated leniently.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is how XmlSchemaParticle represents maxOccurs="unbounded".
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // One required element in the DiffGram namespace, which carries the row data. Its
                // MaxOccurs is left at the default of one.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The fixed values pin the namespace to that of a freshly built DataSet and the
                // type name to "SeznamDataTable", so the schema matches only this table type.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The comparison loop below is identical to the one in GetTypedDataSetSchema: a
                // length check, then a byte-by-byte read that returns early when s1's position
                // reaches its length.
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
            /// Hides DataTable.Rows inside this class and returns a new GDataRowCollection around
            /// base.Rows on every access. Two reads therefore give different wrapper objects over
            /// the same rows. Code that holds the table as a plain DataTable still reaches the base
            /// collection.
            /// </summary>
            new public Telvovio.General.GDataRowCollection <SeznamRow> Rows {
                get{ return new Telvovio.General.GDataRowCollection< SeznamRow >(base.Rows); }
            }


            /// <summary>
            /// Builds a new row from thirteen wrapper values, in column order, and adds it. Each
            /// argument becomes null when it is a null reference, otherwise its DbValue taken
            /// through GDbType.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(global::Telvovio.General.GString kapitola, global::Telvovio.General.GString struktura_pv, global::Telvovio.General.GInt16 priz_prijem, global::Telvovio.General.GInt16 priz_vydej, global::Telvovio.General.GInt16 priz_roz, global::Telvovio.General.GInt16 priz_uct, global::Telvovio.General.GInt16 priz_spec_ukaz, global::Telvovio.General.GString struktura_pv_nad, global::Telvovio.General.GString zdroj, global::Telvovio.General.GString fin_misto, global::Telvovio.General.GDate dat_plat_od, global::Telvovio.General.GDate dat_plat_do, global::Telvovio.General.GDateTime dat_posl_udrzba) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                // The array's positions must match the column order set in InitClass and the
                // ColSeznam values: index 0 is kapitola, 10 is dat_plat_od and 12 is
                // dat_posl_udrzba.
                object[] columnValuesArray = new object[] {
                        ((kapitola == (global::Telvovio.General.GString)null) ? 
                            null : ((global::Telvovio.General.GDbType)kapitola).DbValue),
                        ((struktura_pv == (global::Telvovio.General.GString)null) ? 
                            null : ((global::Telvovio.General.GDbType)struktura_pv).DbValue),
                        ((priz_prijem == (global::Telvovio.General.GInt16)null) ? 
                            null : ((global::Telvovio.General.GDbType)priz_prijem).DbValue),
                        ((priz_vydej == (global::Telvovio.General.GInt16)null) ? 
                            null : ((global::Telvovio.General.GDbType)priz_vydej).DbValue),
                        ((priz_roz == (global::Telvovio.General.GInt16)null) ? 
                            null : ((global::Telvovio.General.GDbType)priz_roz).DbValue),
                        ((priz_uct == (global::Telvovio.General.GInt16)null) ? 
                            null : ((global::Telvovio.General.GDbType)priz_uct).DbValue),
                        ((priz_spec_ukaz == (global::Telvovio.General.GInt16)null) ? 
                            null : ((global::Telvovio.General.GDbType)priz_spec_ukaz).DbValue),
                        ((struktura_pv_nad == (global::Telvovio.General.GString)null) ? 
                            null : ((global::Telvovio.General.GDbType)struktura_pv_nad).DbValue),
                        ((zdroj == (global::Telvovio.General.GString)null) ? 
                            null : ((global::Telvovio.General.GDbType)zdroj).DbValue),
                        ((fin_misto == (global::Telvovio.General.GString)null) ? 
                            null : ((global::Telvovio.General.GDbType)fin_misto).DbValue),
                        ((dat_plat_od == (global::Telvovio.General.GDate)null) ? 
                            null : ((global::Telvovio.General.GDbType)dat_plat_od).DbValue),
                        ((dat_plat_do == (global::Telvovio.General.GDate)null) ? 
                            null : ((global::Telvovio.General.GDbType)dat_plat_do).DbValue),
                        ((dat_posl_udrzba == (global::Telvovio.General.GDateTime)null) ? 
                            null : ((global::Telvovio.General.GDbType)dat_posl_udrzba).DbValue)};
                // In DataRow.ItemArray a null entry means no value was specified, so that column
                // keeps the value the new row already has instead of receiving DBNull explicitly.
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            /// <summary>
            /// Adds a row with every column at its initial value. The caller fills the cells
            /// afterwards through the typed properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            /// <summary>
            /// Hides the base enumeration with a typed one over the Rows wrapper. Being virtual, it
            /// can be overridden by a derived table.
            /// </summary>
            new public virtual global::System.Collections.Generic.IEnumerator< SeznamRow > GetEnumerator() {
                return Rows.GetEnumerator();
            }

        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Cached once in the constructor, so every property reaches its column through the
            /// owning table's cached column fields.
            /// </summary>
            private SeznamDataTable tableSeznam;

            /// <summary>
            /// Called only through NewRowFromBuilder. The builder attaches the row to its table
            /// before this body runs, so this.Table is already set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            /// <summary>
            /// GLength(4,0) mirrors the MaxLength of 4 set on the kapitola column, as each GLength
            /// below mirrors its own column's MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(4,0)]
            public global::Telvovio.General.GString kapitola {
                get {
                    // The raw cell, which may be DBNull, is handed to GString.Parse together with
                    // the column's MaxLength narrowed to ushort. The result depends on the parser,
                    // not on this row.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.kapitolaColumn], (ushort)this.tableSeznam.kapitolaColumn.MaxLength, true);
                }
                set {
                    // A null reference and a wrapper reporting IsNull are treated alike. Both
                    // store DBNull, which this non-null column accepts only while constraints are
                    // not enforced.
                    if ((value == (global::Telvovio.General.GString)null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull) {
                        // DBNull is written only when the cell does not already hold it. Skipping
                        // the write means no change events fire and the row's state stays as it
                        // was.
                        if ((this[this.tableSeznam.kapitolaColumn] != global::System.DBNull.Value)) {
                            this[this.tableSeznam.kapitolaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        // Writes only when the cell holds something other than a string, such as
                        // DBNull, or a different string. For example, with the cell holding "A1",
                        // setting "A1" does nothing, while setting "B2" raises the change events
                        // and modifies the row.
                        if (((this[this.tableSeznam.kapitolaColumn].GetType() != typeof(string)) || (newValue != ((string)(this[this.tableSeznam.kapitolaColumn]))))) {
                            this[this.tableSeznam.kapitolaColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(10,0)]
            public global::Telvovio.General.GString struktura_pv {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.struktura_pvColumn], (ushort)this.tableSeznam.struktura_pvColumn.MaxLength, true);
                }
                set {
                    if ((value == (global::Telvovio.General.GString)null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if ((this[this.tableSeznam.struktura_pvColumn] != global::System.DBNull.Value)) {
                            this[this.tableSeznam.struktura_pvColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((this[this.tableSeznam.struktura_pvColumn].GetType() != typeof(string)) || (newValue != ((string)(this[this.tableSeznam.struktura_pvColumn]))))) {
                            this[this.tableSeznam.struktura_pvColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The short columns follow the string pattern, but parse without a length limit, since
            /// MaxLength does not apply to short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_prijem {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_prijemColumn]);
                }
                set {
                    if ((value == (global::Telvovio.General.GInt16)null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if ((this[this.tableSeznam.priz_prijemColumn] != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_prijemColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        // The type check comes before the unboxing cast, so a DBNull cell is
                        // overwritten rather than failing the cast to short.
                        if (((this[this.tableSeznam.priz_prijemColumn].GetType() != typeof(short)) || (newValue != ((short)(this[this.tableSeznam.priz_prijemColumn]))))) {
                            this[this.tableSeznam.priz_prijemColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_vydej {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_vydejColumn]);
                }
                set {
                    if ((value == (global::Telvovio.General.GInt16)null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if ((this[this.tableSeznam.priz_vydejColumn] != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_vydejColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((this[this.tableSeznam.priz_vydejColumn].GetType() != typeof(short)) || (newValue != ((short)(this[this.tableSeznam.priz_vydejColumn]))))) {
                            this[this.tableSeznam.priz_vydejColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_roz {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_rozColumn]);
                }
                set {
                    if ((value == (global::Telvovio.General.GInt16)null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if ((this[this.tableSeznam.priz_rozColumn] != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_rozColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((this[this.tableSeznam.priz_rozColumn].GetType() != typeof(short)) || (newValue != ((short)(this[this.tableSeznam.priz_rozColumn]))))) {
                            this[this.tableSeznam.priz_rozColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_uct {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_uctColumn]);
                }
                set {
                    if ((value == (global::Telvovio.General.GInt16)null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if ((this[this.tableSeznam.priz_uctColumn] != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_uctColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((this[this.tableSeznam.priz_uctColumn].GetType() != typeof(short)) || (newValue != ((short)(this[this.tableSeznam.priz_uctColumn]))))) {
                            this[this.tableSeznam.priz_uctColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_spec_ukaz {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_spec_ukazColumn]);
                }
                set {
                    if ((value == (global::Telvovio.General.GInt16)null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if ((this[this.tableSeznam.priz_spec_ukazColumn] != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_spec_ukazColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((this[this.tableSeznam.priz_spec_ukazColumn].GetType() != typeof(short)) || (newValue != ((short)(this[this.tableSeznam.priz_spec_ukazColumn]))))) {
                            this[this.tableSeznam.priz_spec_ukazColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// One of the three nullable string columns; clearing it to DBNull is valid regardless
            /// of constraint checking.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(10,0)]
            public global::Telvovio.General.GString struktura_pv_nad {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.struktura_pv_nadColumn], (ushort)this.tableSeznam.struktura_pv_nadColumn.MaxLength, true);
                }
                set {
                    if ((value == (global::Telvovio.General.GString)null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if ((this[this.tableSeznam.struktura_pv_nadColumn] != global::System.DBNull.Value)) {
                            this[this.tableSeznam.struktura_pv_nadColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((this[this.tableSeznam.struktura_pv_nadColumn].GetType() != typeof(string)) || (newValue != ((string)(this[this.tableSeznam.struktura_pv_nadColumn]))))) {
                            this[this.tableSeznam.struktura_pv_nadColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(10,0)]
            public global::Telvovio.General.GString zdroj {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.zdrojColumn], (ushort)this.tableSeznam.zdrojColumn.MaxLength, true);
                }
                set {
                    if ((value == (global::Telvovio.General.GString)null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if ((this[this.tableSeznam.zdrojColumn] != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zdrojColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((this[this.tableSeznam.zdrojColumn].GetType() != typeof(string)) || (newValue != ((string)(this[this.tableSeznam.zdrojColumn]))))) {
                            this[this.tableSeznam.zdrojColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(16, 0)]
            public global::Telvovio.General.GString fin_misto
            {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.fin_mistoColumn], (ushort)this.tableSeznam.fin_mistoColumn.MaxLength, true);
                }
                set {
                    if ((value == (global::Telvovio.General.GString)null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if ((this[this.tableSeznam.fin_mistoColumn] != global::System.DBNull.Value)) {
                            this[this.tableSeznam.fin_mistoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((this[this.tableSeznam.fin_mistoColumn].GetType() != typeof(string)) || (newValue != ((string)(this[this.tableSeznam.fin_mistoColumn]))))) {
                            this[this.tableSeznam.fin_mistoColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Part of the primary key. Changing it on a row inside the table changes which key the
            /// row is found under.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDate dat_plat_od {
                get {
                    return global::Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_plat_odColumn]);
                }
                set {
                    if ((value == (global::Telvovio.General.GDate)null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if ((this[this.tableSeznam.dat_plat_odColumn] != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_plat_odColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // Although the property type is a date wrapper, the column stores a full
                        // DateTime, so two values that differ only in time of day still count as
                        // different here.
                        System.DateTime newValue = value.BaseValue;
                        if (((this[this.tableSeznam.dat_plat_odColumn].GetType() != typeof(System.DateTime)) || (newValue != ((System.DateTime)(this[this.tableSeznam.dat_plat_odColumn]))))) {
                            this[this.tableSeznam.dat_plat_odColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDate dat_plat_do {
                get {
                    return global::Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_plat_doColumn]);
                }
                set {
                    if ((value == (global::Telvovio.General.GDate)null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if ((this[this.tableSeznam.dat_plat_doColumn] != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_plat_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if (((this[this.tableSeznam.dat_plat_doColumn].GetType() != typeof(System.DateTime)) || (newValue != ((System.DateTime)(this[this.tableSeznam.dat_plat_doColumn]))))) {
                            this[this.tableSeznam.dat_plat_doColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Uses a date-time wrapper where the two validity columns use a date wrapper, but all
            /// three store a DateTime in their column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_posl_udrzba {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_posl_udrzbaColumn]);
                }
                set {
                    if ((value == (global::Telvovio.General.GDateTime)null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if ((this[this.tableSeznam.dat_posl_udrzbaColumn] != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_posl_udrzbaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if (((this[this.tableSeznam.dat_posl_udrzbaColumn].GetType() != typeof(System.DateTime)) || (newValue != ((System.DateTime)(this[this.tableSeznam.dat_posl_udrzbaColumn]))))) {
                            this[this.tableSeznam.dat_posl_udrzbaColumn] = newValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
		public class SeznamRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478
		{
            /// <summary>
            /// Holds the row and action given to the constructor. Neither can be changed
            /// afterwards, so every handler of one event sees the same pair.
            /// </summary>
            private SeznamRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// The OnRow overrides construct this with e.Row cast to SeznamRow and the action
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
        ///column descriptors
        ///</summary>
        public enum ColSeznam
        {
            /// <summary>
            /// Each value equals the position at which InitClass adds that column, from kapitola at
            /// 0 to dat_posl_udrzba at 12. Adding or reordering columns requires renumbering these
            /// to match.
            /// </summary>
            kapitola = 0,
            struktura_pv = 1,
            priz_prijem = 2,
            priz_vydej = 3,
            priz_roz = 4,
            priz_uct = 5,
            priz_spec_ukaz = 6,
            struktura_pv_nad = 7,
            zdroj = 8,
            fin_misto = 9,
            dat_plat_od = 10,
            dat_plat_do = 11,
            dat_posl_udrzba = 12,
        }
        /// <summary>
        ///Row event handler
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}

#pragma warning restore 1591
