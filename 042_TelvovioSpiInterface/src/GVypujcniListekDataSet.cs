/*
 * Defines a typed DataSet holding one table, Seznam, with 36 columns keyed by the string column
 * ixs_vyl, along with the typed row, event-argument, column-enum and delegate types that serve it.
 * The data set's constructors call InitClass, which builds the table; the table's own InitClass
 * creates the columns and the key. Cached references to the table and to each column are re-read
 * by the two InitVars methods after deserialization, XML reading, cloning or removal of a table.
 * Rows created by the table are SeznamRow objects, made through NewRowFromBuilder, and their
 * properties convert between the cells and wrapper value types, writing to a cell only when the
 * value differs. The two static schema methods feed XML serialization: each adds the data set's
 * schema to a schema set, unless a comparison of serialized bytes finds an existing one already
 * there.
 */
namespace Telvovio.Spi.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GVypujcniListekDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
    public partial class GVypujcniListekDataSet : global::Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the Seznam table inside base.Tables. InitClass assigns it when it
        /// creates the table, and InitVars re-reads it by name, so it turns null once no table
        /// named Seznam is left in the collection. The Seznam property returns this field without
        /// any lookup, which is why every path that replaces tables ends by calling InitVars.
        /// </summary>
        private SeznamDataTable tableSeznam;
        
        /// <summary>
        /// Backing field for the overridden SchemaSerializationMode. It starts at IncludeSchema,
        /// and InitClass sets the same value, so a new instance carries its schema together with
        /// its data unless a caller changes the property. A cloned instance gets its own copy of
        /// this field at this default, which is why Clone copies the mode across explicitly.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// Returns the cached field instead of looking the table up, so the result is only current
        /// after InitClass or InitVars has run. Browsable(false) keeps it out of property grids,
        /// and Content visibility lets designer serialization walk into the table rather than treat
        /// it as a single value.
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
        /// Keeps the mode in this class's own field instead of in the base. Incoming data does not
        /// consult this property: the serialization constructor and ReadXmlSerializable ask
        /// DetermineSchemaSerializationMode what the stream itself declares. Only the outgoing side
        /// and Clone use the stored value.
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
        /// Builds a ready instance. InitClass runs between BeginInit and EndInit, so the table and
        /// the data-set settings are created as one initialization step. SchemaChanged is attached
        /// only afterwards, so the Seznam table added inside InitClass never reaches the handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GVypujcniListekDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            // The same handler listens to both the table and the relation collections. Removing an
            // item from either one re-runs InitVars, so the cached table field does not keep
            // pointing at a table that has left the set.
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Rebuilds an instance during runtime serialization. The false passed to the base
        /// constructor is its ConstructSchema argument, so the base does not build the typed schema
        /// here; the branches below either find the tables already restored or build the schema
        /// from the stored XML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GVypujcniListekDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary format: the base constructor has already read the tables and rows.
            // InitVars(false) therefore only re-reads the table reference and leaves the column
            // fields alone, because the table's own deserialization constructor binds them. After
            // hooking SchemaChanged, it returns before any XML handling.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                base.Tables.CollectionChanged += schemaChangedHandler1;
                base.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // In the XML formats the schema arrives as a string stored under the key XmlSchema. It
            // is read once here and then used by whichever of the two branches the stored
            // serialization mode selects.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // IncludeSchema: the incoming schema is first read into a plain DataSet. Its Seznam
            // table is wrapped by the internal copying constructor, which brings over only the
            // name and settings, not the columns. If the stored schema has no table named Seznam,
            // nothing is added here, and the InitVars call below leaves the cached field null.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // The data-set-level settings are copied from the stored schema before the merge.
                // The instance therefore takes the sender's name, prefix, namespace, locale, case
                // sensitivity and constraint setting, not the values InitClass would set, because
                // InitClass is not run on this path.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // preserveChanges is false and MissingSchemaAction is Add. Columns missing from
                // this instance are added from ds, which is how the typed table, created empty by
                // the copying constructor, receives its 36 columns. InitVars then binds the table
                // and column fields to the merged result.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // ExcludeSchema: the schema string is read straight into this instance. No
                // temporary DataSet is used, and no data-set-level settings are copied one by one.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // GetSerializationData reads the row data out of info. It has to follow the schema
            // set-up in both branches, because the rows need the columns created above. The
            // handlers are attached last, so none of the schema work above triggers SchemaChanged.
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Lets the DataSet base build this class's schema in place, using the same BeginInit,
        /// InitClass, EndInit sequence as the public constructor. It attaches no SchemaChanged
        /// handler; the constructor that leads here does that.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// The base Clone returns a new instance of this type with its own copies of the tables and
        /// columns. InitVars points the clone's cached fields at those copies, not at this
        /// instance's objects. The mode is copied separately, because the clone's field starts at
        /// its default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GVypujcniListekDataSet cln = ((GVypujcniListekDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps designer code serialization from writing the Tables collection.
        /// The tables are rebuilt by InitClass on construction, so emitting them as well would add
        /// Seznam a second time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same reason as ShouldSerializeTables: the relations come from the class itself, so the
        /// designer must not write them out.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Reads this instance from an XML stream on the IXmlSerializable path. The stream's own
        /// schema mode picks the branch, as in the serialization constructor; both branches finish
        /// with InitVars so the cached table and column fields match what was read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset empties this instance first. Without it, adding the new typed table below
                // would collide with an existing table of the same name. The cached field is stale
                // between here and the InitVars call at the end of the branch.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on the temporary DataSet reads the embedded schema and the data
                // together. The merge below therefore brings rows as well as columns into the
                // typed table, and the settings copy that follows matches the constructor's
                // IncludeSchema branch.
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
                // ExcludeSchema: the XML is read straight into this instance's current tables,
                // without Reset. InitVars then rebinds the cached table and column fields to
                // whatever the read left in place.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Writes this instance's schema to a memory stream and parses it back as an XmlSchema
        /// object. The XmlTextWriter is given a null encoding, which makes it write UTF-8 without
        /// an encoding attribute. Both static schema methods call this on a freshly built instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Writing leaves the stream positioned at its end. Rewinding to 0 is required, or
            // XmlSchema.Read would start where there is nothing left to read.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Full rebind used after Clone and after XML reads. It re-reads the table reference and
        /// also asks the table to rebind its 36 column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks the table up by the name Seznam; the lookup yields null when no such table exists,
        /// and every later use of the field then sees null. With initTable false, as on the binary
        /// deserialization path, the column fields are left as the table set them itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                // The null test matters after a removal: SchemaChanged calls InitVars once Seznam
                // may already be gone, and calling InitVars on a null table would throw.
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            // Runs at the end of every rebind, whatever initTable is, so any change to the table
            // or namespace settings above is followed by this call.
            this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Sets the data-set-level settings, creates the table and records three base-class values.
        /// Both the public constructor and InitializeDerivedDataSet run it, so all of these values
        /// are assigned on either path.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GVypujcniListekDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Spi.GSpiSpisvyl/1.0";
            // The locale is fixed at en-US rather than taken from the current culture, so string
            // comparison and sorting inside this data set behave the same on every machine. The
            // copying table constructor keeps a table's own locale only when it differs from this
            // one.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // With EnforceConstraints false, the key and non-null rules defined on the table are
            // not checked while it belongs to this set. This is what lets the parameterless
            // AddSeznamRow add a row whose ixs_vyl is still DBNull.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table builds its columns and key in its own constructor before it is added. By
            // the time it joins base.Tables it is complete, and the cached field already refers to
            // it.
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            // These three base-class values are assigned after the table exists and on every
            // InitClass run, so instances built by either construction path carry the same values.
            m_ixsxme = "Spi.GSpiSpisvyl";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Returning false keeps designer serialization from writing the Seznam property. The table
        /// is recreated by InitClass, so it does not need to be written out.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        /// <summary>
        /// Only the Remove action triggers a rebind; Add and Refresh leave the cached references as
        /// they are. For example, removing the Seznam table makes InitVars set the table field to
        /// null, so the Seznam property then returns null instead of the detached table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Named by the XmlSchemaProvider attribute on the class, so XML serialization calls it to
        /// describe the type. It returns a complex type whose only content is an xs:any in the data
        /// set's namespace. As a side effect it makes sure the full data set schema is present in
        /// xs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A new instance is built only to obtain its namespace and its schema, both set by
            // InitClass, so the result does not depend on any existing instance's state.
            GVypujcniListekDataSet ds = new GVypujcniListekDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            // The wildcard admits any element in the data set's namespace. The actual element
            // definitions live in the data set schema that is added to xs below.
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // The comparison runs only when xs already holds schemas for the same target
            // namespace. Otherwise execution falls straight through to adding dsSchema.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    // Each existing schema in the namespace is written into s2, which SetLength(0)
                    // empties first, and compared with this schema's bytes in s1. The first match
                    // returns at once, leaving xs unchanged.
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        current.Write(s2);
                        // A length mismatch rules a schema out without reading any bytes. For
                        // example, with s1 holding 1200 bytes, a 1180-byte schema is skipped and
                        // the next schema in the namespace is tried.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The empty loop body is intentional: all the work is in the
                            // condition, which reads one byte from each stream and stops either at
                            // the end of s1 or at the first pair of bytes that differ.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match, and the type is returned
                            // without adding dsSchema. This avoids registering a second copy of
                            // the same schema under one namespace.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both streams on every exit, including the early
                    // return when a match is found.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when no schema for the namespace exists or none of the compared ones
            // matched. dsSchema is then added to xs, and the same wildcard type is returned as in
            // the matching case.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Hides the base property only to mark it Hidden for designer serialization. It returns
        /// the same base collection, so code using either property sees the same tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Same arrangement as Tables: it returns the base relation collection and only changes the
        /// designer visibility.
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public partial class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
            
            /// <summary>
            /// First of 36 cached DataColumn references, one per column. InitClass creates and
            /// assigns them in a fixed order that also sets each column's ordinal; InitVars
            /// re-reads them by name after cloning or deserialization and leaves a field null if
            /// its column name is missing. ixs_vyl is the key column: non-null, unique, and at most
            /// 12 characters.
            /// </summary>
            private global::System.Data.DataColumn columnixs_vyl;
            
            /// <summary>
            /// Column types among the remaining fields: por_cislo holds int; priz_obj, priz_vyp,
            /// por_zast, priz_sub_vyp, s_ele and s_fyz hold short; dat_vyp, dat_vrac and dat_zmena
            /// hold DateTime; bm_pos holds decimal. The other 24 hold strings, each with a
            /// MaxLength set in InitClass, the same as ixs_vyl.
            /// </summary>
            private global::System.Data.DataColumn columnpor_cislo;
            
            private global::System.Data.DataColumn columnixs;
            
            private global::System.Data.DataColumn columnpriz_obj;
            
            private global::System.Data.DataColumn columnixs_spi_od;
            
            private global::System.Data.DataColumn columnixs_fun_od;
            
            private global::System.Data.DataColumn columnixs_su_do;
            
            private global::System.Data.DataColumn columnixs_fun_do;
            
            private global::System.Data.DataColumn columndat_vyp;
            
            private global::System.Data.DataColumn columndat_vrac;
            
            private global::System.Data.DataColumn columnpriz_vyp;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnlic_zast;
            
            private global::System.Data.DataColumn columnpor_zast;
            
            private global::System.Data.DataColumn columnznacka_vyl;
            
            private global::System.Data.DataColumn columnpriz_sub_vyp;
            
            private global::System.Data.DataColumn columnixs_esu;
            
            private global::System.Data.DataColumn columnsub_vyp_txt;
            
            private global::System.Data.DataColumn columnakt_znacka;
            
            private global::System.Data.DataColumn columnspis_pl;
            
            private global::System.Data.DataColumn columnspis_znak;
            
            private global::System.Data.DataColumn columnixs_zup;
            
            private global::System.Data.DataColumn columnnazev_zup;
            
            private global::System.Data.DataColumn columnznacka_zup;
            
            private global::System.Data.DataColumn columnixp_spis;
            
            private global::System.Data.DataColumn columnnazev_spis;
            
            private global::System.Data.DataColumn columnznacka_spis;
            
            private global::System.Data.DataColumn columnixs_ulm;
            
            private global::System.Data.DataColumn columnumisteni;
            
            private global::System.Data.DataColumn columnpolice;
            
            private global::System.Data.DataColumn columnpaprsek;
            
            private global::System.Data.DataColumn columns_ele;
            
            private global::System.Data.DataColumn columns_fyz;
            
            private global::System.Data.DataColumn columnbm_pos;
            
            /// <summary>
            /// The column accessors return the cached fields unchanged. They therefore read null
            /// until InitClass or InitVars has bound them, and every SeznamRow property goes
            /// through one of them on each cell access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_vylColumn {
                get {
                    return this.columnixs_vyl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cisloColumn {
                get {
                    return this.columnpor_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixsColumn {
                get {
                    return this.columnixs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_objColumn {
                get {
                    return this.columnpriz_obj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_spi_odColumn {
                get {
                    return this.columnixs_spi_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_odColumn {
                get {
                    return this.columnixs_fun_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_su_doColumn {
                get {
                    return this.columnixs_su_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_doColumn {
                get {
                    return this.columnixs_fun_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_vypColumn {
                get {
                    return this.columndat_vyp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_vracColumn {
                get {
                    return this.columndat_vrac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_vypColumn {
                get {
                    return this.columnpriz_vyp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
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
            public global::System.Data.DataColumn znacka_vylColumn {
                get {
                    return this.columnznacka_vyl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_sub_vypColumn {
                get {
                    return this.columnpriz_sub_vyp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esuColumn {
                get {
                    return this.columnixs_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sub_vyp_txtColumn {
                get {
                    return this.columnsub_vyp_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn akt_znackaColumn {
                get {
                    return this.columnakt_znacka;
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
            public global::System.Data.DataColumn ixs_zupColumn {
                get {
                    return this.columnixs_zup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_zupColumn {
                get {
                    return this.columnnazev_zup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn znacka_zupColumn {
                get {
                    return this.columnznacka_zup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_spisColumn {
                get {
                    return this.columnixp_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_spisColumn {
                get {
                    return this.columnnazev_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn znacka_spisColumn {
                get {
                    return this.columnznacka_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_ulmColumn {
                get {
                    return this.columnixs_ulm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn umisteniColumn {
                get {
                    return this.columnumisteni;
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
            public global::System.Data.DataColumn bm_posColumn {
                get {
                    return this.columnbm_pos;
                }
            }
            
            /// <summary>
            /// Delegates to the Rows property, which wraps base.Rows in a new GDataRowCollection on
            /// each access. The count therefore comes from that wrapper, not from a value kept in
            /// this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at index to SeznamRow. The cast holds because NewRowFromBuilder makes
            /// every row this table creates a SeznamRow. Valid indexes run from 0 to Count - 1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of RowChanging, RowChanged, RowDeleting and RowDeleted. Each one
            /// is raised by the matching On override just after the base has raised the untyped
            /// event, with e.Row cast to SeznamRow and e.Action passed through.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;
            
            /// <summary>
            /// The table name is set before InitClass adds any column. BeginInit and EndInit
            /// bracket the column and constraint set-up, so it is applied as one initialization of
            /// the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Used when a table read from XML or from a serialization stream is turned into a
            /// typed one. Only the name and settings are copied here, not the columns or rows;
            /// those reach the new table through the Merge that the callers run afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source table
                // differs from its own DataSet. Otherwise the new table keeps following the
                // containing data set's values. Locales are compared by their names, so en-US
                // against en-US counts as equal.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally. table.DataSet must not be
                // null for the comparisons above; both callers pass a table taken from a DataSet's
                // Tables collection.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// The base constructor restores the columns and rows from info. InitVars then binds
            /// the 36 cached column fields to the restored columns, which the data set's binary
            /// path relies on, since that path calls InitVars(false).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds a row produced by NewSeznamRow through the Rows wrapper. The row has to belong
            /// to this table and must not already be in the collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Looks the row up through the Rows wrapper with a one-element key array. The key has
            /// a single column, ixs_vyl, set as the primary key in InitClass. If the lookup yields
            /// null, the cast passes the null straight through to the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByixs_vyl(string ixs_vyl) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixs_vyl})));
            }
            
            /// <summary>
            /// Explicit non-generic enumerator, so code that treats the table as a plain
            /// IEnumerable walks the same sequence as the typed GetEnumerator.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The base Clone returns a SeznamDataTable because of CreateInstance, with copies of
            /// the columns. InitVars points the cached column fields at those copies instead of
            /// this table's columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable calls this when it needs a fresh instance of the table, as in Clone.
            /// Returning the typed class keeps the copy typed, with the same row type and typed
            /// events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Re-reads each of the 36 column fields by name. A column missing under its exact name
            /// leaves its field null, and any SeznamRow property using that field then fails when
            /// it accesses the cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_vyl = base.Columns["ixs_vyl"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columnixs = base.Columns["ixs"];
                this.columnpriz_obj = base.Columns["priz_obj"];
                this.columnixs_spi_od = base.Columns["ixs_spi_od"];
                this.columnixs_fun_od = base.Columns["ixs_fun_od"];
                this.columnixs_su_do = base.Columns["ixs_su_do"];
                this.columnixs_fun_do = base.Columns["ixs_fun_do"];
                this.columndat_vyp = base.Columns["dat_vyp"];
                this.columndat_vrac = base.Columns["dat_vrac"];
                this.columnpriz_vyp = base.Columns["priz_vyp"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnnazev = base.Columns["nazev"];
                this.columnlic_zast = base.Columns["lic_zast"];
                this.columnpor_zast = base.Columns["por_zast"];
                this.columnznacka_vyl = base.Columns["znacka_vyl"];
                this.columnpriz_sub_vyp = base.Columns["priz_sub_vyp"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columnsub_vyp_txt = base.Columns["sub_vyp_txt"];
                this.columnakt_znacka = base.Columns["akt_znacka"];
                this.columnspis_pl = base.Columns["spis_pl"];
                this.columnspis_znak = base.Columns["spis_znak"];
                this.columnixs_zup = base.Columns["ixs_zup"];
                this.columnnazev_zup = base.Columns["nazev_zup"];
                this.columnznacka_zup = base.Columns["znacka_zup"];
                this.columnixp_spis = base.Columns["ixp_spis"];
                this.columnnazev_spis = base.Columns["nazev_spis"];
                this.columnznacka_spis = base.Columns["znacka_spis"];
                this.columnixs_ulm = base.Columns["ixs_ulm"];
                this.columnumisteni = base.Columns["umisteni"];
                this.columnpolice = base.Columns["police"];
                this.columnpaprsek = base.Columns["paprsek"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columnbm_pos = base.Columns["bm_pos"];
            }
            
            /// <summary>
            /// Creates the 36 columns and the key, then sets the string length limits. Only the
            /// default constructor runs it; the copying and deserialization constructors get their
            /// columns elsewhere and rely on InitVars instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Each column is created with no expression and MappingType.Element, and added
                // right after creation. The add order therefore fixes the ordinals at 0 to 35:
                // ixs_vyl is 0, nazev is 13 and bm_pos is 35. These match ColSeznam and the array
                // slots in AddSeznamRow.
                this.columnixs_vyl = new global::System.Data.DataColumn("ixs_vyl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_vyl);
                this.columnpor_cislo = new global::System.Data.DataColumn("por_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columnixs = new global::System.Data.DataColumn("ixs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs);
                this.columnpriz_obj = new global::System.Data.DataColumn("priz_obj", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_obj);
                this.columnixs_spi_od = new global::System.Data.DataColumn("ixs_spi_od", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_spi_od);
                this.columnixs_fun_od = new global::System.Data.DataColumn("ixs_fun_od", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_od);
                this.columnixs_su_do = new global::System.Data.DataColumn("ixs_su_do", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su_do);
                this.columnixs_fun_do = new global::System.Data.DataColumn("ixs_fun_do", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_do);
                this.columndat_vyp = new global::System.Data.DataColumn("dat_vyp", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vyp);
                this.columndat_vrac = new global::System.Data.DataColumn("dat_vrac", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vrac);
                this.columnpriz_vyp = new global::System.Data.DataColumn("priz_vyp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_vyp);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnlic_zast = new global::System.Data.DataColumn("lic_zast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic_zast);
                this.columnpor_zast = new global::System.Data.DataColumn("por_zast", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_zast);
                this.columnznacka_vyl = new global::System.Data.DataColumn("znacka_vyl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnznacka_vyl);
                this.columnpriz_sub_vyp = new global::System.Data.DataColumn("priz_sub_vyp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_sub_vyp);
                this.columnixs_esu = new global::System.Data.DataColumn("ixs_esu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columnsub_vyp_txt = new global::System.Data.DataColumn("sub_vyp_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsub_vyp_txt);
                this.columnakt_znacka = new global::System.Data.DataColumn("akt_znacka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnakt_znacka);
                this.columnspis_pl = new global::System.Data.DataColumn("spis_pl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_pl);
                this.columnspis_znak = new global::System.Data.DataColumn("spis_znak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_znak);
                this.columnixs_zup = new global::System.Data.DataColumn("ixs_zup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zup);
                this.columnnazev_zup = new global::System.Data.DataColumn("nazev_zup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_zup);
                this.columnznacka_zup = new global::System.Data.DataColumn("znacka_zup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnznacka_zup);
                this.columnixp_spis = new global::System.Data.DataColumn("ixp_spis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_spis);
                this.columnnazev_spis = new global::System.Data.DataColumn("nazev_spis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_spis);
                this.columnznacka_spis = new global::System.Data.DataColumn("znacka_spis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnznacka_spis);
                this.columnixs_ulm = new global::System.Data.DataColumn("ixs_ulm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulm);
                this.columnumisteni = new global::System.Data.DataColumn("umisteni", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnumisteni);
                this.columnpolice = new global::System.Data.DataColumn("police", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpolice);
                this.columnpaprsek = new global::System.Data.DataColumn("paprsek", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpaprsek);
                this.columns_ele = new global::System.Data.DataColumn("s_ele", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columns_fyz = new global::System.Data.DataColumn("s_fyz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_fyz);
                this.columnbm_pos = new global::System.Data.DataColumn("bm_pos", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbm_pos);
                // The unique constraint named PrimaryKey, created with isPrimaryKey true, makes
                // ixs_vyl the table's primary key, which key lookups such as FindByixs_vyl depend
                // on. AllowDBNull false and Unique true below restate the same rule on the column.
                // Example: a second row with an equal ixs_vyl breaks the constraint whenever
                // constraints are enforced.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixs_vyl}, true));
                this.columnixs_vyl.AllowDBNull = false;
                this.columnixs_vyl.Unique = true;
                // MaxLength limits are set only on string columns. The int, short, DateTime and
                // decimal columns keep the DataColumn default of -1, meaning no limit. The
                // SeznamRow getters read these values for GString.Parse, and the GLength
                // attributes on those properties repeat them, so a changed limit belongs in both
                // places.
                this.columnixs_vyl.MaxLength = 12;
                this.columnixs.MaxLength = 12;
                this.columnixs_spi_od.MaxLength = 12;
                this.columnixs_fun_od.MaxLength = 12;
                this.columnixs_su_do.MaxLength = 12;
                this.columnixs_fun_do.MaxLength = 12;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnnazev.MaxLength = 100;
                this.columnlic_zast.MaxLength = 4;
                this.columnznacka_vyl.MaxLength = 30;
                this.columnixs_esu.MaxLength = 12;
                this.columnsub_vyp_txt.MaxLength = 254;
                this.columnakt_znacka.MaxLength = 50;
                this.columnspis_pl.MaxLength = 5;
                this.columnspis_znak.MaxLength = 50;
                this.columnixs_zup.MaxLength = 12;
                this.columnnazev_zup.MaxLength = 100;
                this.columnznacka_zup.MaxLength = 50;
                this.columnixp_spis.MaxLength = 12;
                this.columnnazev_spis.MaxLength = 100;
                this.columnznacka_spis.MaxLength = 50;
                this.columnixs_ulm.MaxLength = 12;
                this.columnumisteni.MaxLength = 100;
                this.columnpolice.MaxLength = 20;
                this.columnpaprsek.MaxLength = 20;
            }
            
            /// <summary>
            /// Returns a detached row whose cells hold the column defaults; none of the columns
            /// here sets a DefaultValue, so they start as DBNull. The row joins the table only when
            /// it is passed to AddSeznamRow(row).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row the table creates comes through here. That makes the casts to SeznamRow in
            /// the indexer, NewSeznamRow and the event overrides valid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            /// <summary>
            /// The base is called first, so RowChanged subscribers run before SeznamRowChanged
            /// ones. The null test skips building the argument object when nobody has subscribed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change is committed, after the untyped RowChanging. Handlers run
            /// synchronously, so an exception thrown in a SeznamRowChanging handler surfaces in the
            /// code that made the change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Follows a deletion. The row passed on is the deleted row itself, cast like the
            /// others, so handlers should not expect its current values to be readable as in an
            /// unchanged row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a deletion takes effect, after the untyped RowDeleting handlers, with
            /// the same row and action in the typed argument.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the Rows wrapper. The row has to belong to this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Named by the XmlSchemaProvider attribute on the table class, so XML serialization
            /// uses it to describe a standalone SeznamDataTable. Like the data set's method, it
            /// ensures the full data set schema is in xs, and it returns the same type whether or
            /// not that schema was already present.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new data set is built so its namespace and serialized schema reflect
                // InitClass. The namespace becomes the fixed value of the namespace attribute, and
                // the schema is the one compared against xs below.
                GVypujcniListekDataSet ds = new GVypujcniListekDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // The first wildcard takes any number of elements in the XML Schema namespace,
                // including none. MaxOccurs set to decimal.MaxValue stands for unbounded, and Lax
                // processing validates such content only where a definition is known.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // The second wildcard requires at least one element in the diffgram namespace, the
                // format in which DataSet writes rows with their change state.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Two attributes with fixed values tie the type to this table class: namespace
                // takes the data set's namespace, and tableTypeName is SeznamDataTable.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The comparison below works like the one in GetTypedDataSetSchema: each existing
                // schema for the same namespace is serialized and compared with this one, first by
                // length and then byte by byte.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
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
                // Reached when xs had no schema for the namespace or none of them matched; the
                // data set's schema is then added before the type is returned.
                xs.Add(dsSchema);
                return type;
            }
            
            /// <summary>
            /// Each access builds a new GDataRowCollection around base.Rows; nothing is cached. The
            /// property is not an override, so base DataTable code keeps using base.Rows, while
            /// Count, the indexer, Find, Add, Remove and the enumerators in this class all go
            /// through the wrapper.
            /// </summary>
            public global::Telvovio.General.GDataRowCollection<GVypujcniListekDataSet.SeznamRow> Rows {
                get {return new global::Telvovio.General.GDataRowCollection<GVypujcniListekDataSet.SeznamRow>(base.Rows);}
            }
            
             /// <summary>
             /// Creates a row, fills all 36 cells in one step from wrapper values in column order,
             /// adds the row to the table and returns it. A null argument leaves that cell at its
             /// default.
             /// </summary>
             [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
             public SeznamRow AddSeznamRow(Telvovio.General.GString ixs_vyl, Telvovio.General.GInt32 por_cislo, Telvovio.General.GString ixs, Telvovio.General.GInt16 priz_obj, Telvovio.General.GString ixs_spi_od, Telvovio.General.GString ixs_fun_od, Telvovio.General.GString ixs_su_do, Telvovio.General.GString ixs_fun_do, Telvovio.General.GDateTime dat_vyp, Telvovio.General.GDateTime dat_vrac, Telvovio.General.GInt16 priz_vyp, Telvovio.General.GString zmenu_prov, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString nazev, Telvovio.General.GString lic_zast, Telvovio.General.GInt16 por_zast, Telvovio.General.GString znacka_vyl, Telvovio.General.GInt16 priz_sub_vyp, Telvovio.General.GString ixs_esu, Telvovio.General.GString sub_vyp_txt, Telvovio.General.GString akt_znacka, Telvovio.General.GString spis_pl, Telvovio.General.GString spis_znak, Telvovio.General.GString ixs_zup, Telvovio.General.GString nazev_zup, Telvovio.General.GString znacka_zup, Telvovio.General.GString ixp_spis, Telvovio.General.GString nazev_spis, Telvovio.General.GString znacka_spis, Telvovio.General.GString ixs_ulm, Telvovio.General.GString umisteni, Telvovio.General.GString police, Telvovio.General.GString paprsek, Telvovio.General.GInt16 s_ele, Telvovio.General.GInt16 s_fyz, Telvovio.General.GDecimal bm_pos) {
                 SeznamRow retVal = ((SeznamRow)(this.NewRow()));
                 // Array positions follow the column ordinals from InitClass. For example, passing
                 // only ixs_vyl and nazev fills slots 0 and 13 and leaves the other 34 slots null.
                 object[] columnValuesArray = new object [36];
 
                 if (ixs_vyl!=null) columnValuesArray[0] = ixs_vyl.DbValue;

                 if (por_cislo!=null) columnValuesArray[1] = por_cislo.DbValue;

                 if (ixs!=null) columnValuesArray[2] = ixs.DbValue;

                 if (priz_obj!=null) columnValuesArray[3] = priz_obj.DbValue;

                 if (ixs_spi_od!=null) columnValuesArray[4] = ixs_spi_od.DbValue;

                 if (ixs_fun_od!=null) columnValuesArray[5] = ixs_fun_od.DbValue;

                 if (ixs_su_do!=null) columnValuesArray[6] = ixs_su_do.DbValue;

                 if (ixs_fun_do!=null) columnValuesArray[7] = ixs_fun_do.DbValue;

                 if (dat_vyp!=null) columnValuesArray[8] = dat_vyp.DbValue;

                 if (dat_vrac!=null) columnValuesArray[9] = dat_vrac.DbValue;

                 if (priz_vyp!=null) columnValuesArray[10] = priz_vyp.DbValue;

                 if (zmenu_prov!=null) columnValuesArray[11] = zmenu_prov.DbValue;

                 if (dat_zmena!=null) columnValuesArray[12] = dat_zmena.DbValue;

                 if (nazev!=null) columnValuesArray[13] = nazev.DbValue;

                 if (lic_zast!=null) columnValuesArray[14] = lic_zast.DbValue;

                 if (por_zast!=null) columnValuesArray[15] = por_zast.DbValue;

                 if (znacka_vyl!=null) columnValuesArray[16] = znacka_vyl.DbValue;

                 if (priz_sub_vyp!=null) columnValuesArray[17] = priz_sub_vyp.DbValue;

                 if (ixs_esu!=null) columnValuesArray[18] = ixs_esu.DbValue;

                 if (sub_vyp_txt!=null) columnValuesArray[19] = sub_vyp_txt.DbValue;

                 if (akt_znacka!=null) columnValuesArray[20] = akt_znacka.DbValue;

                 if (spis_pl!=null) columnValuesArray[21] = spis_pl.DbValue;

                 if (spis_znak!=null) columnValuesArray[22] = spis_znak.DbValue;

                 if (ixs_zup!=null) columnValuesArray[23] = ixs_zup.DbValue;

                 if (nazev_zup!=null) columnValuesArray[24] = nazev_zup.DbValue;

                 if (znacka_zup!=null) columnValuesArray[25] = znacka_zup.DbValue;

                 if (ixp_spis!=null) columnValuesArray[26] = ixp_spis.DbValue;

                 if (nazev_spis!=null) columnValuesArray[27] = nazev_spis.DbValue;

                 if (znacka_spis!=null) columnValuesArray[28] = znacka_spis.DbValue;

                 if (ixs_ulm!=null) columnValuesArray[29] = ixs_ulm.DbValue;

                 if (umisteni!=null) columnValuesArray[30] = umisteni.DbValue;

                 if (police!=null) columnValuesArray[31] = police.DbValue;

                 if (paprsek!=null) columnValuesArray[32] = paprsek.DbValue;

                 if (s_ele!=null) columnValuesArray[33] = s_ele.DbValue;

                 if (s_fyz!=null) columnValuesArray[34] = s_fyz.DbValue;

                 if (bm_pos!=null) columnValuesArray[35] = bm_pos.DbValue;
                 // Setting ItemArray writes the whole row at once. Slots left null count as no
                 // value given, so those cells keep their defaults, which here are DBNull. The
                 // array has exactly 36 entries, matching the column count.
                 retVal.ItemArray = columnValuesArray;
                 // The row is added only after all cells are filled. Key checks and the row events
                 // therefore see the complete row, not an empty one that is filled afterwards.
                 this.Rows.Add(retVal);
                 return retVal;
             }

             /// <summary>
             /// Adds a row with every cell at its default, so ixs_vyl starts as DBNull. InitClass
             /// marks that column as non-null, so this only works while constraints are not
             /// enforced, as in the data set, whose InitClass sets EnforceConstraints to false.
             /// Callers set the cells through the returned row.
             /// </summary>
             [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
             public SeznamRow AddSeznamRow() {
                 SeznamRow retVal = ((SeznamRow)(this.NewRow()));
                 this.Rows.Add(retVal);
                 return retVal;
             }
 		
            /// <summary>
            /// Implements IEnumerable&lt;SeznamRow&gt; through the Rows wrapper, so foreach over
            /// the table yields typed rows without a cast.
            /// </summary>
            public virtual new global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public partial class SeznamRow : global::Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The owning table, cached once at construction. Every property reads its column from
            /// this table's cached fields, so a row relies on InitVars having bound those fields.
            /// </summary>
            private SeznamDataTable tableSeznam;
            
            /// <summary>
            /// Only NewRowFromBuilder calls this, passing a builder from a SeznamDataTable, so the
            /// cast of Table to the typed table always succeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            /// <summary>
            /// Key cell, ordinal 0, up to 12 characters. GLength(12) repeats the MaxLength set in
            /// InitClass; the getter itself reads the column's MaxLength, so the two values have to
            /// agree.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12)]
            public global::Telvovio.General.GString ixs_vyl {
                // Passes the raw cell, which may be DBNull, together with the column's MaxLength
                // cast to ushort, to GString.Parse. The cast is only safe for non-negative
                // lengths, and every string column here has one between 4 and 254.
                get {
                return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_vylColumn], (ushort) this.tableSeznam.ixs_vylColumn.MaxLength, true);
                    }
                // Writes only when the value changes. A null or IsNull value clears the cell to
                // DBNull unless it already holds DBNull. Otherwise the new string is written when
                // the cell is not a string or differs in an ordinal comparison. Skipping equal
                // writes avoids raising change events and touching the row state for nothing.
                set {
                    object val = this[this.tableSeznam.ixs_vylColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.ixs_vylColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        string retVal = value.BaseValue;
                        // The type test comes first so that the cast to string is never evaluated
                        // on DBNull, where it would throw. Example: with the cell DBNull and the
                        // value "A1", the test is already true and the write happens; with the
                        // cell holding "A1" and the value "A1", nothing is written.
                        if (val.GetType() != typeof(string) || retVal != (string)val)
                        {
                            this[this.tableSeznam.ixs_vylColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 1, an int with no length limit. For example, with the cell holding
            /// 7, setting a GInt32 of 7 writes nothing, setting 8 writes 8, and setting null when
            /// the cell is already DBNull also writes nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 por_cislo {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.por_cisloColumn]);
                }

                set {
                    object val = this[this.tableSeznam.por_cisloColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.por_cisloColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        int retVal = value.BaseValue;
                        if (val.GetType() != typeof(int) || retVal != (int)val)
                        {
                            this[this.tableSeznam.por_cisloColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 2, up to 12 characters. Unlike ixs_vyl it is neither the key nor
            /// marked unique or non-null, so several rows may hold the same value or DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12)]
            public global::Telvovio.General.GString ixs {
                get {
                return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixsColumn], (ushort) this.tableSeznam.ixsColumn.MaxLength, true);
                    }
                set {
                    object val = this[this.tableSeznam.ixsColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.ixsColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        string retVal = value.BaseValue;
                        if (val.GetType() != typeof(string) || retVal != (string)val)
                        {
                            this[this.tableSeznam.ixsColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 3, a short. The cast (short)val in the setter runs only once the
            /// type test has confirmed the cell holds a short. A boxed int left in the cell by
            /// another writer would fail that test and simply be overwritten.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_obj {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_objColumn]);
                }

                set {
                    object val = this[this.tableSeznam.priz_objColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.priz_objColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        short retVal = value.BaseValue;
                        if (val.GetType() != typeof(short) || retVal != (short)val)
                        {
                            this[this.tableSeznam.priz_objColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 4, up to 12 characters. Setting a GString whose IsNull is true
            /// clears the cell to DBNull; a second such set finds DBNull already there and does
            /// nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12)]
            public global::Telvovio.General.GString ixs_spi_od {
                get {
                return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_spi_odColumn], (ushort) this.tableSeznam.ixs_spi_odColumn.MaxLength, true);
                    }
                set {
                    object val = this[this.tableSeznam.ixs_spi_odColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.ixs_spi_odColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        string retVal = value.BaseValue;
                        if (val.GetType() != typeof(string) || retVal != (string)val)
                        {
                            this[this.tableSeznam.ixs_spi_odColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 5, up to 12 characters. The comparison is ordinal and
            /// case-sensitive, so replacing "abc" with "ABC" counts as a change and is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12)]
            public global::Telvovio.General.GString ixs_fun_od {
                get {
                return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_fun_odColumn], (ushort) this.tableSeznam.ixs_fun_odColumn.MaxLength, true);
                    }
                set {
                    object val = this[this.tableSeznam.ixs_fun_odColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.ixs_fun_odColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        string retVal = value.BaseValue;
                        if (val.GetType() != typeof(string) || retVal != (string)val)
                        {
                            this[this.tableSeznam.ixs_fun_odColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 6, up to 12 characters. Like every string property here, the setter
            /// returns right after the one write it makes, so at most one indexer assignment
            /// happens per set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12)]
            public global::Telvovio.General.GString ixs_su_do {
                get {
                return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_su_doColumn], (ushort) this.tableSeznam.ixs_su_doColumn.MaxLength, true);
                    }
                set {
                    object val = this[this.tableSeznam.ixs_su_doColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.ixs_su_doColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        string retVal = value.BaseValue;
                        if (val.GetType() != typeof(string) || retVal != (string)val)
                        {
                            this[this.tableSeznam.ixs_su_doColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 7, up to 12 characters, with getter and setter following the same
            /// rules as ixs_vyl. The one difference is that DBNull is allowed, since only ixs_vyl
            /// is declared non-null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12)]
            public global::Telvovio.General.GString ixs_fun_do {
                get {
                return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_fun_doColumn], (ushort) this.tableSeznam.ixs_fun_doColumn.MaxLength, true);
                    }
                set {
                    object val = this[this.tableSeznam.ixs_fun_doColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.ixs_fun_doColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        string retVal = value.BaseValue;
                        if (val.GetType() != typeof(string) || retVal != (string)val)
                        {
                            this[this.tableSeznam.ixs_fun_doColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 8, a DateTime. DateTime equality compares ticks only and ignores
            /// Kind, so a value that differs from the stored one only in its Kind is treated as
            /// unchanged and not written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_vyp {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_vypColumn]);
                }

                set {
                    object val = this[this.tableSeznam.dat_vypColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.dat_vypColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        System.DateTime retVal = value.BaseValue;
                        if (val.GetType() != typeof(System.DateTime) || retVal != (System.DateTime)val)
                        {
                            this[this.tableSeznam.dat_vypColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 9, a DateTime, handled exactly like dat_vyp. Nothing in this class
            /// relates it to dat_vyp; any ordering between the two dates is up to callers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_vrac {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_vracColumn]);
                }

                set {
                    object val = this[this.tableSeznam.dat_vracColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.dat_vracColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        System.DateTime retVal = value.BaseValue;
                        if (val.GetType() != typeof(System.DateTime) || retVal != (System.DateTime)val)
                        {
                            this[this.tableSeznam.dat_vracColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 10, a short. Example: with the cell holding 0, setting a GInt16 of 0
            /// leaves the row untouched, while clearing it writes DBNull, and the getter then
            /// receives DBNull for GInt16.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_vyp {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_vypColumn]);
                }

                set {
                    object val = this[this.tableSeznam.priz_vypColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.priz_vypColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        short retVal = value.BaseValue;
                        if (val.GetType() != typeof(short) || retVal != (short)val)
                        {
                            this[this.tableSeznam.priz_vypColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 11, a string up to 12 characters, with the same change-only write
            /// and DBNull handling as the other limited string cells.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12)]
            public global::Telvovio.General.GString zmenu_prov {
                get {
                return global::Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort) this.tableSeznam.zmenu_provColumn.MaxLength, true);
                    }
                set {
                    object val = this[this.tableSeznam.zmenu_provColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.zmenu_provColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        string retVal = value.BaseValue;
                        if (val.GetType() != typeof(string) || retVal != (string)val)
                        {
                            this[this.tableSeznam.zmenu_provColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 12, a DateTime. The setter compares the whole value, date and time
            /// of day, so two values on the same day that differ by one tick still produce a write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }

                set {
                    object val = this[this.tableSeznam.dat_zmenaColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.dat_zmenaColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        System.DateTime retVal = value.BaseValue;
                        if (val.GetType() != typeof(System.DateTime) || retVal != (System.DateTime)val)
                        {
                            this[this.tableSeznam.dat_zmenaColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 13, up to 100 characters. The getter passes 100 to GString.Parse as
            /// the maximum length taken from the column, matching the GLength(100) attribute above
            /// it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100)]
            public global::Telvovio.General.GString nazev {
                get {
                return global::Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn], (ushort) this.tableSeznam.nazevColumn.MaxLength, true);
                    }
                set {
                    object val = this[this.tableSeznam.nazevColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.nazevColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        string retVal = value.BaseValue;
                        if (val.GetType() != typeof(string) || retVal != (string)val)
                        {
                            this[this.tableSeznam.nazevColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 14, the shortest limit in the table at 4 characters. The getter
            /// therefore hands GString.Parse a maximum length of 4.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(4)]
            public global::Telvovio.General.GString lic_zast {
                get {
                return global::Telvovio.General.GString.Parse(this[this.tableSeznam.lic_zastColumn], (ushort) this.tableSeznam.lic_zastColumn.MaxLength, true);
                    }
                set {
                    object val = this[this.tableSeznam.lic_zastColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.lic_zastColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        string retVal = value.BaseValue;
                        if (val.GetType() != typeof(string) || retVal != (string)val)
                        {
                            this[this.tableSeznam.lic_zastColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 15, a short. Every short cell ends up storing a boxed short, so the
            /// type test in later sets passes and only the value comparison decides whether to
            /// write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 por_zast {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.por_zastColumn]);
                }

                set {
                    object val = this[this.tableSeznam.por_zastColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.por_zastColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        short retVal = value.BaseValue;
                        if (val.GetType() != typeof(short) || retVal != (short)val)
                        {
                            this[this.tableSeznam.por_zastColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 16, up to 30 characters, the only string column with that limit. The
            /// getter and the attribute both use 30.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(30)]
            public global::Telvovio.General.GString znacka_vyl {
                get {
                return global::Telvovio.General.GString.Parse(this[this.tableSeznam.znacka_vylColumn], (ushort) this.tableSeznam.znacka_vylColumn.MaxLength, true);
                    }
                set {
                    object val = this[this.tableSeznam.znacka_vylColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.znacka_vylColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        string retVal = value.BaseValue;
                        if (val.GetType() != typeof(string) || retVal != (string)val)
                        {
                            this[this.tableSeznam.znacka_vylColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 17, a short. A value read from the GInt16 wrapper's BaseValue is
            /// stored as is; the cell has no range check beyond the short type itself, whose range
            /// is -32768 to 32767.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_sub_vyp {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_sub_vypColumn]);
                }

                set {
                    object val = this[this.tableSeznam.priz_sub_vypColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.priz_sub_vypColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        short retVal = value.BaseValue;
                        if (val.GetType() != typeof(short) || retVal != (short)val)
                        {
                            this[this.tableSeznam.priz_sub_vypColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 18, up to 12 characters, one of the 12 string columns that share the
            /// 12-character limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12)]
            public global::Telvovio.General.GString ixs_esu {
                get {
                return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_esuColumn], (ushort) this.tableSeznam.ixs_esuColumn.MaxLength, true);
                    }
                set {
                    object val = this[this.tableSeznam.ixs_esuColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.ixs_esuColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        string retVal = value.BaseValue;
                        if (val.GetType() != typeof(string) || retVal != (string)val)
                        {
                            this[this.tableSeznam.ixs_esuColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 19, the longest limit in the table at 254 characters. That is still
            /// well inside the ushort range used by the getter's cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254)]
            public global::Telvovio.General.GString sub_vyp_txt {
                get {
                return global::Telvovio.General.GString.Parse(this[this.tableSeznam.sub_vyp_txtColumn], (ushort) this.tableSeznam.sub_vyp_txtColumn.MaxLength, true);
                    }
                set {
                    object val = this[this.tableSeznam.sub_vyp_txtColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.sub_vyp_txtColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        string retVal = value.BaseValue;
                        if (val.GetType() != typeof(string) || retVal != (string)val)
                        {
                            this[this.tableSeznam.sub_vyp_txtColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 20, up to 50 characters. Clearing it with null writes DBNull only if
            /// the cell held a value, so repeated clears do not raise repeated change events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50)]
            public global::Telvovio.General.GString akt_znacka {
                get {
                return global::Telvovio.General.GString.Parse(this[this.tableSeznam.akt_znackaColumn], (ushort) this.tableSeznam.akt_znackaColumn.MaxLength, true);
                    }
                set {
                    object val = this[this.tableSeznam.akt_znackaColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.akt_znackaColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        string retVal = value.BaseValue;
                        if (val.GetType() != typeof(string) || retVal != (string)val)
                        {
                            this[this.tableSeznam.akt_znackaColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 21, limited to 5 characters. Example: a five-character value fits
            /// the limit, while a six-character one goes past the MaxLength set on the column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(5)]
            public global::Telvovio.General.GString spis_pl {
                get {
                return global::Telvovio.General.GString.Parse(this[this.tableSeznam.spis_plColumn], (ushort) this.tableSeznam.spis_plColumn.MaxLength, true);
                    }
                set {
                    object val = this[this.tableSeznam.spis_plColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.spis_plColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        string retVal = value.BaseValue;
                        if (val.GetType() != typeof(string) || retVal != (string)val)
                        {
                            this[this.tableSeznam.spis_plColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 22, up to 50 characters, with the same GLength and MaxLength value
            /// as akt_znacka, znacka_zup and znacka_spis.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50)]
            public global::Telvovio.General.GString spis_znak {
                get {
                return global::Telvovio.General.GString.Parse(this[this.tableSeznam.spis_znakColumn], (ushort) this.tableSeznam.spis_znakColumn.MaxLength, true);
                    }
                set {
                    object val = this[this.tableSeznam.spis_znakColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.spis_znakColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        string retVal = value.BaseValue;
                        if (val.GetType() != typeof(string) || retVal != (string)val)
                        {
                            this[this.tableSeznam.spis_znakColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 23, up to 12 characters. Reads always go through the cached
            /// ixs_zupColumn, so the property depends on InitVars having found a column with
            /// exactly that name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12)]
            public global::Telvovio.General.GString ixs_zup {
                get {
                return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_zupColumn], (ushort) this.tableSeznam.ixs_zupColumn.MaxLength, true);
                    }
                set {
                    object val = this[this.tableSeznam.ixs_zupColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.ixs_zupColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        string retVal = value.BaseValue;
                        if (val.GetType() != typeof(string) || retVal != (string)val)
                        {
                            this[this.tableSeznam.ixs_zupColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 24, up to 100 characters, one of the four 100-character columns
            /// along with nazev, nazev_spis and umisteni.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100)]
            public global::Telvovio.General.GString nazev_zup {
                get {
                return global::Telvovio.General.GString.Parse(this[this.tableSeznam.nazev_zupColumn], (ushort) this.tableSeznam.nazev_zupColumn.MaxLength, true);
                    }
                set {
                    object val = this[this.tableSeznam.nazev_zupColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.nazev_zupColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        string retVal = value.BaseValue;
                        if (val.GetType() != typeof(string) || retVal != (string)val)
                        {
                            this[this.tableSeznam.nazev_zupColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 25, up to 50 characters. When the cell holds something other than a
            /// string, the type test alone forces the write, whatever the string content is.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50)]
            public global::Telvovio.General.GString znacka_zup {
                get {
                return global::Telvovio.General.GString.Parse(this[this.tableSeznam.znacka_zupColumn], (ushort) this.tableSeznam.znacka_zupColumn.MaxLength, true);
                    }
                set {
                    object val = this[this.tableSeznam.znacka_zupColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.znacka_zupColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        string retVal = value.BaseValue;
                        if (val.GetType() != typeof(string) || retVal != (string)val)
                        {
                            this[this.tableSeznam.znacka_zupColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 26, up to 12 characters, handled like the other 12-character cells.
            /// No relation to any other row or table is declared for it in this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12)]
            public global::Telvovio.General.GString ixp_spis {
                get {
                return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixp_spisColumn], (ushort) this.tableSeznam.ixp_spisColumn.MaxLength, true);
                    }
                set {
                    object val = this[this.tableSeznam.ixp_spisColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.ixp_spisColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        string retVal = value.BaseValue;
                        if (val.GetType() != typeof(string) || retVal != (string)val)
                        {
                            this[this.tableSeznam.ixp_spisColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 27, up to 100 characters. The getter reads the limit from the column
            /// at each call, so a MaxLength changed at run time would change what the getter passes
            /// to GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100)]
            public global::Telvovio.General.GString nazev_spis {
                get {
                return global::Telvovio.General.GString.Parse(this[this.tableSeznam.nazev_spisColumn], (ushort) this.tableSeznam.nazev_spisColumn.MaxLength, true);
                    }
                set {
                    object val = this[this.tableSeznam.nazev_spisColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.nazev_spisColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        string retVal = value.BaseValue;
                        if (val.GetType() != typeof(string) || retVal != (string)val)
                        {
                            this[this.tableSeznam.nazev_spisColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 28, up to 50 characters. The setter reads the current cell once into
            /// val and bases both its DBNull test and its comparison on that single read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50)]
            public global::Telvovio.General.GString znacka_spis {
                get {
                return global::Telvovio.General.GString.Parse(this[this.tableSeznam.znacka_spisColumn], (ushort) this.tableSeznam.znacka_spisColumn.MaxLength, true);
                    }
                set {
                    object val = this[this.tableSeznam.znacka_spisColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.znacka_spisColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        string retVal = value.BaseValue;
                        if (val.GetType() != typeof(string) || retVal != (string)val)
                        {
                            this[this.tableSeznam.znacka_spisColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 29, up to 12 characters. Example: with the cell holding "X" and the
            /// value "X", nothing is written; with the value "Y", the cell becomes "Y".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12)]
            public global::Telvovio.General.GString ixs_ulm {
                get {
                return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_ulmColumn], (ushort) this.tableSeznam.ixs_ulmColumn.MaxLength, true);
                    }
                set {
                    object val = this[this.tableSeznam.ixs_ulmColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.ixs_ulmColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        string retVal = value.BaseValue;
                        if (val.GetType() != typeof(string) || retVal != (string)val)
                        {
                            this[this.tableSeznam.ixs_ulmColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 30, up to 100 characters, with the same limit in GLength and in
            /// InitClass as the other 100-character columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100)]
            public global::Telvovio.General.GString umisteni {
                get {
                return global::Telvovio.General.GString.Parse(this[this.tableSeznam.umisteniColumn], (ushort) this.tableSeznam.umisteniColumn.MaxLength, true);
                    }
                set {
                    object val = this[this.tableSeznam.umisteniColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.umisteniColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        string retVal = value.BaseValue;
                        if (val.GetType() != typeof(string) || retVal != (string)val)
                        {
                            this[this.tableSeznam.umisteniColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 31, up to 20 characters. It and paprsek are the only columns with a
            /// 20-character limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(20)]
            public global::Telvovio.General.GString police {
                get {
                return global::Telvovio.General.GString.Parse(this[this.tableSeznam.policeColumn], (ushort) this.tableSeznam.policeColumn.MaxLength, true);
                    }
                set {
                    object val = this[this.tableSeznam.policeColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.policeColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        string retVal = value.BaseValue;
                        if (val.GetType() != typeof(string) || retVal != (string)val)
                        {
                            this[this.tableSeznam.policeColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 32, up to 20 characters, and the last string cell in column order.
            /// The three cells after it hold short and decimal values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(20)]
            public global::Telvovio.General.GString paprsek {
                get {
                return global::Telvovio.General.GString.Parse(this[this.tableSeznam.paprsekColumn], (ushort) this.tableSeznam.paprsekColumn.MaxLength, true);
                    }
                set {
                    object val = this[this.tableSeznam.paprsekColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.paprsekColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        string retVal = value.BaseValue;
                        if (val.GetType() != typeof(string) || retVal != (string)val)
                        {
                            this[this.tableSeznam.paprsekColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 33, a short. The write is skipped when the cell already holds the
            /// same short, so setting it from an unchanged wrapper leaves the row's state as it
            /// was.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_ele {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_eleColumn]);
                }

                set {
                    object val = this[this.tableSeznam.s_eleColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.s_eleColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        short retVal = value.BaseValue;
                        if (val.GetType() != typeof(short) || retVal != (short)val)
                        {
                            this[this.tableSeznam.s_eleColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 34, a short, handled exactly like s_ele. Each of the two cells is
            /// read and written independently; nothing here ties one to the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_fyz {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_fyzColumn]);
                }

                set {
                    object val = this[this.tableSeznam.s_fyzColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.s_fyzColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        short retVal = value.BaseValue;
                        if (val.GetType() != typeof(short) || retVal != (short)val)
                        {
                            this[this.tableSeznam.s_fyzColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        
            /// <summary>
            /// Cell at ordinal 35, a decimal and the last column. Decimal equality ignores scale,
            /// so with the cell holding 1.0, setting 1.00 counts as equal and is not written, and
            /// the stored value keeps its original scale.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal bm_pos {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tableSeznam.bm_posColumn]);
                }

                set {
                    object val = this[this.tableSeznam.bm_posColumn];
                    if (value==null || value.IsNull)
                    {
                        if (val != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.bm_posColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        decimal retVal = value.BaseValue;
                        if (val.GetType() != typeof(decimal) || retVal != (decimal)val)
                        {
                            this[this.tableSeznam.bm_posColumn] = retVal;
                            return;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The row the event is about, as passed by the table's On override after casting
            /// e.Row.
            /// </summary>
            private SeznamRow eventRow;
            
            /// <summary>
            /// The DataRowAction copied from the underlying event, for example Add, Change or
            /// Delete, so handlers can tell why they were called.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Holds the row and action unchanged. The same object type serves all four typed
            /// events, with SeznamRowChangeEventHandler as their delegate.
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
        ///Represents strongly named DataColumn.
        ///</summary>
        public enum ColSeznam
        {
            
            /// <summary>
            /// Enum values run from 0 to 35 in the same order as InitClass adds the columns, so a
            /// member cast to int equals that column's ordinal and its slot in AddSeznamRow's
            /// array. For example, (int)ColSeznam.nazev is 13. Reordering the members or the
            /// columns breaks that match.
            /// </summary>
            ixs_vyl,
            
            por_cislo,
            
            ixs,
            
            priz_obj,
            
            ixs_spi_od,
            
            ixs_fun_od,
            
            ixs_su_do,
            
            ixs_fun_do,
            
            dat_vyp,
            
            dat_vrac,
            
            priz_vyp,
            
            zmenu_prov,
            
            dat_zmena,
            
            nazev,
            
            lic_zast,
            
            por_zast,
            
            znacka_vyl,
            
            priz_sub_vyp,
            
            ixs_esu,
            
            sub_vyp_txt,
            
            akt_znacka,
            
            spis_pl,
            
            spis_znak,
            
            ixs_zup,
            
            nazev_zup,
            
            znacka_zup,
            
            ixp_spis,
            
            nazev_spis,
            
            znacka_spis,
            
            ixs_ulm,
            
            umisteni,
            
            police,
            
            paprsek,
            
            s_ele,
            
            s_fyz,
            
            /// <summary>
            /// Last member, value 35, matching bm_pos at the final ordinal and array slot 35. The
            /// count of members equals the 36 columns.
            /// </summary>
            bm_pos,
        }
        
        /// <summary>
        ///Represents the method that will handle the <see cref="SeznamDataTable.SeznamRowChanging" />
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
#pragma warning restore 1591
