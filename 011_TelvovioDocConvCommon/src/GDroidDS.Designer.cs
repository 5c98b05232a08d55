namespace Telvovio.DocConv.Common {
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GDroidDS")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.13.0.0")]
    public class GDroidDS : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private DroidDataTable tableDroid;

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DroidDataTable Droid {
            get {
                return this.tableDroid;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(true), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public GDroidDS() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected GDroidDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Droid"] != null)) {
                    base.Tables.Add(new DroidDataTable(ds.Tables["Droid"]));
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
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            GDroidDS cln = ((GDroidDS)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Droid"] != null)) {
                    base.Tables.Add(new DroidDataTable(ds.Tables["Droid"]));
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
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable) {
            this.tableDroid = ((DroidDataTable)(base.Tables["Droid"]));
            if ((initTable == true)) {
                if ((this.tableDroid != null)) {
                    this.tableDroid.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "GDroidDS";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.example/TR/data/Telvovio.Wfl.Interface.Ostatni.TypoveDatasety.GDroidDS/1.0";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableDroid = new DroidDataTable();
            base.Tables.Add(this.tableDroid);
            this.m_ixsxme = "Telvovio.Wfl.Interface.Ostatni.TypoveDatasety.GDroidDS";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeDroid() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            GDroidDS ds = new GDroidDS();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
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
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.13.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class DroidDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<DroidRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnPARENT_ID;
            
            private global::System.Data.DataColumn columnURI;
            
            private global::System.Data.DataColumn columnFILE_PATH;
            
            private global::System.Data.DataColumn columnNAME;
            
            private global::System.Data.DataColumn columnMETHOD;
            
            private global::System.Data.DataColumn columnSTATUS;
            
            private global::System.Data.DataColumn columnSIZE;
            
            private global::System.Data.DataColumn columnTYPE;
            
            private global::System.Data.DataColumn columnEXT;
            
            private global::System.Data.DataColumn columnLAST_MODIFIED;
            
            private global::System.Data.DataColumn columnEXTENSION_MISMATCH;
            
            private global::System.Data.DataColumn columnMD5_HASH;
            
            private global::System.Data.DataColumn columnFORMAT_COUNT;
            
            private global::System.Data.DataColumn columnPUID;
            
            private global::System.Data.DataColumn columnMIME_TYPE;
            
            private global::System.Data.DataColumn columnFORMAT_NAME;
            
            private global::System.Data.DataColumn columnFORMAT_VERSION;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn PARENT_IDColumn {
                get {
                    return this.columnPARENT_ID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn URIColumn {
                get {
                    return this.columnURI;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn FILE_PATHColumn {
                get {
                    return this.columnFILE_PATH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn NAMEColumn {
                get {
                    return this.columnNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn METHODColumn {
                get {
                    return this.columnMETHOD;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn STATUSColumn {
                get {
                    return this.columnSTATUS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SIZEColumn {
                get {
                    return this.columnSIZE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn TYPEColumn {
                get {
                    return this.columnTYPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn EXTColumn {
                get {
                    return this.columnEXT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn LAST_MODIFIEDColumn {
                get {
                    return this.columnLAST_MODIFIED;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn EXTENSION_MISMATCHColumn {
                get {
                    return this.columnEXTENSION_MISMATCH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn MD5_HASHColumn {
                get {
                    return this.columnMD5_HASH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn FORMAT_COUNTColumn {
                get {
                    return this.columnFORMAT_COUNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn PUIDColumn {
                get {
                    return this.columnPUID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn MIME_TYPEColumn {
                get {
                    return this.columnMIME_TYPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn FORMAT_NAMEColumn {
                get {
                    return this.columnFORMAT_NAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn FORMAT_VERSIONColumn {
                get {
                    return this.columnFORMAT_VERSION;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DroidRow this[int index] {
                get {
                    return ((DroidRow)(this.Rows[index]));
                }
            }
            
            public event DroidRowChangeEventHandler DroidRowChanging;
            
            public event DroidRowChangeEventHandler DroidRowChanged;
            
            public event DroidRowChangeEventHandler DroidRowDeleting;
            
            public event DroidRowChangeEventHandler DroidRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DroidDataTable() {
                this.TableName = "Droid";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal DroidDataTable(global::System.Data.DataTable table) {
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
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected DroidDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddDroidRow(DroidRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                DroidDataTable cln = ((DroidDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DroidDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnPARENT_ID = base.Columns["PARENT_ID"];
                this.columnURI = base.Columns["URI"];
                this.columnFILE_PATH = base.Columns["FILE_PATH"];
                this.columnNAME = base.Columns["NAME"];
                this.columnMETHOD = base.Columns["METHOD"];
                this.columnSTATUS = base.Columns["STATUS"];
                this.columnSIZE = base.Columns["SIZE"];
                this.columnTYPE = base.Columns["TYPE"];
                this.columnEXT = base.Columns["EXT"];
                this.columnLAST_MODIFIED = base.Columns["LAST_MODIFIED"];
                this.columnEXTENSION_MISMATCH = base.Columns["EXTENSION_MISMATCH"];
                this.columnMD5_HASH = base.Columns["MD5_HASH"];
                this.columnFORMAT_COUNT = base.Columns["FORMAT_COUNT"];
                this.columnPUID = base.Columns["PUID"];
                this.columnMIME_TYPE = base.Columns["MIME_TYPE"];
                this.columnFORMAT_NAME = base.Columns["FORMAT_NAME"];
                this.columnFORMAT_VERSION = base.Columns["FORMAT_VERSION"];
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnPARENT_ID = new global::System.Data.DataColumn("PARENT_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPARENT_ID);
                this.columnURI = new global::System.Data.DataColumn("URI", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnURI);
                this.columnFILE_PATH = new global::System.Data.DataColumn("FILE_PATH", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFILE_PATH);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNAME);
                this.columnMETHOD = new global::System.Data.DataColumn("METHOD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMETHOD);
                this.columnSTATUS = new global::System.Data.DataColumn("STATUS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTATUS);
                this.columnSIZE = new global::System.Data.DataColumn("SIZE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSIZE);
                this.columnTYPE = new global::System.Data.DataColumn("TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTYPE);
                this.columnEXT = new global::System.Data.DataColumn("EXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT);
                this.columnLAST_MODIFIED = new global::System.Data.DataColumn("LAST_MODIFIED", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLAST_MODIFIED);
                this.columnEXTENSION_MISMATCH = new global::System.Data.DataColumn("EXTENSION_MISMATCH", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXTENSION_MISMATCH);
                this.columnMD5_HASH = new global::System.Data.DataColumn("MD5_HASH", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD5_HASH);
                this.columnFORMAT_COUNT = new global::System.Data.DataColumn("FORMAT_COUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFORMAT_COUNT);
                this.columnPUID = new global::System.Data.DataColumn("PUID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPUID);
                this.columnMIME_TYPE = new global::System.Data.DataColumn("MIME_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMIME_TYPE);
                this.columnFORMAT_NAME = new global::System.Data.DataColumn("FORMAT_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFORMAT_NAME);
                this.columnFORMAT_VERSION = new global::System.Data.DataColumn("FORMAT_VERSION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFORMAT_VERSION);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DroidRow NewDroidRow() {
                return ((DroidRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DroidRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DroidRowChanged != null)) {
                    this.DroidRowChanged(this, new DroidRowChangeEvent(((DroidRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DroidRowChanging != null)) {
                    this.DroidRowChanging(this, new DroidRowChangeEvent(((DroidRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DroidRowDeleted != null)) {
                    this.DroidRowDeleted(this, new DroidRowChangeEvent(((DroidRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DroidRowDeleting != null)) {
                    this.DroidRowDeleting(this, new DroidRowChangeEvent(((DroidRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveDroidRow(DroidRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GDroidDS ds = new GDroidDS();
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
                attribute2.FixedValue = "DroidDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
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

            public Telvovio.General.GDataRowCollection<DroidRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<DroidRow>(base.Rows);
                }
            }

            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DroidRow AddDroidRow(Telvovio.General.GString ID, Telvovio.General.GString PARENT_ID, Telvovio.General.GString URI, Telvovio.General.GString FILE_PATH, Telvovio.General.GString NAME, Telvovio.General.GString METHOD, Telvovio.General.GString STATUS, Telvovio.General.GString SIZE, Telvovio.General.GString TYPE, Telvovio.General.GString EXT, Telvovio.General.GString LAST_MODIFIED, Telvovio.General.GString EXTENSION_MISMATCH, Telvovio.General.GString MD5_HASH, Telvovio.General.GString FORMAT_COUNT, Telvovio.General.GString PUID, Telvovio.General.GString MIME_TYPE, Telvovio.General.GString FORMAT_NAME, Telvovio.General.GString FORMAT_VERSION) {
                DroidRow rowDroidRow = ((DroidRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        (ID != null ? ID.DbValue : null),
                        (PARENT_ID != null ? PARENT_ID.DbValue : null),
                        (URI != null ? URI.DbValue : null),
                        (FILE_PATH != null ? FILE_PATH.DbValue : null),
                        (NAME != null ? NAME.DbValue : null),
                        (METHOD != null ? METHOD.DbValue : null),
                        (STATUS != null ? STATUS.DbValue : null),
                        (SIZE != null ? SIZE.DbValue : null),
                        (TYPE != null ? TYPE.DbValue : null),
                        (EXT != null ? EXT.DbValue : null),
                        (LAST_MODIFIED != null ? LAST_MODIFIED.DbValue : null),
                        (EXTENSION_MISMATCH != null ? EXTENSION_MISMATCH.DbValue : null),
                        (MD5_HASH != null ? MD5_HASH.DbValue : null),
                        (FORMAT_COUNT != null ? FORMAT_COUNT.DbValue : null),
                        (PUID != null ? PUID.DbValue : null),
                        (MIME_TYPE != null ? MIME_TYPE.DbValue : null),
                        (FORMAT_NAME != null ? FORMAT_NAME.DbValue : null),
                        (FORMAT_VERSION != null ? FORMAT_VERSION.DbValue : null)};
                rowDroidRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDroidRow);
                return rowDroidRow;
            }

            /// <summary>
            /// Vrací nový prázdný řádek pro tabulku.
            ///</summary>
            /// <returns>
            /// Vrací nový prázdný řádek pro tabulku.
            /// Pokud není třeba pracovat s databindingem, je efektivnější použít konstrukci typu:
            /// Row newRow = new Row(); TableName.AddRow(newRow);
            /// kde Row je název třídy řádku této tabulky
            /// </returns>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DroidRow AddDroidRow() {
                DroidRow rowDroidRow = ((DroidRow)(this.NewRow()));
                this.Rows.Add(rowDroidRow);
                return rowDroidRow;
            }

	          /// <summary>
	          /// Imlementace interface <see cref="IEnumerable">IEnumerable</see> podívejte se tamtéž.
	          /// </summary>
          public virtual global::System.Collections.Generic.IEnumerator<DroidRow> GetEnumerator() {
            return this.Rows.GetEnumerator();
          }


        }
        
            /// <summary>
            /// This is a strongly-typed knowing
            /// table. So you can easily
            /// work with your Data Set objects.
            /// Typed DataRow is knowing all his parameters and this type of class
            /// is much easier to use and more reliable than an plain DataRow.
            /// This paradigm is dangerous in cases when scheme will
            /// modified later. Then typed DataSet has to be recompilled.
            /// Alternative approach allows user to use the runtime access 
            /// to the elements of the DataSet, where user is responsible to write robust code.
            /// </summary>
            /// <example>
            /// This sample shows how to iterate throught the result matrix.
            /// <code>
            /// YourDataSet ds = new YourDataSet();
            /// YourDataSet.YourDataTable tab_Res = new YourDataSet.YourDataTable();
            /// ... some (Select, adapter) method to fill the table ...
            /// foreach( YourDataSet.YourDataRow row in tab_Res) { 
            ///   if (row.THE_CASE_COLUMN !=  null) {                   
            ///     row.THE_CASE_COLUMN.DoWhatYouWant()...        
            ///   }
            /// }
            /// </code>
            /// </example>
          [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.13.0.0")]
          public class DroidRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {

            private DroidDataTable tableDroid;

            /// <summary>
            /// Constructor doesn't store the Row. It allocates just the reference to 
            /// proper "Table" - the collection of all newly created rows. You can use that reference
            /// for eg. delete row from the table.
            /// </summary>
            /// <param name="dataRowBuilder">Table is the container allocated here.</param>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal DroidRow(global::System.Data.DataRowBuilder dataRowBuilder) : 
                                               base(dataRowBuilder) {
              this.tableDroid = ((DroidDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString ID {
              set {
                object valRow = base[this.tableDroid.IDColumn];
                if ( value == null || value.IsNull ) {
                  if ( valRow != System.DBNull.Value ) 
                    base[this.tableDroid.IDColumn] = System.DBNull.Value;
                } else {
                  string strNew = value.BaseValue;
                  if ( valRow.GetType() != typeof(string) || strNew != (string)valRow ) 
                    base[this.tableDroid.IDColumn] = strNew;
                }
              }
              get {
                return Telvovio.General.GString.Parse( base[this.tableDroid.IDColumn] , (ushort)this.tableDroid.IDColumn.MaxLength, true);
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString PARENT_ID {
              set {
                object valRow = base[this.tableDroid.PARENT_IDColumn];
                if ( value == null || value.IsNull ) {
                  if ( valRow != System.DBNull.Value ) 
                    base[this.tableDroid.PARENT_IDColumn] = System.DBNull.Value;
                } else {
                  string strNew = value.BaseValue;
                  if ( valRow.GetType() != typeof(string) || strNew != (string)valRow ) 
                    base[this.tableDroid.PARENT_IDColumn] = strNew;
                }
              }
              get {
                return Telvovio.General.GString.Parse( base[this.tableDroid.PARENT_IDColumn] , (ushort)this.tableDroid.PARENT_IDColumn.MaxLength, true);
              }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString URI {
              set {
                object valRow = base[this.tableDroid.URIColumn];
                if ( value == null || value.IsNull ) {
                  if ( valRow != System.DBNull.Value ) 
                    base[this.tableDroid.URIColumn] = System.DBNull.Value;
                } else {
                  string strNew = value.BaseValue;
                  if ( valRow.GetType() != typeof(string) || strNew != (string)valRow ) 
                    base[this.tableDroid.URIColumn] = strNew;
                }
              }
              get {
                return Telvovio.General.GString.Parse( base[this.tableDroid.URIColumn] , (ushort)this.tableDroid.URIColumn.MaxLength, true);
              }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString FILE_PATH {
              set {
                object valRow = base[this.tableDroid.FILE_PATHColumn];
                if ( value == null || value.IsNull ) {
                  if ( valRow != System.DBNull.Value ) 
                    base[this.tableDroid.FILE_PATHColumn] = System.DBNull.Value;
                } else {
                  string strNew = value.BaseValue;
                  if ( valRow.GetType() != typeof(string) || strNew != (string)valRow ) 
                    base[this.tableDroid.FILE_PATHColumn] = strNew;
                }
              }
              get {
                return Telvovio.General.GString.Parse( base[this.tableDroid.FILE_PATHColumn] , (ushort)this.tableDroid.FILE_PATHColumn.MaxLength, true);
              }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString NAME {
              set {
                object valRow = base[this.tableDroid.NAMEColumn];
                if ( value == null || value.IsNull ) {
                  if ( valRow != System.DBNull.Value ) 
                    base[this.tableDroid.NAMEColumn] = System.DBNull.Value;
                } else {
                  string strNew = value.BaseValue;
                  if ( valRow.GetType() != typeof(string) || strNew != (string)valRow ) 
                    base[this.tableDroid.NAMEColumn] = strNew;
                }
              }
              get {
                return Telvovio.General.GString.Parse( base[this.tableDroid.NAMEColumn] , (ushort)this.tableDroid.NAMEColumn.MaxLength, true);
              }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString METHOD {
              set {
                object valRow = base[this.tableDroid.METHODColumn];
                if ( value == null || value.IsNull ) {
                  if ( valRow != System.DBNull.Value ) 
                    base[this.tableDroid.METHODColumn] = System.DBNull.Value;
                } else {
                  string strNew = value.BaseValue;
                  if ( valRow.GetType() != typeof(string) || strNew != (string)valRow ) 
                    base[this.tableDroid.METHODColumn] = strNew;
                }
              }
              get {
                return Telvovio.General.GString.Parse( base[this.tableDroid.METHODColumn] , (ushort)this.tableDroid.METHODColumn.MaxLength, true);
              }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString STATUS {
              set {
                object valRow = base[this.tableDroid.STATUSColumn];
                if ( value == null || value.IsNull ) {
                  if ( valRow != System.DBNull.Value ) 
                    base[this.tableDroid.STATUSColumn] = System.DBNull.Value;
                } else {
                  string strNew = value.BaseValue;
                  if ( valRow.GetType() != typeof(string) || strNew != (string)valRow ) 
                    base[this.tableDroid.STATUSColumn] = strNew;
                }
              }
              get {
                return Telvovio.General.GString.Parse( base[this.tableDroid.STATUSColumn] , (ushort)this.tableDroid.STATUSColumn.MaxLength, true);
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString SIZE {
              set {
                object valRow = base[this.tableDroid.SIZEColumn];
                if ( value == null || value.IsNull ) {
                  if ( valRow != System.DBNull.Value ) 
                    base[this.tableDroid.SIZEColumn] = System.DBNull.Value;
                } else {
                  string strNew = value.BaseValue;
                  if ( valRow.GetType() != typeof(string) || strNew != (string)valRow ) 
                    base[this.tableDroid.SIZEColumn] = strNew;
                }
              }
              get {
                return Telvovio.General.GString.Parse( base[this.tableDroid.SIZEColumn] , (ushort)this.tableDroid.SIZEColumn.MaxLength, true);
              }
            }
            

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString TYPE {
              set {
                object valRow = base[this.tableDroid.TYPEColumn];
                if ( value == null || value.IsNull ) {
                  if ( valRow != System.DBNull.Value ) 
                    base[this.tableDroid.TYPEColumn] = System.DBNull.Value;
                } else {
                  string strNew = value.BaseValue;
                  if ( valRow.GetType() != typeof(string) || strNew != (string)valRow ) 
                    base[this.tableDroid.TYPEColumn] = strNew;
                }
              }
              get {
                return Telvovio.General.GString.Parse( base[this.tableDroid.TYPEColumn] , (ushort)this.tableDroid.TYPEColumn.MaxLength, true);
              }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString EXT {
              set {
                object valRow = base[this.tableDroid.EXTColumn];
                if ( value == null || value.IsNull ) {
                  if ( valRow != System.DBNull.Value ) 
                    base[this.tableDroid.EXTColumn] = System.DBNull.Value;
                } else {
                  string strNew = value.BaseValue;
                  if ( valRow.GetType() != typeof(string) || strNew != (string)valRow ) 
                    base[this.tableDroid.EXTColumn] = strNew;
                }
              }
              get {
                return Telvovio.General.GString.Parse( base[this.tableDroid.EXTColumn] , (ushort)this.tableDroid.EXTColumn.MaxLength, true);
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString LAST_MODIFIED {
              set {
                object valRow = base[this.tableDroid.LAST_MODIFIEDColumn];
                if ( value == null || value.IsNull ) {
                  if ( valRow != System.DBNull.Value ) 
                    base[this.tableDroid.LAST_MODIFIEDColumn] = System.DBNull.Value;
                } else {
                  string strNew = value.BaseValue;
                  if ( valRow.GetType() != typeof(string) || strNew != (string)valRow ) 
                    base[this.tableDroid.LAST_MODIFIEDColumn] = strNew;
                }
              }
              get {
                return Telvovio.General.GString.Parse( base[this.tableDroid.LAST_MODIFIEDColumn] , (ushort)this.tableDroid.LAST_MODIFIEDColumn.MaxLength, true);
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString EXTENSION_MISMATCH {
              set {
                object valRow = base[this.tableDroid.EXTENSION_MISMATCHColumn];
                if ( value == null || value.IsNull ) {
                  if ( valRow != System.DBNull.Value ) 
                    base[this.tableDroid.EXTENSION_MISMATCHColumn] = System.DBNull.Value;
                } else {
                  string strNew = value.BaseValue;
                  if ( valRow.GetType() != typeof(string) || strNew != (string)valRow ) 
                    base[this.tableDroid.EXTENSION_MISMATCHColumn] = strNew;
                }
              }
              get {
                return Telvovio.General.GString.Parse( base[this.tableDroid.EXTENSION_MISMATCHColumn] , (ushort)this.tableDroid.EXTENSION_MISMATCHColumn.MaxLength, true);
              }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString MD5_HASH {
              set {
                object valRow = base[this.tableDroid.MD5_HASHColumn];
                if ( value == null || value.IsNull ) {
                  if ( valRow != System.DBNull.Value ) 
                    base[this.tableDroid.MD5_HASHColumn] = System.DBNull.Value;
                } else {
                  string strNew = value.BaseValue;
                  if ( valRow.GetType() != typeof(string) || strNew != (string)valRow ) 
                    base[this.tableDroid.MD5_HASHColumn] = strNew;
                }
              }
              get {
                return Telvovio.General.GString.Parse( base[this.tableDroid.MD5_HASHColumn] , (ushort)this.tableDroid.MD5_HASHColumn.MaxLength, true);
              }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString FORMAT_COUNT {
              set {
                object valRow = base[this.tableDroid.FORMAT_COUNTColumn];
                if ( value == null || value.IsNull ) {
                  if ( valRow != System.DBNull.Value ) 
                    base[this.tableDroid.FORMAT_COUNTColumn] = System.DBNull.Value;
                } else {
                  string strNew = value.BaseValue;
                  if ( valRow.GetType() != typeof(string) || strNew != (string)valRow ) 
                    base[this.tableDroid.FORMAT_COUNTColumn] = strNew;
                }
              }
              get {
                return Telvovio.General.GString.Parse( base[this.tableDroid.FORMAT_COUNTColumn] , (ushort)this.tableDroid.FORMAT_COUNTColumn.MaxLength, true);
              }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString PUID {
              set {
                object valRow = base[this.tableDroid.PUIDColumn];
                if ( value == null || value.IsNull ) {
                  if ( valRow != System.DBNull.Value ) 
                    base[this.tableDroid.PUIDColumn] = System.DBNull.Value;
                } else {
                  string strNew = value.BaseValue;
                  if ( valRow.GetType() != typeof(string) || strNew != (string)valRow ) 
                    base[this.tableDroid.PUIDColumn] = strNew;
                }
              }
              get {
                return Telvovio.General.GString.Parse( base[this.tableDroid.PUIDColumn] , (ushort)this.tableDroid.PUIDColumn.MaxLength, true);
              }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString MIME_TYPE {
              set {
                object valRow = base[this.tableDroid.MIME_TYPEColumn];
                if ( value == null || value.IsNull ) {
                  if ( valRow != System.DBNull.Value ) 
                    base[this.tableDroid.MIME_TYPEColumn] = System.DBNull.Value;
                } else {
                  string strNew = value.BaseValue;
                  if ( valRow.GetType() != typeof(string) || strNew != (string)valRow ) 
                    base[this.tableDroid.MIME_TYPEColumn] = strNew;
                }
              }
              get {
                return Telvovio.General.GString.Parse( base[this.tableDroid.MIME_TYPEColumn] , (ushort)this.tableDroid.MIME_TYPEColumn.MaxLength, true);
              }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString FORMAT_NAME {
              set {
                object valRow = base[this.tableDroid.FORMAT_NAMEColumn];
                if ( value == null || value.IsNull ) {
                  if ( valRow != System.DBNull.Value ) 
                    base[this.tableDroid.FORMAT_NAMEColumn] = System.DBNull.Value;
                } else {
                  string strNew = value.BaseValue;
                  if ( valRow.GetType() != typeof(string) || strNew != (string)valRow ) 
                    base[this.tableDroid.FORMAT_NAMEColumn] = strNew;
                }
              }
              get {
                return Telvovio.General.GString.Parse( base[this.tableDroid.FORMAT_NAMEColumn] , (ushort)this.tableDroid.FORMAT_NAMEColumn.MaxLength, true);
              }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString FORMAT_VERSION {
              set {
                object valRow = base[this.tableDroid.FORMAT_VERSIONColumn];
                if ( value == null || value.IsNull ) {
                  if ( valRow != System.DBNull.Value ) 
                    base[this.tableDroid.FORMAT_VERSIONColumn] = System.DBNull.Value;
                } else {
                  string strNew = value.BaseValue;
                  if ( valRow.GetType() != typeof(string) || strNew != (string)valRow ) 
                    base[this.tableDroid.FORMAT_VERSIONColumn] = strNew;
                }
              }
              get {
                return Telvovio.General.GString.Parse( base[this.tableDroid.FORMAT_VERSIONColumn] , (ushort)this.tableDroid.FORMAT_VERSIONColumn.MaxLength, true);
              }
            }
            
            
          }
          
          /// <summary>
          /// Event arguments for row change events of the Droid table.
          ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.13.0.0")]
        public class DroidRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private DroidRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DroidRowChangeEvent(DroidRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DroidRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

      /// <summary>
      /// Column indexes of the Droid table.
      ///</summary>
      public enum ColDroid { 
        ID, PARENT_ID, URI, FILE_PATH, NAME, METHOD, STATUS, SIZE, TYPE, EXT, LAST_MODIFIED, EXTENSION_MISMATCH, MD5_HASH, FORMAT_COUNT, PUID, MIME_TYPE, FORMAT_NAME, FORMAT_VERSION };


      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.13.0.0")]
      public delegate void DroidRowChangeEventHandler(object sender, DroidRowChangeEvent e);
    }
}
