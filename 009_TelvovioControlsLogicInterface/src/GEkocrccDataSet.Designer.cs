namespace Telvovio.ControlsLogic.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GEkocrccDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class GEkocrccDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private SeznamDataTable tableSeznam;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }
        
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
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GEkocrccDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GEkocrccDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["Seznam"] != null)) {
                    this.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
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
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// This method should not be called!
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// This method is overriden for internal use by DataSet.Clone().
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GEkocrccDataSet cln = ((GEkocrccDataSet)(base.Clone()));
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
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Seznam"] != null)) {
                    this.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(this.Tables["Seznam"]));
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            base.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GEkocrccDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/ControlsLogic.GControlsLogicEkocrcc/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            this.Tables.Add(this.tableSeznam);
            this.m_ixsxme = "ControlsLogic.GControlsLogicEkocrcc";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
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
            GEkocrccDataSet ds = new GEkocrccDataSet();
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
        /// Represents the strongly named DataTable class.
        /// </summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
            
            private global::System.Data.DataColumn columnid_sci;
            
            private global::System.Data.DataColumn columnnazev_sci;
            
            private global::System.Data.DataColumn columntyp_sci;
            
            private global::System.Data.DataColumn columnnazev_o1;
            
            private global::System.Data.DataColumn columnnazev_o2;
            
            private global::System.Data.DataColumn columnnazev_o3;
            
            private global::System.Data.DataColumn columntyp_fom_o1;
            
            private global::System.Data.DataColumn columntyp_fom_o2;
            
            private global::System.Data.DataColumn columntyp_fom_o3;
            
            private global::System.Data.DataColumn columnformat_o1;
            
            private global::System.Data.DataColumn columnformat_o2;
            
            private global::System.Data.DataColumn columnformat_o3;
            
            private global::System.Data.DataColumn columnpoznamka_o1;
            
            private global::System.Data.DataColumn columnpoznamka_o2;
            
            private global::System.Data.DataColumn columnpoznamka_o3;
            
            private global::System.Data.DataColumn columnpopis;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columnsql_string;
            
            private global::System.Data.DataColumn columntyp_sci_txt;
            
            private global::System.Data.DataColumn columntyp_fom_txt_1;
            
            private global::System.Data.DataColumn columntyp_fom_txt_2;
            
            private global::System.Data.DataColumn columntyp_fom_txt_3;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_sciColumn {
                get {
                    return this.columnid_sci;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_sciColumn {
                get {
                    return this.columnnazev_sci;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_sciColumn {
                get {
                    return this.columntyp_sci;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_o1Column {
                get {
                    return this.columnnazev_o1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_o2Column {
                get {
                    return this.columnnazev_o2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_o3Column {
                get {
                    return this.columnnazev_o3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_fom_o1Column {
                get {
                    return this.columntyp_fom_o1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_fom_o2Column {
                get {
                    return this.columntyp_fom_o2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_fom_o3Column {
                get {
                    return this.columntyp_fom_o3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn format_o1Column {
                get {
                    return this.columnformat_o1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn format_o2Column {
                get {
                    return this.columnformat_o2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn format_o3Column {
                get {
                    return this.columnformat_o3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamka_o1Column {
                get {
                    return this.columnpoznamka_o1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamka_o2Column {
                get {
                    return this.columnpoznamka_o2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamka_o3Column {
                get {
                    return this.columnpoznamka_o3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn popisColumn {
                get {
                    return this.columnpopis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sql_stringColumn {
                get {
                    return this.columnsql_string;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_sci_txtColumn {
                get {
                    return this.columntyp_sci_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_fom_txt_1Column {
                get {
                    return this.columntyp_fom_txt_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_fom_txt_2Column {
                get {
                    return this.columntyp_fom_txt_2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_fom_txt_3Column {
                get {
                    return this.columntyp_fom_txt_3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByid_sci(short id_sci) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            id_sci})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid_sci = base.Columns["id_sci"];
                this.columnnazev_sci = base.Columns["nazev_sci"];
                this.columntyp_sci = base.Columns["typ_sci"];
                this.columnnazev_o1 = base.Columns["nazev_o1"];
                this.columnnazev_o2 = base.Columns["nazev_o2"];
                this.columnnazev_o3 = base.Columns["nazev_o3"];
                this.columntyp_fom_o1 = base.Columns["typ_fom_o1"];
                this.columntyp_fom_o2 = base.Columns["typ_fom_o2"];
                this.columntyp_fom_o3 = base.Columns["typ_fom_o3"];
                this.columnformat_o1 = base.Columns["format_o1"];
                this.columnformat_o2 = base.Columns["format_o2"];
                this.columnformat_o3 = base.Columns["format_o3"];
                this.columnpoznamka_o1 = base.Columns["poznamka_o1"];
                this.columnpoznamka_o2 = base.Columns["poznamka_o2"];
                this.columnpoznamka_o3 = base.Columns["poznamka_o3"];
                this.columnpopis = base.Columns["popis"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnsql_string = base.Columns["sql_string"];
                this.columntyp_sci_txt = base.Columns["typ_sci_txt"];
                this.columntyp_fom_txt_1 = base.Columns["typ_fom_txt_1"];
                this.columntyp_fom_txt_2 = base.Columns["typ_fom_txt_2"];
                this.columntyp_fom_txt_3 = base.Columns["typ_fom_txt_3"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid_sci = new global::System.Data.DataColumn("id_sci", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_sci);
                this.columnnazev_sci = new global::System.Data.DataColumn("nazev_sci", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_sci);
                this.columntyp_sci = new global::System.Data.DataColumn("typ_sci", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_sci);
                this.columnnazev_o1 = new global::System.Data.DataColumn("nazev_o1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_o1);
                this.columnnazev_o2 = new global::System.Data.DataColumn("nazev_o2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_o2);
                this.columnnazev_o3 = new global::System.Data.DataColumn("nazev_o3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_o3);
                this.columntyp_fom_o1 = new global::System.Data.DataColumn("typ_fom_o1", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_fom_o1);
                this.columntyp_fom_o2 = new global::System.Data.DataColumn("typ_fom_o2", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_fom_o2);
                this.columntyp_fom_o3 = new global::System.Data.DataColumn("typ_fom_o3", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_fom_o3);
                this.columnformat_o1 = new global::System.Data.DataColumn("format_o1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnformat_o1);
                this.columnformat_o2 = new global::System.Data.DataColumn("format_o2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnformat_o2);
                this.columnformat_o3 = new global::System.Data.DataColumn("format_o3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnformat_o3);
                this.columnpoznamka_o1 = new global::System.Data.DataColumn("poznamka_o1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka_o1);
                this.columnpoznamka_o2 = new global::System.Data.DataColumn("poznamka_o2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka_o2);
                this.columnpoznamka_o3 = new global::System.Data.DataColumn("poznamka_o3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka_o3);
                this.columnpopis = new global::System.Data.DataColumn("popis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnsql_string = new global::System.Data.DataColumn("sql_string", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsql_string);
                this.columntyp_sci_txt = new global::System.Data.DataColumn("typ_sci_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_sci_txt);
                this.columntyp_fom_txt_1 = new global::System.Data.DataColumn("typ_fom_txt_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_fom_txt_1);
                this.columntyp_fom_txt_2 = new global::System.Data.DataColumn("typ_fom_txt_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_fom_txt_2);
                this.columntyp_fom_txt_3 = new global::System.Data.DataColumn("typ_fom_txt_3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_fom_txt_3);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnid_sci}, true));
                this.columnid_sci.AllowDBNull = false;
                this.columnid_sci.Unique = true;
                this.columnnazev_sci.AllowDBNull = false;
                this.columnnazev_sci.MaxLength = 100;
                this.columntyp_sci.AllowDBNull = false;
                this.columnnazev_o1.MaxLength = 20;
                this.columnnazev_o2.MaxLength = 20;
                this.columnnazev_o3.MaxLength = 20;
                this.columntyp_fom_o1.AllowDBNull = false;
                this.columntyp_fom_o2.AllowDBNull = false;
                this.columntyp_fom_o3.AllowDBNull = false;
                this.columnpoznamka_o1.MaxLength = 254;
                this.columnpoznamka_o2.MaxLength = 254;
                this.columnpoznamka_o3.MaxLength = 254;
                this.columnpopis.MaxLength = 254;
                this.columnaktivita.AllowDBNull = false;
                this.columnsql_string.MaxLength = 4000;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }


            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GEkocrccDataSet ds = new GEkocrccDataSet();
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
                attribute2.FixedValue = "SeznamDataTable";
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
            public Telvovio.General.GDataRowCollection<SeznamRow> Rows
            {
                get {
                    return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GInt16 id_sci, Telvovio.General.GString nazev_sci, Telvovio.General.GInt16 typ_sci, Telvovio.General.GString nazev_o1, Telvovio.General.GString nazev_o2, Telvovio.General.GString nazev_o3, Telvovio.General.GInt16 typ_fom_o1, Telvovio.General.GInt16 typ_fom_o2, Telvovio.General.GInt16 typ_fom_o3, Telvovio.General.GDecimal format_o1, Telvovio.General.GDecimal format_o2, Telvovio.General.GDecimal format_o3, Telvovio.General.GString poznamka_o1, Telvovio.General.GString poznamka_o2, Telvovio.General.GString poznamka_o3, Telvovio.General.GString popis, Telvovio.General.GInt16 aktivita, Telvovio.General.GString sql_string, Telvovio.General.GString typ_sci_txt, Telvovio.General.GString typ_fom_txt_1, Telvovio.General.GString typ_fom_txt_2, Telvovio.General.GString typ_fom_txt_3) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        id_sci == null ? null : id_sci.DbValue, // id_sci
                        nazev_sci == null ? null : nazev_sci.DbValue, // nazev_sci
                        typ_sci == null ? null : typ_sci.DbValue, // typ_sci
                        nazev_o1 == null ? null : nazev_o1.DbValue, // nazev_o1
                        nazev_o2 == null ? null : nazev_o2.DbValue, // nazev_o2
                        nazev_o3 == null ? null : nazev_o3.DbValue, // nazev_o3
                        typ_fom_o1 == null ? null : typ_fom_o1.DbValue, // typ_fom_o1
                        typ_fom_o2 == null ? null : typ_fom_o2.DbValue, // typ_fom_o2
                        typ_fom_o3 == null ? null : typ_fom_o3.DbValue, // typ_fom_o3
                        format_o1 == null ? null : format_o1.DbValue, // format_o1
                        format_o2 == null ? null : format_o2.DbValue, // format_o2
                        format_o3 == null ? null : format_o3.DbValue, // format_o3
                        poznamka_o1 == null ? null : poznamka_o1.DbValue, // poznamka_o1
                        poznamka_o2 == null ? null : poznamka_o2.DbValue, // poznamka_o2
                        poznamka_o3 == null ? null : poznamka_o3.DbValue, // poznamka_o3
                        popis == null ? null : popis.DbValue, // popis
                        aktivita == null ? null : aktivita.DbValue, // aktivita
                        sql_string == null ? null : sql_string.DbValue, // sql_string
                        typ_sci_txt == null ? null : typ_sci_txt.DbValue, // typ_sci_txt
                        typ_fom_txt_1 == null ? null : typ_fom_txt_1.DbValue, // typ_fom_txt_1
                        typ_fom_txt_2 == null ? null : typ_fom_txt_2.DbValue, // typ_fom_txt_2
                        typ_fom_txt_3 == null ? null : typ_fom_txt_3.DbValue, // typ_fom_txt_3
                };
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }


            
            public virtual global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        /// Represents strongly named DataRow class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamDataTable tableSeznam;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 id_sci {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.id_sciColumn]);
                }
                set {
                    object cur_val = this[this.tableSeznam.id_sciColumn];
                    if (value == null || value.IsNull) {
                        if( cur_val != global::System.DBNull.Value) {
                            this[this.tableSeznam.id_sciColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 new_val = value.BaseValue;
                        if( ! (cur_val is System.Int16) || new_val != ((System.Int16)(cur_val))){
                            this[this.tableSeznam.id_sciColumn] = new_val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100, 0)]
            public Telvovio.General.GString nazev_sci {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazev_sciColumn], (System.UInt16)(this.tableSeznam.nazev_sciColumn.MaxLength), true);
                }
                set {
                    object cur_val = this[this.tableSeznam.nazev_sciColumn];
                    if (value == null || value.IsNull) {
                        if( cur_val != global::System.DBNull.Value) {
                            this[this.tableSeznam.nazev_sciColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String new_val = value.BaseValue;
                        if( ! (cur_val is System.String) || new_val != ((System.String)(cur_val))){
                            this[this.tableSeznam.nazev_sciColumn] = new_val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_sci {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_sciColumn]);
                }
                set {
                    object cur_val = this[this.tableSeznam.typ_sciColumn];
                    if (value == null || value.IsNull) {
                        if( cur_val != global::System.DBNull.Value) {
                            this[this.tableSeznam.typ_sciColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 new_val = value.BaseValue;
                        if( ! (cur_val is System.Int16) || new_val != ((System.Int16)(cur_val))){
                            this[this.tableSeznam.typ_sciColumn] = new_val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(20, 0)]
            public Telvovio.General.GString nazev_o1 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazev_o1Column], (System.UInt16)(this.tableSeznam.nazev_o1Column.MaxLength), true);
                }
                set {
                    object cur_val = this[this.tableSeznam.nazev_o1Column];
                    if (value == null || value.IsNull) {
                        if( cur_val != global::System.DBNull.Value) {
                            this[this.tableSeznam.nazev_o1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String new_val = value.BaseValue;
                        if( ! (cur_val is System.String) || new_val != ((System.String)(cur_val))){
                            this[this.tableSeznam.nazev_o1Column] = new_val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(20, 0)]
            public Telvovio.General.GString nazev_o2 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazev_o2Column], (System.UInt16)(this.tableSeznam.nazev_o2Column.MaxLength), true);
                }
                set {
                    object cur_val = this[this.tableSeznam.nazev_o2Column];
                    if (value == null || value.IsNull) {
                        if( cur_val != global::System.DBNull.Value) {
                            this[this.tableSeznam.nazev_o2Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String new_val = value.BaseValue;
                        if( ! (cur_val is System.String) || new_val != ((System.String)(cur_val))){
                            this[this.tableSeznam.nazev_o2Column] = new_val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(20, 0)]
            public Telvovio.General.GString nazev_o3 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazev_o3Column], (System.UInt16)(this.tableSeznam.nazev_o3Column.MaxLength), true);
                }
                set {
                    object cur_val = this[this.tableSeznam.nazev_o3Column];
                    if (value == null || value.IsNull) {
                        if( cur_val != global::System.DBNull.Value) {
                            this[this.tableSeznam.nazev_o3Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String new_val = value.BaseValue;
                        if( ! (cur_val is System.String) || new_val != ((System.String)(cur_val))){
                            this[this.tableSeznam.nazev_o3Column] = new_val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_fom_o1 {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_fom_o1Column]);
                }
                set {
                    object cur_val = this[this.tableSeznam.typ_fom_o1Column];
                    if (value == null || value.IsNull) {
                        if( cur_val != global::System.DBNull.Value) {
                            this[this.tableSeznam.typ_fom_o1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 new_val = value.BaseValue;
                        if( ! (cur_val is System.Int16) || new_val != ((System.Int16)(cur_val))){
                            this[this.tableSeznam.typ_fom_o1Column] = new_val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_fom_o2 {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_fom_o2Column]);
                }
                set {
                    object cur_val = this[this.tableSeznam.typ_fom_o2Column];
                    if (value == null || value.IsNull) {
                        if( cur_val != global::System.DBNull.Value) {
                            this[this.tableSeznam.typ_fom_o2Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 new_val = value.BaseValue;
                        if( ! (cur_val is System.Int16) || new_val != ((System.Int16)(cur_val))){
                            this[this.tableSeznam.typ_fom_o2Column] = new_val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_fom_o3 {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_fom_o3Column]);
                }
                set {
                    object cur_val = this[this.tableSeznam.typ_fom_o3Column];
                    if (value == null || value.IsNull) {
                        if( cur_val != global::System.DBNull.Value) {
                            this[this.tableSeznam.typ_fom_o3Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 new_val = value.BaseValue;
                        if( ! (cur_val is System.Int16) || new_val != ((System.Int16)(cur_val))){
                            this[this.tableSeznam.typ_fom_o3Column] = new_val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal format_o1 {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.format_o1Column]);
                }
                set {
                    object cur_val = this[this.tableSeznam.format_o1Column];
                    if (value == null || value.IsNull) {
                        if( cur_val != global::System.DBNull.Value) {
                            this[this.tableSeznam.format_o1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Decimal new_val = value.BaseValue;
                        if( ! (cur_val is System.Decimal) || new_val != ((System.Decimal)(cur_val))){
                            this[this.tableSeznam.format_o1Column] = new_val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal format_o2 {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.format_o2Column]);
                }
                set {
                    object cur_val = this[this.tableSeznam.format_o2Column];
                    if (value == null || value.IsNull) {
                        if( cur_val != global::System.DBNull.Value) {
                            this[this.tableSeznam.format_o2Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Decimal new_val = value.BaseValue;
                        if( ! (cur_val is System.Decimal) || new_val != ((System.Decimal)(cur_val))){
                            this[this.tableSeznam.format_o2Column] = new_val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal format_o3 {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.format_o3Column]);
                }
                set {
                    object cur_val = this[this.tableSeznam.format_o3Column];
                    if (value == null || value.IsNull) {
                        if( cur_val != global::System.DBNull.Value) {
                            this[this.tableSeznam.format_o3Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Decimal new_val = value.BaseValue;
                        if( ! (cur_val is System.Decimal) || new_val != ((System.Decimal)(cur_val))){
                            this[this.tableSeznam.format_o3Column] = new_val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString poznamka_o1 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.poznamka_o1Column], (System.UInt16)(this.tableSeznam.poznamka_o1Column.MaxLength), true);
                }
                set {
                    object cur_val = this[this.tableSeznam.poznamka_o1Column];
                    if (value == null || value.IsNull) {
                        if( cur_val != global::System.DBNull.Value) {
                            this[this.tableSeznam.poznamka_o1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String new_val = value.BaseValue;
                        if( ! (cur_val is System.String) || new_val != ((System.String)(cur_val))){
                            this[this.tableSeznam.poznamka_o1Column] = new_val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString poznamka_o2 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.poznamka_o2Column], (System.UInt16)(this.tableSeznam.poznamka_o2Column.MaxLength), true);
                }
                set {
                    object cur_val = this[this.tableSeznam.poznamka_o2Column];
                    if (value == null || value.IsNull) {
                        if( cur_val != global::System.DBNull.Value) {
                            this[this.tableSeznam.poznamka_o2Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String new_val = value.BaseValue;
                        if( ! (cur_val is System.String) || new_val != ((System.String)(cur_val))){
                            this[this.tableSeznam.poznamka_o2Column] = new_val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString poznamka_o3 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.poznamka_o3Column], (System.UInt16)(this.tableSeznam.poznamka_o3Column.MaxLength), true);
                }
                set {
                    object cur_val = this[this.tableSeznam.poznamka_o3Column];
                    if (value == null || value.IsNull) {
                        if( cur_val != global::System.DBNull.Value) {
                            this[this.tableSeznam.poznamka_o3Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String new_val = value.BaseValue;
                        if( ! (cur_val is System.String) || new_val != ((System.String)(cur_val))){
                            this[this.tableSeznam.poznamka_o3Column] = new_val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString popis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.popisColumn], (System.UInt16)(this.tableSeznam.popisColumn.MaxLength), true);
                }
                set {
                    object cur_val = this[this.tableSeznam.popisColumn];
                    if (value == null || value.IsNull) {
                        if( cur_val != global::System.DBNull.Value) {
                            this[this.tableSeznam.popisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String new_val = value.BaseValue;
                        if( ! (cur_val is System.String) || new_val != ((System.String)(cur_val))){
                            this[this.tableSeznam.popisColumn] = new_val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
                }
                set {
                    object cur_val = this[this.tableSeznam.aktivitaColumn];
                    if (value == null || value.IsNull) {
                        if( cur_val != global::System.DBNull.Value) {
                            this[this.tableSeznam.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 new_val = value.BaseValue;
                        if( ! (cur_val is System.Int16) || new_val != ((System.Int16)(cur_val))){
                            this[this.tableSeznam.aktivitaColumn] = new_val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(4000, 0)]
            public Telvovio.General.GString sql_string {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.sql_stringColumn], (System.UInt16)(this.tableSeznam.sql_stringColumn.MaxLength), true);
                }
                set {
                    object cur_val = this[this.tableSeznam.sql_stringColumn];
                    if (value == null || value.IsNull) {
                        if( cur_val != global::System.DBNull.Value) {
                            this[this.tableSeznam.sql_stringColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String new_val = value.BaseValue;
                        if( ! (cur_val is System.String) || new_val != ((System.String)(cur_val))){
                            this[this.tableSeznam.sql_stringColumn] = new_val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString typ_sci_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.typ_sci_txtColumn], (System.UInt16)(this.tableSeznam.typ_sci_txtColumn.MaxLength), true);
                }
                set {
                    object cur_val = this[this.tableSeznam.typ_sci_txtColumn];
                    if (value == null || value.IsNull) {
                        if( cur_val != global::System.DBNull.Value) {
                            this[this.tableSeznam.typ_sci_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String new_val = value.BaseValue;
                        if( ! (cur_val is System.String) || new_val != ((System.String)(cur_val))){
                            this[this.tableSeznam.typ_sci_txtColumn] = new_val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString typ_fom_txt_1 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.typ_fom_txt_1Column], (System.UInt16)(this.tableSeznam.typ_fom_txt_1Column.MaxLength), true);
                }
                set {
                    object cur_val = this[this.tableSeznam.typ_fom_txt_1Column];
                    if (value == null || value.IsNull) {
                        if( cur_val != global::System.DBNull.Value) {
                            this[this.tableSeznam.typ_fom_txt_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String new_val = value.BaseValue;
                        if( ! (cur_val is System.String) || new_val != ((System.String)(cur_val))){
                            this[this.tableSeznam.typ_fom_txt_1Column] = new_val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString typ_fom_txt_2 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.typ_fom_txt_2Column], (System.UInt16)(this.tableSeznam.typ_fom_txt_2Column.MaxLength), true);
                }
                set {
                    object cur_val = this[this.tableSeznam.typ_fom_txt_2Column];
                    if (value == null || value.IsNull) {
                        if( cur_val != global::System.DBNull.Value) {
                            this[this.tableSeznam.typ_fom_txt_2Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String new_val = value.BaseValue;
                        if( ! (cur_val is System.String) || new_val != ((System.String)(cur_val))){
                            this[this.tableSeznam.typ_fom_txt_2Column] = new_val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString typ_fom_txt_3 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.typ_fom_txt_3Column], (System.UInt16)(this.tableSeznam.typ_fom_txt_3Column.MaxLength), true);
                }
                set {
                    object cur_val = this[this.tableSeznam.typ_fom_txt_3Column];
                    if (value == null || value.IsNull) {
                        if( cur_val != global::System.DBNull.Value) {
                            this[this.tableSeznam.typ_fom_txt_3Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String new_val = value.BaseValue;
                        if( ! (cur_val is System.String) || new_val != ((System.String)(cur_val))){
                            this[this.tableSeznam.typ_fom_txt_3Column] = new_val;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Row event argument class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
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
        /// Column enum for 'Seznam' Table
        /// </summary>
        public enum ColSeznam : int {
            
            /// <summary>
            /// DataColumn 'id_sci'
            /// </summary>
            id_sci = 0,
            
            /// <summary>
            /// DataColumn 'nazev_sci'
            /// </summary>
            nazev_sci = 1,
            
            /// <summary>
            /// DataColumn 'typ_sci'
            /// </summary>
            typ_sci = 2,
            
            /// <summary>
            /// DataColumn 'nazev_o1'
            /// </summary>
            nazev_o1 = 3,
            
            /// <summary>
            /// DataColumn 'nazev_o2'
            /// </summary>
            nazev_o2 = 4,
            
            /// <summary>
            /// DataColumn 'nazev_o3'
            /// </summary>
            nazev_o3 = 5,
            
            /// <summary>
            /// DataColumn 'typ_fom_o1'
            /// </summary>
            typ_fom_o1 = 6,
            
            /// <summary>
            /// DataColumn 'typ_fom_o2'
            /// </summary>
            typ_fom_o2 = 7,
            
            /// <summary>
            /// DataColumn 'typ_fom_o3'
            /// </summary>
            typ_fom_o3 = 8,
            
            /// <summary>
            /// DataColumn 'format_o1'
            /// </summary>
            format_o1 = 9,
            
            /// <summary>
            /// DataColumn 'format_o2'
            /// </summary>
            format_o2 = 10,
            
            /// <summary>
            /// DataColumn 'format_o3'
            /// </summary>
            format_o3 = 11,
            
            /// <summary>
            /// DataColumn 'poznamka_o1'
            /// </summary>
            poznamka_o1 = 12,
            
            /// <summary>
            /// DataColumn 'poznamka_o2'
            /// </summary>
            poznamka_o2 = 13,
            
            /// <summary>
            /// DataColumn 'poznamka_o3'
            /// </summary>
            poznamka_o3 = 14,
            
            /// <summary>
            /// DataColumn 'popis'
            /// </summary>
            popis = 15,
            
            /// <summary>
            /// DataColumn 'aktivita'
            /// </summary>
            aktivita = 16,
            
            /// <summary>
            /// DataColumn 'sql_string'
            /// </summary>
            sql_string = 17,
            
            /// <summary>
            /// DataColumn 'typ_sci_txt'
            /// </summary>
            typ_sci_txt = 18,
            
            /// <summary>
            /// DataColumn 'typ_fom_txt_1'
            /// </summary>
            typ_fom_txt_1 = 19,
            
            /// <summary>
            /// DataColumn 'typ_fom_txt_2'
            /// </summary>
            typ_fom_txt_2 = 20,
            
            /// <summary>
            /// DataColumn 'typ_fom_txt_3'
            /// </summary>
            typ_fom_txt_3 = 21,
        }
        
        /// <summary>
        /// Handles row change events of the 'Seznam' table.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
