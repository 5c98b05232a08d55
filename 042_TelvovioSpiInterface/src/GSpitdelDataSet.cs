/*
 * Holds one typed table, "Seznam", of 22 columns keyed by a required string column of at most 12
 * characters, with typed rows that convert between the G-prefixed value wrappers and the stored
 * column values. The constructors and XML readers build or rebuild the schema, and then InitVars
 * binds the cached table and column fields by name. That binding has to run again whenever tables
 * or columns are replaced, as in Clone, deserialization, ReadXmlSerializable and table removal.
 * Row setters write a column only when the new value differs from the stored one. The schema
 * provider methods add the schema to an XmlSchemaSet.
 */
namespace Telvovio.Spi.Interface {
    using System;
    using System.Data;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Collections;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Globalization;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GSpitdelDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
    public class GSpitdelDataSet : GDataSet, GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the "Seznam" entry of Tables, returned by the Seznam property.
        /// InitVars(bool) rebinds it by name, so it is null whenever no table of that name is
        /// present.
        /// </summary>
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// Starts as IncludeSchema, which sends deserialization and ReadXmlSerializable down the
        /// branch that rebuilds the typed table from the serialized schema. Clone copies it,
        /// because it lives in this field.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            // Returns the cached field instead of looking the table up each time. The value is
            // current only because SchemaChanged and the other InitVars callers rebind the field
            // after the tables change.
            get {
                return this.tableSeznam;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                // The override keeps the mode in this class's own field, which is why Clone has to
                // copy it to the new instance explicitly.
                return _schemaSerializationMode;
            }
            set {
                _schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GSpitdelDataSet() {
            // InitClass runs between BeginInit and EndInit, so the whole schema (dataset settings,
            // the table and its columns) is built as one initialization step.
            this.BeginInit();
            this.InitClass();
            // The handler is attached only after InitClass has added the table, so that initial
            // add never reaches SchemaChanged. The same handler watches both tables and relations,
            // but it acts only on removals.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Passes false as the last base argument, so the schema is not built by InitClass here; it
        /// comes either from the binary payload or from the stored "XmlSchema" string below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GSpitdelDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            // In binary form the tables are already restored, and SeznamDataTable's serialization
            // constructor has already bound its own columns. So InitVars(false) only rebinds
            // tableSeznam. The early return skips the schema parsing and GetSerializationData.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The schema text stored under "XmlSchema" is needed in both XML branches: either
            // parsed into a temporary DataSet or read straight into this instance.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the schema is first read into a plain DataSet, so that a typed
            // SeznamDataTable can be inserted under the same name before anything is merged into
            // this instance.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["Seznam"] != null)) {
                    // The internal constructor copies only table-level settings and creates no
                    // columns. The Merge below, with MissingSchemaAction.Add, fills in the columns
                    // and constraints, and InitVars then binds them. Without this pre-added typed
                    // table, Merge would add a plain DataTable and the cast in InitVars(bool)
                    // would throw.
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // The dataset-level settings read from the serialized schema replace the ones this
                // instance has so far, so name, prefix, namespace, locale, case sensitivity and
                // constraint checking follow the serialized form.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge is called with preserveChanges false, so incoming values win, and with
                // MissingSchemaAction.Add, so any column not yet on the typed table is created on
                // it.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                // The parameterless InitVars passes true, so the column fields of the merged typed
                // table are bound as well as tableSeznam.
                this.InitVars();
            }
            else {
                // With ExcludeSchema, the stored schema text is read directly into this instance
                // instead of going through a temporary DataSet.
                this.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            // Row data is loaded only after the schema is in place, because GetSerializationData
            // reads values into the existing tables and columns.
            this.GetSerializationData(info, context);
            // The handlers are attached last, so the table additions made while rebuilding the
            // schema above do not trigger SchemaChanged.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            // Builds the same schema as the public constructor, through InitClass inside
            // BeginInit/EndInit, but attaches no SchemaChanged handler.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            // The cast holds because the copy has this class's runtime type. InitVars must run so
            // that the copy's cached fields point at its own tables and columns and not at this
            // instance's.
            GSpitdelDataSet cln = ((GSpitdelDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            // With IncludeSchema, Reset first clears the current tables, so the "Seznam" table
            // added from the XML does not collide with the one InitClass created. The XML is read
            // into a temporary DataSet, which supplies both the schema and the rows.
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                DataSet ds = new DataSet();
                // ReadXml on the temporary DataSet reads the inline schema and the data together.
                // The Merge below then carries both into this instance.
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
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Otherwise the XML is read into the existing schema, and the cached fields are
                // rebound afterwards.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // The schema is written into memory and parsed back as an XmlSchema object. The rewind
            // to position 0 is required, because the writer leaves the stream at its end and the
            // reader would otherwise start with nothing left to read.
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // Sets a fixed identity for the data set and the en-US culture, so comparisons and
            // sorting do not depend on the machine's culture. EnforceConstraints is false, so the
            // primary key and the not-null rules on the table are not checked while this setting
            // stays off.
            this.DataSetName = "GSpitdelDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.example/TR/data/Spi.GSpiSpitdel/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            // These three inherited fields get fixed values here: the text "Spi.GSpiSpitdel" and
            // the numbers 1 and 0.
            m_ixsxme = "Spi.GSpiSpitdel";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A fresh instance is created only to read its namespace and produce its schema
            // through GetSchemaSerializable.
            GSpitdelDataSet ds = new GSpitdelDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // If xs already holds schemas for this target namespace, this data set's schema is
            // serialized once into s1, and each existing schema is serialized into s2 and compared
            // with it byte by byte.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // SetLength(0) empties s2 so the same stream can be reused for each
                        // candidate schema.
                        s2.SetLength(0);
                        current.Write(s2);
                        // Streams of different length are skipped without reading. For example, if
                        // s1 holds 1200 bytes and a candidate writes 1180, that candidate is
                        // passed over; only equal lengths go on to the byte comparison.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop has an empty body: all its work is in the condition, which
                            // reads one byte from each stream per pass. It stops at the end of s1
                            // or when a pair of bytes differs.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // When the read position of s1 has reached its end, the method returns
                            // the type without adding the schema to xs again.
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
            // Reached when xs has no schema for the namespace or no candidate matched: the data
            // set's schema is added to the set.
            xs.Add(dsSchema);
            return type;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables {
            // Hides the base property only to change designer visibility to Hidden. The returned
            // collection is the same base collection.
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations {
            // Same as Tables: hidden from the designer, and it returns the base relations
            // collection.
            get {
                return base.Relations;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public class SeznamDataTable : DataTable, IEnumerable, GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
            
            /// <summary>
            /// These column fields are what every SeznamRow accessor and the ...Column properties
            /// read. InitClass creates them, and InitVars rebinds them by name after cloning or
            /// deserialization.
            /// </summary>
            private DataColumn columnixs_ulo;
            
            private DataColumn columnlog_por_cislo;
            
            private DataColumn columnverze;
            
            private DataColumn columnpriz_del_ulo;
            
            private DataColumn columntyp_duv_del;
            
            private DataColumn columntyp_duv_del_txt;
            
            private DataColumn columntyp_ag_del;
            
            private DataColumn columndat_zmena;
            
            private DataColumn columnzmenu_prov;
            
            private DataColumn columnzmenu_prov_txt;
            
            private DataColumn columntxt_err;
            
            private DataColumn columnsoubor;
            
            private DataColumn columnsoubor_pri;
            
            private DataColumn columnserver_name;
            
            private DataColumn columnpath_name;
            
            private DataColumn columndisk_name;
            
            private DataColumn columninfo;
            
            private DataColumn columnpopis;
            
            private DataColumn columnixp;
            
            private DataColumn columnixb;
            
            private DataColumn columnm_vyber;
            
            private DataColumn columnm_err;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_uloColumn {
                get {
                    return this.columnixs_ulo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn log_por_cisloColumn {
                get {
                    return this.columnlog_por_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn verzeColumn {
                get {
                    return this.columnverze;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_del_uloColumn {
                get {
                    return this.columnpriz_del_ulo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn typ_duv_delColumn {
                get {
                    return this.columntyp_duv_del;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn typ_duv_del_txtColumn {
                get {
                    return this.columntyp_duv_del_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn typ_ag_delColumn {
                get {
                    return this.columntyp_ag_del;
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
            public DataColumn zmenu_prov_txtColumn {
                get {
                    return this.columnzmenu_prov_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn txt_errColumn {
                get {
                    return this.columntxt_err;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn souborColumn {
                get {
                    return this.columnsoubor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn soubor_priColumn {
                get {
                    return this.columnsoubor_pri;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn server_nameColumn {
                get {
                    return this.columnserver_name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn path_nameColumn {
                get {
                    return this.columnpath_name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn disk_nameColumn {
                get {
                    return this.columndisk_name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn infoColumn {
                get {
                    return this.columninfo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn popisColumn {
                get {
                    return this.columnpopis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixbColumn {
                get {
                    return this.columnixb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn m_vyberColumn {
                get {
                    return this.columnm_vyber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn m_errColumn {
                get {
                    return this.columnm_err;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                // Counts through the typed Rows wrapper declared further down, not through
                // DataTable.Rows directly.
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                // The cast always holds because NewRowFromBuilder makes every row of this table a
                // SeznamRow.
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The four typed events are raised by the OnRow... overrides below, after the standard
            /// DataTable events, and only when a handler is attached.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                // TableName is set before InitClass, so the columns and the "PrimaryKey"
                // constraint are created on a table already named "Seznam".
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(DataTable table) {
                this.TableName = table.TableName;
                // A setting is copied only when the table overrides its data set. For example, if
                // the data set is case-insensitive and the table is case-sensitive, the copy
                // becomes case-sensitive; if the two agree, the value is left to follow this
                // table's own data set.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Cultures are compared by their string form, so for example "en-US" against
                // "en-US" counts as equal and the locale is not set here.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                // Prefix and MinimumCapacity are copied unconditionally, unlike the three settings
                // above.
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByixs_ulo(string ixs_ulo) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixs_ulo})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            IEnumerator IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_ulo = base.Columns["ixs_ulo"];
                this.columnlog_por_cislo = base.Columns["log_por_cislo"];
                this.columnverze = base.Columns["verze"];
                this.columnpriz_del_ulo = base.Columns["priz_del_ulo"];
                this.columntyp_duv_del = base.Columns["typ_duv_del"];
                this.columntyp_duv_del_txt = base.Columns["typ_duv_del_txt"];
                this.columntyp_ag_del = base.Columns["typ_ag_del"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnzmenu_prov_txt = base.Columns["zmenu_prov_txt"];
                this.columntxt_err = base.Columns["txt_err"];
                this.columnsoubor = base.Columns["soubor"];
                this.columnsoubor_pri = base.Columns["soubor_pri"];
                this.columnserver_name = base.Columns["server_name"];
                this.columnpath_name = base.Columns["path_name"];
                this.columndisk_name = base.Columns["disk_name"];
                this.columninfo = base.Columns["info"];
                this.columnpopis = base.Columns["popis"];
                this.columnixp = base.Columns["ixp"];
                this.columnixb = base.Columns["ixb"];
                this.columnm_vyber = base.Columns["m_vyber"];
                this.columnm_err = base.Columns["m_err"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_ulo = new DataColumn("ixs_ulo", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_ulo);
                this.columnlog_por_cislo = new DataColumn("log_por_cislo", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnlog_por_cislo);
                this.columnverze = new DataColumn("verze", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnverze);
                this.columnpriz_del_ulo = new DataColumn("priz_del_ulo", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnpriz_del_ulo);
                this.columntyp_duv_del = new DataColumn("typ_duv_del", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columntyp_duv_del);
                this.columntyp_duv_del_txt = new DataColumn("typ_duv_del_txt", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columntyp_duv_del_txt);
                this.columntyp_ag_del = new DataColumn("typ_ag_del", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columntyp_ag_del);
                this.columndat_zmena = new DataColumn("dat_zmena", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new DataColumn("zmenu_prov", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnzmenu_prov_txt = new DataColumn("zmenu_prov_txt", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_txt);
                this.columntxt_err = new DataColumn("txt_err", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columntxt_err);
                this.columnsoubor = new DataColumn("soubor", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnsoubor);
                this.columnsoubor_pri = new DataColumn("soubor_pri", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnsoubor_pri);
                this.columnserver_name = new DataColumn("server_name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnserver_name);
                this.columnpath_name = new DataColumn("path_name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnpath_name);
                this.columndisk_name = new DataColumn("disk_name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columndisk_name);
                this.columninfo = new DataColumn("info", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columninfo);
                this.columnpopis = new DataColumn("popis", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnpopis);
                this.columnixp = new DataColumn("ixp", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnixb = new DataColumn("ixb", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixb);
                this.columnm_vyber = new DataColumn("m_vyber", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnm_vyber);
                this.columnm_err = new DataColumn("m_err", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnm_err);
                // Passing true makes this unique constraint on ixs_ulo the table's primary key,
                // which is what FindByixs_ulo searches on.
                this.Constraints.Add(new UniqueConstraint("PrimaryKey", new DataColumn[] {
                                this.columnixs_ulo}, true));
                // ixs_ulo is required, unique and at most 12 characters. typ_ag_del, dat_zmena and
                // zmenu_prov are also required. zmenu_prov, ixp and ixb are limited to 12
                // characters. The other string columns keep the default MaxLength of -1.
                this.columnixs_ulo.AllowDBNull = false;
                this.columnixs_ulo.Unique = true;
                this.columnixs_ulo.MaxLength = 12;
                this.columntyp_ag_del.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnixp.MaxLength = 12;
                this.columnixb.MaxLength = 12;
                // New rows start with m_vyber set to 0, while the other columns have no default.
                // For example, AddSeznamRow() yields a row whose m_vyber is 0.
                this.columnm_vyber.DefaultValue = ((short)(0));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                // The returned row is detached; it joins the table only after AddSeznamRow or
                // Rows.Add.
                return ((SeznamRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // Every row this table creates is a SeznamRow. That is what makes the casts in the
                // indexer, NewSeznamRow, the events and SeznamRow's constructor hold.
                return new SeznamRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                // The base handler runs first, so the standard RowChanged event fires before the
                // typed one. The typed event wraps the same row and action.
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                // Runs before the change is applied. Base RowChanging handlers run before the
                // typed handlers.
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                // After a deletion the typed handlers still get the row, cast to SeznamRow,
                // together with the action.
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                // Raised before a deletion takes effect. The base handler comes first, then the
                // typed handlers.
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                // Removes the row through the typed Rows wrapper.
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GSpitdelDataSet ds = new GSpitdelDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // This first wildcard accepts zero to unbounded elements from the XML Schema
                // namespace; decimal.MaxValue stands for unbounded in the schema object model. Lax
                // processing validates them only where a declaration is found.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // Exactly one diffgram element is required: MinOccurs is 1 and MaxOccurs keeps its
                // default of 1.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                // The fixed attributes tie the type to this data set's namespace and to the table
                // class name.
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The whole data set's schema is produced, since the table schema is part of it.
                // It is then compared with existing schemas in xs exactly as in
                // GetTypedDataSetSchema: equal lengths first, then byte by byte.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is emptied for each candidate so the length check compares only
                            // that candidate's bytes.
                            s2.SetLength(0);
                            current.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // The empty-bodied loop reads one byte pair per pass and stops at
                                // the end of s1 or at a differing pair.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 returns the type without adding another
                                // copy of the schema.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both streams are closed on every exit, including the early return.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Added when xs had no schema for the namespace or no candidate matched.
                xs.Add(dsSchema);
                return type;
            }

            public GDataRowCollection<SeznamRow> Rows {
                get {
                    // A new wrapper over base.Rows is built on every access. Inside this class,
                    // every this.Rows call (Count, the indexer, Find, Add, Remove, enumeration)
                    // goes through it.
                    return new GDataRowCollection<SeznamRow>(base.Rows);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(GString ixs_ulo, GInt32 log_por_cislo, GInt32 verze, GInt16 priz_del_ulo, GInt16 typ_duv_del, GString typ_duv_del_txt, GInt16 typ_ag_del, GDateTime dat_zmena, GString zmenu_prov, GString zmenu_prov_txt, GString txt_err, GString soubor, GString soubor_pri, GString server_name, GString path_name, GString disk_name, GString info, GString popis, GString ixp, GString ixb, GInt16 m_vyber, GString m_err) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixs_ulo != null) ? ixs_ulo.DbValue : null),
                        ((log_por_cislo != null) ? log_por_cislo.DbValue : null),
                        ((verze != null) ? verze.DbValue : null),
                        ((priz_del_ulo != null) ? priz_del_ulo.DbValue : null),
                        ((typ_duv_del != null) ? typ_duv_del.DbValue : null),
                        ((typ_duv_del_txt != null) ? typ_duv_del_txt.DbValue : null),
                        ((typ_ag_del != null) ? typ_ag_del.DbValue : null),
                        ((dat_zmena != null) ? dat_zmena.DbValue : null),
                        ((zmenu_prov != null) ? zmenu_prov.DbValue : null),
                        ((zmenu_prov_txt != null) ? zmenu_prov_txt.DbValue : null),
                        ((txt_err != null) ? txt_err.DbValue : null),
                        ((soubor != null) ? soubor.DbValue : null),
                        ((soubor_pri != null) ? soubor_pri.DbValue : null),
                        ((server_name != null) ? server_name.DbValue : null),
                        ((path_name != null) ? path_name.DbValue : null),
                        ((disk_name != null) ? disk_name.DbValue : null),
                        ((info != null) ? info.DbValue : null),
                        ((popis != null) ? popis.DbValue : null),
                        ((ixp != null) ? ixp.DbValue : null),
                        ((ixb != null) ? ixb.DbValue : null),
                        ((m_vyber != null) ? m_vyber.DbValue : null),
                        ((m_err != null) ? m_err.DbValue : null)};
                // All values are set while the row is still detached, so they go in at once before
                // the row is added, rather than through column-by-column changes on an attached
                // row.
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                // Adds a row holding only default values, which means m_vyber is 0 and the other
                // columns have no value, and returns it for the caller to fill in.
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            public virtual global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                // Virtual, so a derived table can change enumeration. By default it enumerates
                // through the typed Rows wrapper.
                return Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public class SeznamRow : GDataRow, GDataSetGenerator478 {
            
            /// <summary>
            /// The owning table, cached once so each accessor can reach its column field without
            /// casting Table again.
            /// </summary>
            private SeznamDataTable tableSeznam;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(DataRowBuilder rb) : 
                    base(rb) {
                // The constructor is internal and rows are created by
                // SeznamDataTable.NewRowFromBuilder, so Table is a SeznamDataTable here.
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(12, 0)]
            public GString ixs_ulo {
                get {
                    // The column's MaxLength of 12 and the flag true are passed to GString.Parse
                    // along with the stored value. For the string columns without a limit,
                    // MaxLength is -1, and in an unchecked context the ushort cast turns it into
                    // 65535.
                    return GString.Parse(this[tableSeznam.ixs_uloColumn], (ushort)tableSeznam.ixs_uloColumn.MaxLength, true);
                }
                set {
                    // A null wrapper or one whose IsNull is true stores DBNull, but only if the
                    // column is not DBNull already. Otherwise the value is written only when the
                    // stored value is not a string or differs, so unchanged values cause no column
                    // change and no change events. For example, stored "A1" and new "A1" do
                    // nothing; stored DBNull and new "A1" writes.
                    object val = this[tableSeznam.ixs_uloColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((val != DBNull.Value)) {
                            this[tableSeznam.ixs_uloColumn] = DBNull.Value;
                        }
                        return;
                    }
                    string baseVal = value.BaseValue;
                    // The type test comes first and || short-circuits, so the string cast runs
                    // only when a string is stored; a DBNull value never reaches the cast.
                    if (((val.GetType() != typeof(string)) 
                                || (baseVal != ((string)(val))))) {
                        this[tableSeznam.ixs_uloColumn] = baseVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt32 log_por_cislo {
                get {
                    // The stored int, or DBNull, is handed to GInt32.Parse. No length applies to
                    // this column.
                    return GInt32.Parse(this[tableSeznam.log_por_cisloColumn]);
                }
                set {
                    // The same write-on-change rule for an int column. For example, stored 5 and
                    // new 5 leave the row untouched; new 6 writes 6. A DBNull stored value fails
                    // the type test, so any non-null value is written.
                    object val = this[tableSeznam.log_por_cisloColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((val != DBNull.Value)) {
                            this[tableSeznam.log_por_cisloColumn] = DBNull.Value;
                        }
                        return;
                    }
                    int baseVal = value.BaseValue;
                    if (((val.GetType() != typeof(int)) 
                                || (baseVal != ((int)(val))))) {
                        this[tableSeznam.log_por_cisloColumn] = baseVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt32 verze {
                get {
                    return GInt32.Parse(this[tableSeznam.verzeColumn]);
                }
                set {
                    // The null case writes DBNull only when the column is not already DBNull,
                    // which avoids a needless change on a row whose value is already empty.
                    object val = this[tableSeznam.verzeColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((val != DBNull.Value)) {
                            this[tableSeznam.verzeColumn] = DBNull.Value;
                        }
                        return;
                    }
                    // BaseValue is the plain int compared with the stored value. The unboxing cast
                    // runs only after the type test has confirmed an int is stored.
                    int baseVal = value.BaseValue;
                    if (((val.GetType() != typeof(int)) 
                                || (baseVal != ((int)(val))))) {
                        this[tableSeznam.verzeColumn] = baseVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_del_ulo {
                get {
                    return GInt16.Parse(this[tableSeznam.priz_del_uloColumn]);
                }
                set {
                    // A short column. The type test uses typeof(short), so a stored DBNull always
                    // leads to a write of the new value.
                    object val = this[tableSeznam.priz_del_uloColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((val != DBNull.Value)) {
                            this[tableSeznam.priz_del_uloColumn] = DBNull.Value;
                        }
                        return;
                    }
                    // For example, stored 1 and new 1 skip the write; new 2 replaces it.
                    short baseVal = value.BaseValue;
                    if (((val.GetType() != typeof(short)) 
                                || (baseVal != ((short)(val))))) {
                        this[tableSeznam.priz_del_uloColumn] = baseVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 typ_duv_del {
                get {
                    return GInt16.Parse(this[tableSeznam.typ_duv_delColumn]);
                }
                set {
                    // Another short column with the same null and write-on-change handling.
                    object val = this[tableSeznam.typ_duv_delColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((val != DBNull.Value)) {
                            this[tableSeznam.typ_duv_delColumn] = DBNull.Value;
                        }
                        return;
                    }
                    // The comparison unboxes the stored value as short only after the type test
                    // has confirmed a short is stored.
                    short baseVal = value.BaseValue;
                    if (((val.GetType() != typeof(short)) 
                                || (baseVal != ((short)(val))))) {
                        this[tableSeznam.typ_duv_delColumn] = baseVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString typ_duv_del_txt {
                get {
                    return GString.Parse(this[tableSeznam.typ_duv_del_txtColumn], (ushort)tableSeznam.typ_duv_del_txtColumn.MaxLength, true);
                }
                set {
                    // A string column with no MaxLength set, so the getter passes 65535 to
                    // GString.Parse.
                    object val = this[tableSeznam.typ_duv_del_txtColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((val != DBNull.Value)) {
                            this[tableSeznam.typ_duv_del_txtColumn] = DBNull.Value;
                        }
                        return;
                    }
                    string baseVal = value.BaseValue;
                    if (((val.GetType() != typeof(string)) 
                                || (baseVal != ((string)(val))))) {
                        this[tableSeznam.typ_duv_del_txtColumn] = baseVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 typ_ag_del {
                get {
                    return GInt16.Parse(this[tableSeznam.typ_ag_delColumn]);
                }
                set {
                    // typ_ag_del is one of the required columns, yet a null value here still
                    // writes DBNull. Whether that is rejected depends on the constraint checking
                    // in force on the table.
                    object val = this[tableSeznam.typ_ag_delColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((val != DBNull.Value)) {
                            this[tableSeznam.typ_ag_delColumn] = DBNull.Value;
                        }
                        return;
                    }
                    // Written only when the stored value is not a short or differs, so setting the
                    // current value again changes nothing.
                    short baseVal = value.BaseValue;
                    if (((val.GetType() != typeof(short)) 
                                || (baseVal != ((short)(val))))) {
                        this[tableSeznam.typ_ag_delColumn] = baseVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this[tableSeznam.dat_zmenaColumn]);
                }
                set {
                    // dat_zmena is required by InitClass, but a null value still writes DBNull,
                    // subject to the constraint checking in force.
                    object val = this[tableSeznam.dat_zmenaColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((val != DBNull.Value)) {
                            this[tableSeznam.dat_zmenaColumn] = DBNull.Value;
                        }
                        return;
                    }
                    // DateTime inequality compares ticks only, so a new value that differs from
                    // the stored one only in Kind counts as equal and is not written.
                    System.DateTime baseVal = value.BaseValue;
                    if (((val.GetType() != typeof(System.DateTime)) 
                                || (baseVal != ((System.DateTime)(val))))) {
                        this[tableSeznam.dat_zmenaColumn] = baseVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(12, 0)]
            public GString zmenu_prov {
                get {
                    return GString.Parse(this[tableSeznam.zmenu_provColumn], (ushort)tableSeznam.zmenu_provColumn.MaxLength, true);
                }
                set {
                    // zmenu_prov is required and limited to 12 characters. A null value writes
                    // DBNull, subject to the constraint checking in force.
                    object val = this[tableSeznam.zmenu_provColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((val != DBNull.Value)) {
                            this[tableSeznam.zmenu_provColumn] = DBNull.Value;
                        }
                        return;
                    }
                    // The 12-character limit is not checked here; the string is handed to the
                    // column as is.
                    string baseVal = value.BaseValue;
                    if (((val.GetType() != typeof(string)) 
                                || (baseVal != ((string)(val))))) {
                        this[tableSeznam.zmenu_provColumn] = baseVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString zmenu_prov_txt {
                get {
                    return GString.Parse(this[tableSeznam.zmenu_prov_txtColumn], (ushort)tableSeznam.zmenu_prov_txtColumn.MaxLength, true);
                }
                set {
                    // A string column without a length limit. Only a changed or previously
                    // non-string value is written.
                    object val = this[tableSeznam.zmenu_prov_txtColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((val != DBNull.Value)) {
                            this[tableSeznam.zmenu_prov_txtColumn] = DBNull.Value;
                        }
                        return;
                    }
                    string baseVal = value.BaseValue;
                    if (((val.GetType() != typeof(string)) 
                                || (baseVal != ((string)(val))))) {
                        this[tableSeznam.zmenu_prov_txtColumn] = baseVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString txt_err {
                get {
                    return GString.Parse(this[tableSeznam.txt_errColumn], (ushort)tableSeznam.txt_errColumn.MaxLength, true);
                }
                set {
                    // Null handling as elsewhere: DBNull is written only if the column is not
                    // already DBNull.
                    object val = this[tableSeznam.txt_errColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((val != DBNull.Value)) {
                            this[tableSeznam.txt_errColumn] = DBNull.Value;
                        }
                        return;
                    }
                    string baseVal = value.BaseValue;
                    if (((val.GetType() != typeof(string)) 
                                || (baseVal != ((string)(val))))) {
                        this[tableSeznam.txt_errColumn] = baseVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString soubor {
                get {
                    return GString.Parse(this[tableSeznam.souborColumn], (ushort)tableSeznam.souborColumn.MaxLength, true);
                }
                set {
                    // The stored value is compared as a string with ordinal equality, so a change
                    // in letter case counts as a change and is written.
                    object val = this[tableSeznam.souborColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((val != DBNull.Value)) {
                            this[tableSeznam.souborColumn] = DBNull.Value;
                        }
                        return;
                    }
                    string baseVal = value.BaseValue;
                    if (((val.GetType() != typeof(string)) 
                                || (baseVal != ((string)(val))))) {
                        this[tableSeznam.souborColumn] = baseVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString soubor_pri {
                get {
                    return GString.Parse(this[tableSeznam.soubor_priColumn], (ushort)tableSeznam.soubor_priColumn.MaxLength, true);
                }
                set {
                    // A string column without a length limit, following the same write-on-change
                    // rule.
                    object val = this[tableSeznam.soubor_priColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((val != DBNull.Value)) {
                            this[tableSeznam.soubor_priColumn] = DBNull.Value;
                        }
                        return;
                    }
                    string baseVal = value.BaseValue;
                    if (((val.GetType() != typeof(string)) 
                                || (baseVal != ((string)(val))))) {
                        this[tableSeznam.soubor_priColumn] = baseVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString server_name {
                get {
                    return GString.Parse(this[tableSeznam.server_nameColumn], (ushort)tableSeznam.server_nameColumn.MaxLength, true);
                }
                set {
                    // An empty but non-null wrapper value is not treated as null unless its IsNull
                    // reports true.
                    object val = this[tableSeznam.server_nameColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((val != DBNull.Value)) {
                            this[tableSeznam.server_nameColumn] = DBNull.Value;
                        }
                        return;
                    }
                    string baseVal = value.BaseValue;
                    if (((val.GetType() != typeof(string)) 
                                || (baseVal != ((string)(val))))) {
                        this[tableSeznam.server_nameColumn] = baseVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString path_name {
                get {
                    return GString.Parse(this[tableSeznam.path_nameColumn], (ushort)tableSeznam.path_nameColumn.MaxLength, true);
                }
                set {
                    // A string column without a length limit, so Parse receives 65535 as the
                    // limit.
                    object val = this[tableSeznam.path_nameColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((val != DBNull.Value)) {
                            this[tableSeznam.path_nameColumn] = DBNull.Value;
                        }
                        return;
                    }
                    string baseVal = value.BaseValue;
                    if (((val.GetType() != typeof(string)) 
                                || (baseVal != ((string)(val))))) {
                        this[tableSeznam.path_nameColumn] = baseVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString disk_name {
                get {
                    return GString.Parse(this[tableSeznam.disk_nameColumn], (ushort)tableSeznam.disk_nameColumn.MaxLength, true);
                }
                set {
                    // Writes happen only on a real change, so repeatedly setting the same value
                    // raises no column change events.
                    object val = this[tableSeznam.disk_nameColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((val != DBNull.Value)) {
                            this[tableSeznam.disk_nameColumn] = DBNull.Value;
                        }
                        return;
                    }
                    string baseVal = value.BaseValue;
                    if (((val.GetType() != typeof(string)) 
                                || (baseVal != ((string)(val))))) {
                        this[tableSeznam.disk_nameColumn] = baseVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString info {
                get {
                    return GString.Parse(this[tableSeznam.infoColumn], (ushort)tableSeznam.infoColumn.MaxLength, true);
                }
                set {
                    // A string column without a length limit.
                    object val = this[tableSeznam.infoColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((val != DBNull.Value)) {
                            this[tableSeznam.infoColumn] = DBNull.Value;
                        }
                        return;
                    }
                    string baseVal = value.BaseValue;
                    if (((val.GetType() != typeof(string)) 
                                || (baseVal != ((string)(val))))) {
                        this[tableSeznam.infoColumn] = baseVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString popis {
                get {
                    return GString.Parse(this[tableSeznam.popisColumn], (ushort)tableSeznam.popisColumn.MaxLength, true);
                }
                set {
                    // A string column without a length limit, with the same write-on-change rule.
                    object val = this[tableSeznam.popisColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((val != DBNull.Value)) {
                            this[tableSeznam.popisColumn] = DBNull.Value;
                        }
                        return;
                    }
                    string baseVal = value.BaseValue;
                    if (((val.GetType() != typeof(string)) 
                                || (baseVal != ((string)(val))))) {
                        this[tableSeznam.popisColumn] = baseVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(12, 0)]
            public GString ixp {
                get {
                    return GString.Parse(this[tableSeznam.ixpColumn], (ushort)tableSeznam.ixpColumn.MaxLength, true);
                }
                set {
                    // ixp has MaxLength 12 in InitClass, which the getter passes to GString.Parse.
                    object val = this[tableSeznam.ixpColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((val != DBNull.Value)) {
                            this[tableSeznam.ixpColumn] = DBNull.Value;
                        }
                        return;
                    }
                    string baseVal = value.BaseValue;
                    if (((val.GetType() != typeof(string)) 
                                || (baseVal != ((string)(val))))) {
                        this[tableSeznam.ixpColumn] = baseVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(12, 0)]
            public GString ixb {
                get {
                    return GString.Parse(this[tableSeznam.ixbColumn], (ushort)tableSeznam.ixbColumn.MaxLength, true);
                }
                set {
                    // ixb has MaxLength 12 in InitClass, like ixp.
                    object val = this[tableSeznam.ixbColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((val != DBNull.Value)) {
                            this[tableSeznam.ixbColumn] = DBNull.Value;
                        }
                        return;
                    }
                    string baseVal = value.BaseValue;
                    if (((val.GetType() != typeof(string)) 
                                || (baseVal != ((string)(val))))) {
                        this[tableSeznam.ixbColumn] = baseVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 m_vyber {
                get {
                    return GInt16.Parse(this[tableSeznam.m_vyberColumn]);
                }
                set {
                    // Clearing m_vyber stores DBNull, not its column default of 0. The default
                    // applies only to newly created rows.
                    object val = this[tableSeznam.m_vyberColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((val != DBNull.Value)) {
                            this[tableSeznam.m_vyberColumn] = DBNull.Value;
                        }
                        return;
                    }
                    // For example, a new row holds 0, so setting 0 skips the write and setting 1
                    // writes 1.
                    short baseVal = value.BaseValue;
                    if (((val.GetType() != typeof(short)) 
                                || (baseVal != ((short)(val))))) {
                        this[tableSeznam.m_vyberColumn] = baseVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString m_err {
                get {
                    return GString.Parse(this[tableSeznam.m_errColumn], (ushort)tableSeznam.m_errColumn.MaxLength, true);
                }
                set {
                    // A string column without a length limit; only a changed value is written.
                    object val = this[tableSeznam.m_errColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((val != DBNull.Value)) {
                            this[tableSeznam.m_errColumn] = DBNull.Value;
                        }
                        return;
                    }
                    string baseVal = value.BaseValue;
                    if (((val.GetType() != typeof(string)) 
                                || (baseVal != ((string)(val))))) {
                        this[tableSeznam.m_errColumn] = baseVal;
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, GDataSetGenerator478 {
            
            /// <summary>
            /// Event data for the typed row events: the affected row and the DataRowAction taken
            /// from the underlying DataRowChangeEventArgs.
            /// </summary>
            private SeznamRow eventRow;
            
            private DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRowChangeEvent(SeznamRow row, DataRowAction action) {
                // The row is stored already cast to SeznamRow by the OnRow... overrides that raise
                // the events.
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
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
#region Enums
        /// <summary>
        ///Represents strongly named enum for columns.
        ///</summary>
        public enum ColSeznam
        {
            /// <summary>
            /// The members follow the order in which InitClass adds the columns, so their values
            /// match the column positions: ixs_ulo is 0 and m_err is 21. Reordering columns in
            /// InitClass breaks that match.
            /// </summary>
            ixs_ulo,
            log_por_cislo,
            verze,
            priz_del_ulo,
            typ_duv_del,
            typ_duv_del_txt,
            typ_ag_del,
            dat_zmena,
            zmenu_prov,
            zmenu_prov_txt,
            txt_err,
            soubor,
            soubor_pri,
            server_name,
            path_name,
            disk_name,
            info,
            popis,
            ixp,
            ixb,
            m_vyber,
            m_err,
        }
#endregion
#region Delegates
        /// <summary>
        ///Represents the method that handles the RowChanging, RowChanged, RowDeleting, and RowDeleted events for a strongly named DataTable.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
#endregion
    }
}
