/*
 * Defines a typed DataSet that holds one table, "Seznam", with fifteen typed columns, a
 * five-column primary key and typed row objects whose properties convert between raw column values
 * and the GString, GInt16, GDateTime and GDecimal wrappers. Every path that builds or reloads the
 * schema ends by re-reading the cached table and column references by name through InitVars: the
 * default constructor, the deserialization constructor, Clone, ReadXmlSerializable and the
 * SchemaChanged handler. Otherwise the typed accessors would point at stale or missing objects.
 * Row change and delete notifications from the base table are forwarded as typed events. Two
 * static schema providers publish the DataSet and table schemas into an XmlSchemaSet without
 * adding a byte-identical copy twice.
 */
namespace Telvovio.ControlsLogic.Interface {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GBarsverDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
    public   class GBarsverDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        /// Each member's value equals the position at which SeznamDataTable.InitClass adds that
        /// column, and the index used for it in the fifteen-value AddSeznamRow, so ico is 0 and
        /// priz_sehr_txt is 14. If columns are reordered or added, these numbers must move with
        /// them.
        /// </summary>
        public enum ColSeznam {
            ico = 0,
            rok = 1,
            komp_dec = 2,
            verze_c = 3,
            verze_k = 4,
            s_nav = 5,
            priz_sehr = 6,
            dat_zmena = 7,
            zmenu_prov = 8,
            c_max = 9,
            verze_c_num = 10,
            popis = 11,
            priz_prac = 12,
            priz_xx = 13,
            priz_sehr_txt = 14,
        }
        
        /// <summary>
        /// Cached reference to the typed table. InitClass sets it to a new table, and InitVars
        /// re-reads it from base.Tables["Seznam"]. It becomes null whenever no table of that name
        /// is present, for example after SchemaChanged handles its removal.
        /// </summary>
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// Returns the cached field rather than looking the table up, so its value is only as
        /// current as the last InitClass or InitVars call.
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
        /// Kept in a private field instead of the base state, so Clone has to copy it across
        /// explicitly.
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
        /// Defaults to IncludeSchema; InitClass also sets this value again on every fresh
        /// construction.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Builds the schema inside BeginInit/EndInit, then subscribes SchemaChanged to both
        /// collections. The handler only reacts to Remove, so the Tables.Add done inside InitClass
        /// has no effect on it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GBarsverDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        /// <summary>
        /// The false passed to the base constructor tells DataSet not to build the schema itself,
        /// because this constructor restores it by one of two routes below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GBarsverDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary payload: the base has already restored tables and data, so only the table
            // reference is re-read. InitVars(false) skips re-binding the column fields here.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // XML payload: the schema travels as a string stored under the "XmlSchema" entry.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema the schema is first loaded into a scratch DataSet. The typed
            // table is then registered under the same name before Merge, so Merge fills that typed
            // instance instead of adding a plain DataTable.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Seznam"] != null)) {
                    // The copy constructor brings over only table-level settings. Columns and the
                    // key arrive through the Merge call a few steps later.
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // MissingSchemaAction.Add lets Merge create every column and constraint from the
                // scratch DataSet that the typed table does not yet have.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Runs after Merge, because the columns only exist by name once Merge has added
                // them.
                this.InitVars();
            }
            else {
                // With any other mode the schema string is read straight into this instance.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Row data is restored from the serialization info only after the schema is in place,
            // so values have columns to land in.
            this.GetSerializationData(info, context);
            // Subscribed last, so the table removals and additions made while rebuilding the
            // schema above do not trigger InitVars early.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Rebuilds the full schema through InitClass, bracketed by BeginInit/EndInit the same way
        /// the public constructor does.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone copies the schema but leaves this instance's cached fields unset, so InitVars
        /// binds the clone's table and columns by name. The private mode field is then copied by
        /// hand.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GBarsverDataSet cln = ((GBarsverDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps Tables out of designer serialization; the schema is rebuilt by
        /// InitClass, not from serialized content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        /// <summary>
        /// Same as ShouldSerializeTables, for the Relations collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Reads XML into this instance. In IncludeSchema mode it uses the same
        /// scratch-DataSet-then-Merge route as the deserialization constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset removes the table built by the constructor. That removal fires
                // SchemaChanged, which sets tableSeznam to null until the typed table is added
                // again below.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // The whole document, schema and data, is read into the scratch DataSet first,
                // then merged in after the typed table is registered.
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
                // Other modes read straight into this instance and then rebind the cached table
                // and columns.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Serializes the current schema into memory and parses it back as an XmlSchema object for
        /// the schema providers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds to the start; otherwise the reader would start at the end of the
            // just-written stream and see no content.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand that also rebinds the table's column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks the table up by name, so the field is null when no "Seznam" table exists. When
        /// initTable is true and the table exists, its column fields are rebound as well.
        /// UpdateFromNamespace(true) runs in every case.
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
        /// Sets up the schema from scratch: DataSet name, empty prefix, a fixed namespace and a
        /// fixed en-US locale independent of the machine culture. It then creates and registers the
        /// single typed table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GBarsverDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/ControlsLogic.GControlsLogicBarsver/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // With EnforceConstraints false the unique primary-key constraint is not checked while
            // rows are loaded or edited. It only starts to apply if a caller sets the flag to
            // true.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            // Values stored in base-class fields, set alongside the namespace above on every fresh
            // build.
            m_ixsxme = "ControlsLogic.GControlsLogicBarsver";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Keeps the Seznam property out of designer serialization, matching ShouldSerializeTables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }

        /// <summary>
        /// Only removals matter, because a removed table leaves the cached reference pointing at an
        /// object no longer in the DataSet. Re-running InitVars resets it, to null if nothing named
        /// "Seznam" remains.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Static schema provider named by XmlSchemaProviderAttribute. It returns a complex type
        /// whose content is any element in this DataSet's namespace, and makes sure the full
        /// DataSet schema is present in the given set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A throwaway instance is built only to obtain the namespace and the serialized
            // schema.
            GBarsverDataSet ds = new GBarsverDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // A comparison is needed only when the set already has schemas for the same target
            // namespace; otherwise the schema is added directly.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // s1 holds this DataSet's schema bytes for comparison against each existing
                    // schema of that namespace.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is cleared and reused for each candidate, so its length reflects only
                        // the current schema.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Lengths are compared first; only equal-length streams go on to the byte
                        // loop.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Advances both streams in step until s1 is exhausted or a pair of
                            // bytes differs. For example, with 3-byte streams that differ at the
                            // first byte, s1 stops at position 1, and the next candidate schema is
                            // tried.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // When s1 has reached its end, the schema counts as already present,
                            // so the type is returned without adding a second copy.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both streams, including on the early return from
                    // inside the loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when no existing schema of the same namespace matched, or when none existed.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Exposes the base collection while hiding it from designer serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Same pattern as Tables, for the relations collection.
        /// </summary>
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
            /// <summary>
            /// The typed table. It builds fifteen columns in a fixed order and makes five of them
            /// the primary key, binds its row type through NewRowFromBuilder, and re-raises each
            /// base row event as a typed event. This event fires from OnRowChanging after the base
            /// handling has run.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;

            /// <summary>
            /// Raised from OnRowChanged after the base RowChanged handlers.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanged;

            /// <summary>
            /// Raised from OnRowDeleting after the base RowDeleting handlers.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowDeleting;

            /// <summary>
            /// Raised from OnRowDeleted after the base RowDeleted handlers.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowDeleted;

            /// <summary>
            /// The column fields are assigned either by InitClass, which creates them, or by
            /// InitVars, which finds existing columns by name. A name absent from Columns leaves
            /// its field null.
            /// </summary>
            private global::System.Data.DataColumn columnico;

            private global::System.Data.DataColumn columnrok;

            private global::System.Data.DataColumn columnkomp_dec;

            private global::System.Data.DataColumn columnverze_c;

            private global::System.Data.DataColumn columnverze_k;

            private global::System.Data.DataColumn columns_nav;

            private global::System.Data.DataColumn columnpriz_sehr;

            private global::System.Data.DataColumn columndat_zmena;

            private global::System.Data.DataColumn columnzmenu_prov;

            private global::System.Data.DataColumn columnc_max;

            private global::System.Data.DataColumn columnverze_c_num;

            private global::System.Data.DataColumn columnpopis;

            private global::System.Data.DataColumn columnpriz_prac;

            private global::System.Data.DataColumn columnpriz_xx;

            private global::System.Data.DataColumn columnpriz_sehr_txt;
            
            /// <summary>
            /// Each column accessor returns its cached field. After a schema load or clone it is
            /// valid only once InitVars has rebound the fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn icoColumn {
                get {
                    return this.columnico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rokColumn {
                get {
                    return this.columnrok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn komp_decColumn {
                get {
                    return this.columnkomp_dec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn verze_cColumn {
                get {
                    return this.columnverze_c;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn verze_kColumn {
                get {
                    return this.columnverze_k;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_navColumn {
                get {
                    return this.columns_nav;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_sehrColumn {
                get {
                    return this.columnpriz_sehr;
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
            public global::System.Data.DataColumn c_maxColumn {
                get {
                    return this.columnc_max;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn verze_c_numColumn {
                get {
                    return this.columnverze_c_num;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn popisColumn {
                get {
                    return this.columnpopis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_pracColumn {
                get {
                    return this.columnpriz_prac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_xxColumn {
                get {
                    return this.columnpriz_xx;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_sehr_txtColumn {
                get {
                    return this.columnpriz_sehr_txt;
                }
            }
            
            /// <summary>
            /// Delegates to the Count of the Rows wrapper, not directly to the base collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Reads through the Rows wrapper and casts the result to the typed row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// The table name is set before the columns are built. InitVars and ReadXmlSerializable
            /// on the DataSet look the table up by exactly this name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Used when a schema is loaded from XML. It copies only table-level settings, and
            /// columns are added afterwards by Merge. The source table must belong to a DataSet,
            /// because its settings are compared with that DataSet's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only where the source table
                // differs from its DataSet, so otherwise they keep following the owning DataSet.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names; "en-US" against "en-US" counts as
                // equal, and nothing is copied.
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
            /// The base restores columns and rows; InitVars then binds the column fields to the
            /// restored columns by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds a row that the caller has already built and filled, usually one obtained from
            /// NewSeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByicorokkomp_decverze_cverze_k(string ico, short rok, string komp_dec, string verze_c, short verze_k) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ico,
                            rok,
                            komp_dec,
                            verze_c,
                            verze_k})));
            }

            /// <summary>
            /// The non-generic enumerator also goes through the Rows wrapper, so both enumerators
            /// iterate the same sequence.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// As with the DataSet, the clone's column fields must be rebound by name before its
            /// typed accessors are used.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Lets the base clone and copy logic create a SeznamDataTable rather than a plain
            /// DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Rebinds every column field by name, so it keeps working when columns were created by
            /// Merge, deserialization or cloning rather than by InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnico = base.Columns["ico"];
                this.columnrok = base.Columns["rok"];
                this.columnkomp_dec = base.Columns["komp_dec"];
                this.columnverze_c = base.Columns["verze_c"];
                this.columnverze_k = base.Columns["verze_k"];
                this.columns_nav = base.Columns["s_nav"];
                this.columnpriz_sehr = base.Columns["priz_sehr"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnc_max = base.Columns["c_max"];
                this.columnverze_c_num = base.Columns["verze_c_num"];
                this.columnpopis = base.Columns["popis"];
                this.columnpriz_prac = base.Columns["priz_prac"];
                this.columnpriz_xx = base.Columns["priz_xx"];
                this.columnpriz_sehr_txt = base.Columns["priz_sehr_txt"];
            }
            
            /// <summary>
            /// Column order here fixes the ordinal of each column. It matches the ColSeznam enum
            /// values and the array indices in the fifteen-value AddSeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnico = new global::System.Data.DataColumn("ico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                this.columnrok = new global::System.Data.DataColumn("rok", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok);
                this.columnkomp_dec = new global::System.Data.DataColumn("komp_dec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkomp_dec);
                this.columnverze_c = new global::System.Data.DataColumn("verze_c", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnverze_c);
                this.columnverze_k = new global::System.Data.DataColumn("verze_k", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnverze_k);
                this.columns_nav = new global::System.Data.DataColumn("s_nav", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_nav);
                this.columnpriz_sehr = new global::System.Data.DataColumn("priz_sehr", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_sehr);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnc_max = new global::System.Data.DataColumn("c_max", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_max);
                this.columnverze_c_num = new global::System.Data.DataColumn("verze_c_num", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnverze_c_num);
                this.columnpopis = new global::System.Data.DataColumn("popis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                this.columnpriz_prac = new global::System.Data.DataColumn("priz_prac", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_prac);
                this.columnpriz_xx = new global::System.Data.DataColumn("priz_xx", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_xx);
                this.columnpriz_sehr_txt = new global::System.Data.DataColumn("priz_sehr_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_sehr_txt);
                // The final true marks this unique constraint as the primary key, which gives the
                // table the key that FindByicorokkomp_decverze_cverze_k searches.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnico,
                                this.columnrok,
                                this.columnkomp_dec,
                                this.columnverze_c,
                                this.columnverze_k}, true));
                // Thirteen columns reject DBNull; only popis and priz_sehr_txt allow it. The
                // string limits are 10 for ico, komp_dec and verze_c, 12 for zmenu_prov, 254 for
                // popis and 50 for priz_sehr_txt. The GLength attributes on the row properties
                // repeat these numbers.
                this.columnico.AllowDBNull = false;
                this.columnico.MaxLength = 10;
                this.columnrok.AllowDBNull = false;
                this.columnkomp_dec.AllowDBNull = false;
                this.columnkomp_dec.MaxLength = 10;
                this.columnverze_c.AllowDBNull = false;
                this.columnverze_c.MaxLength = 10;
                this.columnverze_k.AllowDBNull = false;
                this.columns_nav.AllowDBNull = false;
                this.columnpriz_sehr.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnc_max.AllowDBNull = false;
                this.columnverze_c_num.AllowDBNull = false;
                this.columnpopis.MaxLength = 254;
                this.columnpriz_prac.AllowDBNull = false;
                this.columnpriz_xx.AllowDBNull = false;
                this.columnpriz_sehr_txt.MaxLength = 50;
            }
            
            /// <summary>
            /// NewRow routes through NewRowFromBuilder, so the cast always receives a SeznamRow.
            /// The row stays detached until it is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The hook through which every new row of this table becomes a SeznamRow, which is
            /// what makes the casts elsewhere in the class hold.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base call comes first, so plain RowChanged subscribers are notified before
                // typed ones. The null check skips building event arguments when nobody is
                // subscribed.
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // Same ordering as OnRowChanged: base notification first, then the typed event
                // with the row cast to SeznamRow.
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                // Same ordering for deletion, once the base has processed the deleted row.
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // Same ordering for the deleting notification, which arrives before the deletion
                // completes.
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
            /// Static schema provider for the table type. It describes content as any number of XML
            /// Schema elements followed by one diffgram element, with two fixed attributes that
            /// identify the DataSet namespace and the table type name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GBarsverDataSet ds = new GBarsverDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 with MaxOccurs decimal.MaxValue makes this particle optional and
                // unbounded; lax processing validates only what a known schema covers.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // The diffgram particle is required once, since MaxOccurs keeps its default of
                // one.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // From here on the deduplication works exactly as in GetTypedDataSetSchema:
                // compare by length and bytes, return early on a match, otherwise add.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // The candidate stream is cleared per schema so lengths compare only
                            // the current schema.
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Steps both streams until s1 ends or bytes differ; reaching the
                                // end of s1 means the schema is treated as already in the set.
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
                        // Both streams are closed in every exit path, including the early return.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Only reached when no matching schema of the same namespace was found.
                xs.Add(dsSchema);
                return type;
            }
            
            /// <summary>
            /// Each access wraps base.Rows in a new GDataRowCollection. Because this property hides
            /// the base member, every this.Rows in this class goes through the wrapper.
            /// </summary>
            public global::Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                get {
                    return new global::Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }
            
            /// <summary>
            /// Builds a complete row in one call. Each argument that is not null contributes its
            /// DbValue at its column's index, while a null argument leaves that slot null in the
            /// array. For example, passing null for popis leaves index 11 unset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(global::Telvovio.General.GString ico, global::Telvovio.General.GInt16 rok, global::Telvovio.General.GString komp_dec, global::Telvovio.General.GString verze_c, global::Telvovio.General.GInt16 verze_k, global::Telvovio.General.GInt16 s_nav, global::Telvovio.General.GInt16 priz_sehr, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GString zmenu_prov, global::Telvovio.General.GDecimal c_max, global::Telvovio.General.GInt16 verze_c_num, global::Telvovio.General.GString popis, global::Telvovio.General.GInt16 priz_prac, global::Telvovio.General.GInt16 priz_xx, global::Telvovio.General.GString priz_sehr_txt) {
                // The values are assigned through ItemArray before the row is added, so the add
                // sees a fully populated row rather than a series of single-column edits.
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                // Fifteen slots, one per column, in the same order as InitClass and ColSeznam.
                object[] columnValuesArray = new object[15];
                if ((ico != null)) {
                    columnValuesArray[0] = ((global::Telvovio.General.GDbType)(ico)).DbValue;
                }
                if ((rok != null)) {
                    columnValuesArray[1] = ((global::Telvovio.General.GDbType)(rok)).DbValue;
                }
                if ((komp_dec != null)) {
                    columnValuesArray[2] = ((global::Telvovio.General.GDbType)(komp_dec)).DbValue;
                }
                if ((verze_c != null)) {
                    columnValuesArray[3] = ((global::Telvovio.General.GDbType)(verze_c)).DbValue;
                }
                if ((verze_k != null)) {
                    columnValuesArray[4] = ((global::Telvovio.General.GDbType)(verze_k)).DbValue;
                }
                if ((s_nav != null)) {
                    columnValuesArray[5] = ((global::Telvovio.General.GDbType)(s_nav)).DbValue;
                }
                if ((priz_sehr != null)) {
                    columnValuesArray[6] = ((global::Telvovio.General.GDbType)(priz_sehr)).DbValue;
                }
                if ((dat_zmena != null)) {
                    columnValuesArray[7] = ((global::Telvovio.General.GDbType)(dat_zmena)).DbValue;
                }
                if ((zmenu_prov != null)) {
                    columnValuesArray[8] = ((global::Telvovio.General.GDbType)(zmenu_prov)).DbValue;
                }
                if ((c_max != null)) {
                    columnValuesArray[9] = ((global::Telvovio.General.GDbType)(c_max)).DbValue;
                }
                if ((verze_c_num != null)) {
                    columnValuesArray[10] = ((global::Telvovio.General.GDbType)(verze_c_num)).DbValue;
                }
                if ((popis != null)) {
                    columnValuesArray[11] = ((global::Telvovio.General.GDbType)(popis)).DbValue;
                }
                if ((priz_prac != null)) {
                    columnValuesArray[12] = ((global::Telvovio.General.GDbType)(priz_prac)).DbValue;
                }
                if ((priz_xx != null)) {
                    columnValuesArray[13] = ((global::Telvovio.General.GDbType)(priz_xx)).DbValue;
                }
                if ((priz_sehr_txt != null)) {
                    columnValuesArray[14] = ((global::Telvovio.General.GDbType)(priz_sehr_txt)).DbValue;
                }
                // All fifteen values are set together. The row remains detached until the next
                // line adds it.
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            /// <summary>
            /// Adds a row holding only the columns' initial values, for callers that set properties
            /// afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            /// <summary>
            /// Virtual, so a derived table can change how rows are enumerated; the default goes
            /// through the Rows wrapper.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public class SeznamRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            /// <summary>
            /// Typed owning table, captured once in the constructor, so the properties reach the
            /// column objects without casting Table each time.
            /// </summary>
            private SeznamDataTable tableSeznam;

            /// <summary>
            /// In the shown code, rows are created only through SeznamDataTable.NewRowFromBuilder,
            /// so the cast of Table to SeznamDataTable holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            /// <summary>
            /// Every property below follows one pattern. The getter passes the raw column value,
            /// which may be DBNull, to the wrapper type's Parse. The setter writes only when the
            /// stored value actually changes, which avoids raising row change events and marking
            /// the row modified for same-value assignments.
            /// </summary>
            [global::Telvovio.General.GLength(10, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ico {
                get {
                    // The column's MaxLength, 10 here, is narrowed to ushort and handed to Parse
                    // together with the raw value.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.icoColumn], ((ushort)(this.tableSeznam.icoColumn.MaxLength)), true);
                }
                set {
                    object fieldValue = this[this.tableSeznam.icoColumn];
                    // A null wrapper and a wrapper whose IsNull is set are treated alike: both
                    // store DBNull, but only if the column does not already hold it.
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((fieldValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableSeznam.icoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpValue = value.BaseValue;
                        // The type check covers a stored DBNull. For example, a stored DBNull with
                        // BaseValue "A1" writes, a stored "A1" with "A1" skips, and a stored "A1"
                        // with "a1" writes, because string inequality is case-sensitive.
                        if (((fieldValue.GetType() != typeof(string)) 
                                    || (tmpValue != ((string)(fieldValue))))) {
                            this[this.tableSeznam.icoColumn] = tmpValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// First short-valued key column. The getter has no length argument, unlike the string
            /// properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 rok {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.rokColumn]);
                }
                set {
                    object fieldValue = this[this.tableSeznam.rokColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((fieldValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableSeznam.rokColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short tmpValue = value.BaseValue;
                        // For example, a stored 5 with BaseValue 5 skips the write, a stored 5
                        // with 6 writes, and a stored DBNull with 5 writes because DBNull is not
                        // short.
                        if (((fieldValue.GetType() != typeof(short)) 
                                    || (tmpValue != ((short)(fieldValue))))) {
                            this[this.tableSeznam.rokColumn] = tmpValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Third key column, limited to 10 by the column's MaxLength, which the getter passes
            /// to Parse.
            /// </summary>
            [global::Telvovio.General.GLength(10, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString komp_dec {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.komp_decColumn], ((ushort)(this.tableSeznam.komp_decColumn.MaxLength)), true);
                }
                set {
                    object fieldValue = this[this.tableSeznam.komp_decColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((fieldValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableSeznam.komp_decColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpValue = value.BaseValue;
                        if (((fieldValue.GetType() != typeof(string)) 
                                    || (tmpValue != ((string)(fieldValue))))) {
                            this[this.tableSeznam.komp_decColumn] = tmpValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Fourth key column, also limited to 10. Changing any key value changes which row
            /// FindByicorokkomp_decverze_cverze_k returns for a given key.
            /// </summary>
            [global::Telvovio.General.GLength(10, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString verze_c {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.verze_cColumn], ((ushort)(this.tableSeznam.verze_cColumn.MaxLength)), true);
                }
                set {
                    object fieldValue = this[this.tableSeznam.verze_cColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((fieldValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableSeznam.verze_cColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpValue = value.BaseValue;
                        if (((fieldValue.GetType() != typeof(string)) 
                                    || (tmpValue != ((string)(fieldValue))))) {
                            this[this.tableSeznam.verze_cColumn] = tmpValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Last key column. Like the other key columns it rejects DBNull in the schema, so the
            /// null branch of its setter clashes with AllowDBNull when constraints are enforced.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 verze_k {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.verze_kColumn]);
                }
                set {
                    object fieldValue = this[this.tableSeznam.verze_kColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((fieldValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableSeznam.verze_kColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short tmpValue = value.BaseValue;
                        if (((fieldValue.GetType() != typeof(short)) 
                                    || (tmpValue != ((short)(fieldValue))))) {
                            this[this.tableSeznam.verze_kColumn] = tmpValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short column that rejects DBNull; it follows the same change-only write rule as the
            /// key columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_nav {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_navColumn]);
                }
                set {
                    object fieldValue = this[this.tableSeznam.s_navColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((fieldValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableSeznam.s_navColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short tmpValue = value.BaseValue;
                        if (((fieldValue.GetType() != typeof(short)) 
                                    || (tmpValue != ((short)(fieldValue))))) {
                            this[this.tableSeznam.s_navColumn] = tmpValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short column paired by name with priz_sehr_txt, which is a separate, nullable string
            /// column with its own storage.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_sehr {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_sehrColumn]);
                }
                set {
                    object fieldValue = this[this.tableSeznam.priz_sehrColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((fieldValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableSeznam.priz_sehrColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short tmpValue = value.BaseValue;
                        if (((fieldValue.GetType() != typeof(short)) 
                                    || (tmpValue != ((short)(fieldValue))))) {
                            this[this.tableSeznam.priz_sehrColumn] = tmpValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column that rejects DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object fieldValue = this[this.tableSeznam.dat_zmenaColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((fieldValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableSeznam.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime tmpValue = value.BaseValue;
                        // DateTime inequality compares ticks only, so a value with the same ticks
                        // but a different Kind counts as unchanged and is not written.
                        if (((fieldValue.GetType() != typeof(global::System.DateTime)) 
                                    || (tmpValue != ((global::System.DateTime)(fieldValue))))) {
                            this[this.tableSeznam.dat_zmenaColumn] = tmpValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column that rejects DBNull; its MaxLength is 12 and is passed to Parse.
            /// </summary>
            [global::Telvovio.General.GLength(12, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString zmenu_prov {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], ((ushort)(this.tableSeznam.zmenu_provColumn.MaxLength)), true);
                }
                set {
                    object fieldValue = this[this.tableSeznam.zmenu_provColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((fieldValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableSeznam.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpValue = value.BaseValue;
                        if (((fieldValue.GetType() != typeof(string)) 
                                    || (tmpValue != ((string)(fieldValue))))) {
                            this[this.tableSeznam.zmenu_provColumn] = tmpValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Decimal column that rejects DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal c_max {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tableSeznam.c_maxColumn]);
                }
                set {
                    object fieldValue = this[this.tableSeznam.c_maxColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((fieldValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableSeznam.c_maxColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal tmpValue = value.BaseValue;
                        // Decimal inequality ignores scale, so assigning 1.00 over a stored 1.0
                        // counts as unchanged, and the stored value keeps its scale of one digit.
                        if (((fieldValue.GetType() != typeof(decimal)) 
                                    || (tmpValue != ((decimal)(fieldValue))))) {
                            this[this.tableSeznam.c_maxColumn] = tmpValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short column that rejects DBNull, separate from the string key column verze_c even
            /// though their names are related.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 verze_c_num {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.verze_c_numColumn]);
                }
                set {
                    object fieldValue = this[this.tableSeznam.verze_c_numColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((fieldValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableSeznam.verze_c_numColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short tmpValue = value.BaseValue;
                        if (((fieldValue.GetType() != typeof(short)) 
                                    || (tmpValue != ((short)(fieldValue))))) {
                            this[this.tableSeznam.verze_c_numColumn] = tmpValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// One of the two columns that allow DBNull. Its 254 limit comes from MaxLength, so
            /// setting null or an IsNull wrapper here is valid even with constraints enforced.
            /// </summary>
            [global::Telvovio.General.GLength(254, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString popis {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.popisColumn], ((ushort)(this.tableSeznam.popisColumn.MaxLength)), true);
                }
                set {
                    object fieldValue = this[this.tableSeznam.popisColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((fieldValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableSeznam.popisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpValue = value.BaseValue;
                        if (((fieldValue.GetType() != typeof(string)) 
                                    || (tmpValue != ((string)(fieldValue))))) {
                            this[this.tableSeznam.popisColumn] = tmpValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short column that rejects DBNull, with the same change-only write rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_prac {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_pracColumn]);
                }
                set {
                    object fieldValue = this[this.tableSeznam.priz_pracColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((fieldValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableSeznam.priz_pracColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short tmpValue = value.BaseValue;
                        if (((fieldValue.GetType() != typeof(short)) 
                                    || (tmpValue != ((short)(fieldValue))))) {
                            this[this.tableSeznam.priz_pracColumn] = tmpValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short column that rejects DBNull, with the same change-only write rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_xx {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_xxColumn]);
                }
                set {
                    object fieldValue = this[this.tableSeznam.priz_xxColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((fieldValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableSeznam.priz_xxColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short tmpValue = value.BaseValue;
                        if (((fieldValue.GetType() != typeof(short)) 
                                    || (tmpValue != ((short)(fieldValue))))) {
                            this[this.tableSeznam.priz_xxColumn] = tmpValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The other nullable column, limited to 50, whose getter passes that limit to Parse.
            /// </summary>
            [global::Telvovio.General.GLength(50, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString priz_sehr_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.priz_sehr_txtColumn], ((ushort)(this.tableSeznam.priz_sehr_txtColumn.MaxLength)), true);
                }
                set {
                    object fieldValue = this[this.tableSeznam.priz_sehr_txtColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((fieldValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableSeznam.priz_sehr_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpValue = value.BaseValue;
                        if (((fieldValue.GetType() != typeof(string)) 
                                    || (tmpValue != ((string)(fieldValue))))) {
                            this[this.tableSeznam.priz_sehr_txtColumn] = tmpValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            /// <summary>
            /// The row the notification refers to. The table's On... overrides supply it after
            /// casting the base event's row.
            /// </summary>
            private SeznamRow eventRow;

            /// <summary>
            /// The base DataRowAction carried over unchanged, such as Add, Change or Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores both values as given; the table's event overrides are the callers in the
            /// shown code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRowChangeEvent(SeznamRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The typed row, so handlers can read typed properties without casting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The same action value the base DataRowChangeEventArgs reported for this
            /// notification.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Represents the method that will handle the <see cref="global::Telvovio.ControlsLogic.Interface.GBarsverDataSet.SeznamDataTable.SeznamRowChanging"/>, <see cref="global::Telvovio.ControlsLogic.Interface.GBarsverDataSet.SeznamDataTable.SeznamRowChanged"/>, <see cref="global::Telvovio.ControlsLogic.Interface.GBarsverDataSet.SeznamDataTable.SeznamRowDeleting"/>, or <see cref="global::Telvovio.ControlsLogic.Interface.GBarsverDataSet.SeznamDataTable.SeznamRowDeleted"/>.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e) ;
    }
}
