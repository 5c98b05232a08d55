namespace Telvovio.Eko.Interface {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GUctRozdkonDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
    public class GUctRozdkonDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private SeznamDataTable tableSeznam;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GUctRozdkonDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GUctRozdkonDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GUctRozdkonDataSet cln = ((GUctRozdkonDataSet)(base.Clone()));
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
            this.DataSetName = "GUctRozdkonDataSet";
            this.Prefix = "";
            this.Namespace = @"http://www.telvovio.cz/TR/data/Eko.GEkoUctdkon/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            m_ixsxme = "Eko.GEkoUctdkon";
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
            GUctRozdkonDataSet ds = new GUctRozdkonDataSet();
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
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamRow> {

            private global::System.Data.DataColumn columnixs_kon;

            private global::System.Data.DataColumn columnradek;

            private global::System.Data.DataColumn columnuea_t;

            private global::System.Data.DataColumn columnueb_t;

            private global::System.Data.DataColumn columnuec_t;

            private global::System.Data.DataColumn columnued_t;

            private global::System.Data.DataColumn columnuee_t;

            private global::System.Data.DataColumn columnuef_t;

            private global::System.Data.DataColumn columnueg_t;

            private global::System.Data.DataColumn columnueh_t;

            private global::System.Data.DataColumn columnuei_t;

            private global::System.Data.DataColumn columnuej_t;

            private global::System.Data.DataColumn columnuek_t;

            private global::System.Data.DataColumn columnuel_t;

            private global::System.Data.DataColumn columnuem_t;

            private global::System.Data.DataColumn columnuen_t;

            private global::System.Data.DataColumn columnte0_t;

            private global::System.Data.DataColumn columnte1_t;

            private global::System.Data.DataColumn columnte2_t;

            private global::System.Data.DataColumn columnte3_t;

            private global::System.Data.DataColumn columnte4_t;

            private global::System.Data.DataColumn columnte5_t;

            private global::System.Data.DataColumn columnte6_t;

            private global::System.Data.DataColumn columnte7_t;

            private global::System.Data.DataColumn columnte8_t;

            private global::System.Data.DataColumn columnte9_t;

            private global::System.Data.DataColumn columnc0_t;

            private global::System.Data.DataColumn columnc1_t;

            private global::System.Data.DataColumn columnnaz_t;

            private global::System.Data.DataColumn columnnks_t;

            private global::System.Data.DataColumn columnsml_t;
            
            private global::System.Data.DataColumn columnradek_z;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_konColumn {
                get {
                    return this.columnixs_kon;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn radekColumn {
                get {
                    return this.columnradek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uea_tColumn {
                get {
                    return this.columnuea_t;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ueb_tColumn {
                get {
                    return this.columnueb_t;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uec_tColumn {
                get {
                    return this.columnuec_t;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ued_tColumn {
                get {
                    return this.columnued_t;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uee_tColumn {
                get {
                    return this.columnuee_t;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uef_tColumn {
                get {
                    return this.columnuef_t;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ueg_tColumn {
                get {
                    return this.columnueg_t;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ueh_tColumn {
                get {
                    return this.columnueh_t;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uei_tColumn {
                get {
                    return this.columnuei_t;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uej_tColumn {
                get {
                    return this.columnuej_t;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uek_tColumn {
                get {
                    return this.columnuek_t;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uel_tColumn {
                get {
                    return this.columnuel_t;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uem_tColumn {
                get {
                    return this.columnuem_t;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uen_tColumn {
                get {
                    return this.columnuen_t;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te0_tColumn {
                get {
                    return this.columnte0_t;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te1_tColumn {
                get {
                    return this.columnte1_t;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te2_tColumn {
                get {
                    return this.columnte2_t;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te3_tColumn {
                get {
                    return this.columnte3_t;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te4_tColumn {
                get {
                    return this.columnte4_t;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te5_tColumn {
                get {
                    return this.columnte5_t;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te6_tColumn {
                get {
                    return this.columnte6_t;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te7_tColumn {
                get {
                    return this.columnte7_t;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te8_tColumn {
                get {
                    return this.columnte8_t;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te9_tColumn {
                get {
                    return this.columnte9_t;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c0_tColumn {
                get {
                    return this.columnc0_t;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c1_tColumn {
                get {
                    return this.columnc1_t;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn naz_tColumn {
                get {
                    return this.columnnaz_t;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nks_tColumn {
                get {
                    return this.columnnks_t;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sml_tColumn {
                get {
                    return this.columnsml_t;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn radek_zColumn {
                get {
                    return this.columnradek_z;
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
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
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
                this.columnixs_kon = base.Columns["ixs_kon"];
                this.columnradek = base.Columns["radek"];
                this.columnuea_t = base.Columns["uea_t"];
                this.columnueb_t = base.Columns["ueb_t"];
                this.columnuec_t = base.Columns["uec_t"];
                this.columnued_t = base.Columns["ued_t"];
                this.columnuee_t = base.Columns["uee_t"];
                this.columnuef_t = base.Columns["uef_t"];
                this.columnueg_t = base.Columns["ueg_t"];
                this.columnueh_t = base.Columns["ueh_t"];
                this.columnuei_t = base.Columns["uei_t"];
                this.columnuej_t = base.Columns["uej_t"];
                this.columnuek_t = base.Columns["uek_t"];
                this.columnuel_t = base.Columns["uel_t"];
                this.columnuem_t = base.Columns["uem_t"];
                this.columnuen_t = base.Columns["uen_t"];
                this.columnte0_t = base.Columns["te0_t"];
                this.columnte1_t = base.Columns["te1_t"];
                this.columnte2_t = base.Columns["te2_t"];
                this.columnte3_t = base.Columns["te3_t"];
                this.columnte4_t = base.Columns["te4_t"];
                this.columnte5_t = base.Columns["te5_t"];
                this.columnte6_t = base.Columns["te6_t"];
                this.columnte7_t = base.Columns["te7_t"];
                this.columnte8_t = base.Columns["te8_t"];
                this.columnte9_t = base.Columns["te9_t"];
                this.columnc0_t = base.Columns["c0_t"];
                this.columnc1_t = base.Columns["c1_t"];
                this.columnnaz_t = base.Columns["naz_t"];
                this.columnnks_t = base.Columns["nks_t"];
                this.columnsml_t = base.Columns["sml_t"];
                this.columnradek_z = base.Columns["radek_z"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_kon = new global::System.Data.DataColumn("ixs_kon", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_kon);
                this.columnradek = new global::System.Data.DataColumn("radek", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnradek);
                this.columnuea_t = new global::System.Data.DataColumn("uea_t", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuea_t);
                this.columnueb_t = new global::System.Data.DataColumn("ueb_t", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnueb_t);
                this.columnuec_t = new global::System.Data.DataColumn("uec_t", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuec_t);
                this.columnued_t = new global::System.Data.DataColumn("ued_t", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnued_t);
                this.columnuee_t = new global::System.Data.DataColumn("uee_t", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuee_t);
                this.columnuef_t = new global::System.Data.DataColumn("uef_t", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuef_t);
                this.columnueg_t = new global::System.Data.DataColumn("ueg_t", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnueg_t);
                this.columnueh_t = new global::System.Data.DataColumn("ueh_t", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnueh_t);
                this.columnuei_t = new global::System.Data.DataColumn("uei_t", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuei_t);
                this.columnuej_t = new global::System.Data.DataColumn("uej_t", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuej_t);
                this.columnuek_t = new global::System.Data.DataColumn("uek_t", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuek_t);
                this.columnuel_t = new global::System.Data.DataColumn("uel_t", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuel_t);
                this.columnuem_t = new global::System.Data.DataColumn("uem_t", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuem_t);
                this.columnuen_t = new global::System.Data.DataColumn("uen_t", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuen_t);
                this.columnte0_t = new global::System.Data.DataColumn("te0_t", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte0_t);
                this.columnte1_t = new global::System.Data.DataColumn("te1_t", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte1_t);
                this.columnte2_t = new global::System.Data.DataColumn("te2_t", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte2_t);
                this.columnte3_t = new global::System.Data.DataColumn("te3_t", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte3_t);
                this.columnte4_t = new global::System.Data.DataColumn("te4_t", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte4_t);
                this.columnte5_t = new global::System.Data.DataColumn("te5_t", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte5_t);
                this.columnte6_t = new global::System.Data.DataColumn("te6_t", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte6_t);
                this.columnte7_t = new global::System.Data.DataColumn("te7_t", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte7_t);
                this.columnte8_t = new global::System.Data.DataColumn("te8_t", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte8_t);
                this.columnte9_t = new global::System.Data.DataColumn("te9_t", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte9_t);
                this.columnc0_t = new global::System.Data.DataColumn("c0_t", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc0_t);
                this.columnc1_t = new global::System.Data.DataColumn("c1_t", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc1_t);
                this.columnnaz_t = new global::System.Data.DataColumn("naz_t", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnaz_t);
                this.columnnks_t = new global::System.Data.DataColumn("nks_t", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnks_t);
                this.columnsml_t = new global::System.Data.DataColumn("sml_t", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsml_t);
                this.columnradek_z = new global::System.Data.DataColumn("radek_z", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnradek_z);
                this.columnixs_kon.MaxLength = 12;
                this.columnuea_t.MaxLength = 34;
                this.columnueb_t.MaxLength = 34;
                this.columnuec_t.MaxLength = 34;
                this.columnued_t.MaxLength = 34;
                this.columnuee_t.MaxLength = 34;
                this.columnuef_t.MaxLength = 34;
                this.columnueg_t.MaxLength = 34;
                this.columnueh_t.MaxLength = 34;
                this.columnuei_t.MaxLength = 34;
                this.columnuej_t.MaxLength = 34;
                this.columnuek_t.Caption = "uej_t";
                this.columnuek_t.MaxLength = 34;
                this.columnuel_t.MaxLength = 34;
                this.columnuem_t.Caption = "uej_t";
                this.columnuem_t.MaxLength = 34;
                this.columnuen_t.Caption = "uej_t";
                this.columnuen_t.MaxLength = 34;
                this.columnte0_t.MaxLength = 34;
                this.columnte1_t.MaxLength = 34;
                this.columnte2_t.MaxLength = 34;
                this.columnte3_t.MaxLength = 34;
                this.columnte4_t.MaxLength = 34;
                this.columnte5_t.Caption = "te4_t";
                this.columnte5_t.MaxLength = 34;
                this.columnte6_t.Caption = "te4_t";
                this.columnte6_t.MaxLength = 34;
                this.columnte7_t.Caption = "te4_t";
                this.columnte7_t.MaxLength = 34;
                this.columnte8_t.Caption = "te4_t";
                this.columnte8_t.MaxLength = 34;
                this.columnte9_t.Caption = "te4_t";
                this.columnte9_t.MaxLength = 34;
                this.columnc0_t.MaxLength = 20;
                this.columnc1_t.MaxLength = 20;
                this.columnnaz_t.MaxLength = 50;
                this.columnnks_t.MaxLength = 20;
                this.columnsml_t.MaxLength = 50;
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
                GUctRozdkonDataSet ds = new GUctRozdkonDataSet();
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

            public Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(
                        Telvovio.General.GString ixs_kon, 
                        Telvovio.General.GInt32 radek, 
                        Telvovio.General.GString uea_t, 
                        Telvovio.General.GString ueb_t, 
                        Telvovio.General.GString uec_t, 
                        Telvovio.General.GString ued_t, 
                        Telvovio.General.GString uee_t, 
                        Telvovio.General.GString uef_t, 
                        Telvovio.General.GString ueg_t, 
                        Telvovio.General.GString ueh_t, 
                        Telvovio.General.GString uei_t, 
                        Telvovio.General.GString uej_t, 
                        Telvovio.General.GString uek_t, 
                        Telvovio.General.GString uel_t, 
                        Telvovio.General.GString uem_t, 
                        Telvovio.General.GString uen_t, 
                        Telvovio.General.GString te0_t, 
                        Telvovio.General.GString te1_t, 
                        Telvovio.General.GString te2_t, 
                        Telvovio.General.GString te3_t, 
                        Telvovio.General.GString te4_t, 
                        Telvovio.General.GString te5_t, 
                        Telvovio.General.GString te6_t, 
                        Telvovio.General.GString te7_t, 
                        Telvovio.General.GString te8_t, 
                        Telvovio.General.GString te9_t, 
                        Telvovio.General.GString c0_t, 
                        Telvovio.General.GString c1_t, 
                        Telvovio.General.GString naz_t, 
                        Telvovio.General.GString nks_t, 
                        Telvovio.General.GString sml_t, 
                        Telvovio.General.GInt32 radek_z) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ixs_kon,
                        radek,
                        uea_t,
                        ueb_t,
                        uec_t,
                        ued_t,
                        uee_t,
                        uef_t,
                        ueg_t,
                        ueh_t,
                        uei_t,
                        uej_t,
                        uek_t,
                        uel_t,
                        uem_t,
                        uen_t,
                        te0_t,
                        te1_t,
                        te2_t,
                        te3_t,
                        te4_t,
                        te5_t,
                        te6_t,
                        te7_t,
                        te8_t,
                        te9_t,
                        c0_t,
                        c1_t,
                        naz_t,
                        nks_t,
                        sml_t,
                        radek_z};
                if ((ixs_kon != null)) {
                    columnValuesArray[0] = ixs_kon.DbValue;
                }
                if ((radek != null)) {
                    columnValuesArray[1] = radek.DbValue;
                }
                if ((uea_t != null)) {
                    columnValuesArray[2] = uea_t.DbValue;
                }
                if ((ueb_t != null)) {
                    columnValuesArray[3] = ueb_t.DbValue;
                }
                if ((uec_t != null)) {
                    columnValuesArray[4] = uec_t.DbValue;
                }
                if ((ued_t != null)) {
                    columnValuesArray[5] = ued_t.DbValue;
                }
                if ((uee_t != null)) {
                    columnValuesArray[6] = uee_t.DbValue;
                }
                if ((uef_t != null)) {
                    columnValuesArray[7] = uef_t.DbValue;
                }
                if ((ueg_t != null)) {
                    columnValuesArray[8] = ueg_t.DbValue;
                }
                if ((ueh_t != null)) {
                    columnValuesArray[9] = ueh_t.DbValue;
                }
                if ((uei_t != null)) {
                    columnValuesArray[10] = uei_t.DbValue;
                }
                if ((uej_t != null)) {
                    columnValuesArray[11] = uej_t.DbValue;
                }
                if ((uek_t != null)) {
                    columnValuesArray[12] = uek_t.DbValue;
                }
                if ((uel_t != null)) {
                    columnValuesArray[13] = uel_t.DbValue;
                }
                if ((uem_t != null)) {
                    columnValuesArray[14] = uem_t.DbValue;
                }
                if ((uen_t != null)) {
                    columnValuesArray[15] = uen_t.DbValue;
                }
                if ((te0_t != null)) {
                    columnValuesArray[16] = te0_t.DbValue;
                }
                if ((te1_t != null)) {
                    columnValuesArray[17] = te1_t.DbValue;
                }
                if ((te2_t != null)) {
                    columnValuesArray[18] = te2_t.DbValue;
                }
                if ((te3_t != null)) {
                    columnValuesArray[19] = te3_t.DbValue;
                }
                if ((te4_t != null)) {
                    columnValuesArray[20] = te4_t.DbValue;
                }
                if ((te5_t != null)) {
                    columnValuesArray[21] = te5_t.DbValue;
                }
                if ((te6_t != null)) {
                    columnValuesArray[22] = te6_t.DbValue;
                }
                if ((te7_t != null)) {
                    columnValuesArray[23] = te7_t.DbValue;
                }
                if ((te8_t != null)) {
                    columnValuesArray[24] = te8_t.DbValue;
                }
                if ((te9_t != null)) {
                    columnValuesArray[25] = te9_t.DbValue;
                }
                if ((c0_t != null)) {
                    columnValuesArray[26] = c0_t.DbValue;
                }
                if ((c1_t != null)) {
                    columnValuesArray[27] = c1_t.DbValue;
                }
                if ((naz_t != null)) {
                    columnValuesArray[28] = naz_t.DbValue;
                }
                if ((nks_t != null)) {
                    columnValuesArray[29] = nks_t.DbValue;
                }
                if ((sml_t != null)) {
                    columnValuesArray[30] = sml_t.DbValue;
                }
                if ((radek_z != null)) {
                    columnValuesArray[31] = radek_z.DbValue;
                }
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
            
            public virtual System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        public enum ColSeznam {
            ixs_kon = 0,
            radek = 1,
            uea_t = 2,
            ueb_t = 3,
            uec_t = 4,
            ued_t = 5,
            uee_t = 6,
            uef_t = 7,
            ueg_t = 8,
            ueh_t = 9,
            uei_t = 10,
            uej_t = 11,
            uek_t = 12,
            uel_t = 13,
            uem_t = 14,
            uen_t = 15,
            te0_t = 16,
            te1_t = 17,
            te2_t = 18,
            te3_t = 19,
            te4_t = 20,
            te5_t = 21,
            te6_t = 22,
            te7_t = 23,
            te8_t = 24,
            te9_t = 25,
            c0_t = 26,
            c1_t = 27,
            naz_t = 28,
            nks_t = 29,
            sml_t = 30,
            radek_z = 31,
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamDataTable tableSeznam;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixs_kon {
                set {
                    object nullValue = this[this.tableSeznam.ixs_konColumn];
                    if (value == null || value.IsNull) {
                        if (nullValue != System.DBNull.Value) {
                            this[this.tableSeznam.ixs_konColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (!nullValue.GetType().Equals(typeof(string)) || !(newValue == (string)nullValue)) {
                            this[this.tableSeznam.ixs_konColumn] = newValue;
                        }
                    }
                }
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_konColumn], (ushort)this.tableSeznam.ixs_konColumn.MaxLength, true);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 radek {
                set {
                    object nullValue = this[this.tableSeznam.radekColumn];
                    if (value == null || value.IsNull) {
                        if (nullValue != System.DBNull.Value) {
                            this[this.tableSeznam.radekColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (!nullValue.GetType().Equals(typeof(int)) || !(newValue == ((int)nullValue))) {
                            this[this.tableSeznam.radekColumn] = newValue;
                        }
                    }
                }
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.radekColumn]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(34, 0)]
            public global::Telvovio.General.GString uea_t {
                set {
                    object nullValue = this[this.tableSeznam.uea_tColumn];
                    if (value == null || value.IsNull) {
                        if (nullValue != System.DBNull.Value) {
                            this[this.tableSeznam.uea_tColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (!nullValue.GetType().Equals(typeof(string)) || !(newValue == (string)nullValue)) {
                            this[this.tableSeznam.uea_tColumn] = newValue;
                        }
                    }
                }
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.uea_tColumn], (ushort)this.tableSeznam.uea_tColumn.MaxLength, true);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(34, 0)]
            public global::Telvovio.General.GString ueb_t {
                set {
                    object nullValue = this[this.tableSeznam.ueb_tColumn];
                    if (value == null || value.IsNull) {
                        if (nullValue != System.DBNull.Value) {
                            this[this.tableSeznam.ueb_tColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (!nullValue.GetType().Equals(typeof(string)) || !(newValue == (string)nullValue)) {
                            this[this.tableSeznam.ueb_tColumn] = newValue;
                        }
                    }
                }
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ueb_tColumn], (ushort)this.tableSeznam.ueb_tColumn.MaxLength, true);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(34, 0)]
            public global::Telvovio.General.GString uec_t {
                set {
                    object nullValue = this[this.tableSeznam.uec_tColumn];
                    if (value == null || value.IsNull) {
                        if (nullValue != System.DBNull.Value) {
                            this[this.tableSeznam.uec_tColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (!nullValue.GetType().Equals(typeof(string)) || !(newValue == (string)nullValue)) {
                            this[this.tableSeznam.uec_tColumn] = newValue;
                        }
                    }
                }
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.uec_tColumn], (ushort)this.tableSeznam.uec_tColumn.MaxLength, true);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(34, 0)]
            public global::Telvovio.General.GString ued_t {
                set {
                    object nullValue = this[this.tableSeznam.ued_tColumn];
                    if (value == null || value.IsNull) {
                        if (nullValue != System.DBNull.Value) {
                            this[this.tableSeznam.ued_tColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (!nullValue.GetType().Equals(typeof(string)) || !(newValue == (string)nullValue)) {
                            this[this.tableSeznam.ued_tColumn] = newValue;
                        }
                    }
                }
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ued_tColumn], (ushort)this.tableSeznam.ued_tColumn.MaxLength, true);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(34, 0)]
            public global::Telvovio.General.GString uee_t {
                set {
                    object nullValue = this[this.tableSeznam.uee_tColumn];
                    if (value == null || value.IsNull) {
                        if (nullValue != System.DBNull.Value) {
                            this[this.tableSeznam.uee_tColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (!nullValue.GetType().Equals(typeof(string)) || !(newValue == (string)nullValue)) {
                            this[this.tableSeznam.uee_tColumn] = newValue;
                        }
                    }
                }
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.uee_tColumn], (ushort)this.tableSeznam.uee_tColumn.MaxLength, true);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(34, 0)]
            public global::Telvovio.General.GString uef_t {
                set {
                    object nullValue = this[this.tableSeznam.uef_tColumn];
                    if (value == null || value.IsNull) {
                        if (nullValue != System.DBNull.Value) {
                            this[this.tableSeznam.uef_tColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (!nullValue.GetType().Equals(typeof(string)) || !(newValue == (string)nullValue)) {
                            this[this.tableSeznam.uef_tColumn] = newValue;
                        }
                    }
                }
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.uef_tColumn], (ushort)this.tableSeznam.uef_tColumn.MaxLength, true);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(34, 0)]
            public global::Telvovio.General.GString ueg_t {
                set {
                    object nullValue = this[this.tableSeznam.ueg_tColumn];
                    if (value == null || value.IsNull) {
                        if (nullValue != System.DBNull.Value) {
                            this[this.tableSeznam.ueg_tColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (!nullValue.GetType().Equals(typeof(string)) || !(newValue == (string)nullValue)) {
                            this[this.tableSeznam.ueg_tColumn] = newValue;
                        }
                    }
                }
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ueg_tColumn], (ushort)this.tableSeznam.ueg_tColumn.MaxLength, true);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(34, 0)]
            public global::Telvovio.General.GString ueh_t {
                set {
                    object nullValue = this[this.tableSeznam.ueh_tColumn];
                    if (value == null || value.IsNull) {
                        if (nullValue != System.DBNull.Value) {
                            this[this.tableSeznam.ueh_tColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (!nullValue.GetType().Equals(typeof(string)) || !(newValue == (string)nullValue)) {
                            this[this.tableSeznam.ueh_tColumn] = newValue;
                        }
                    }
                }
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ueh_tColumn], (ushort)this.tableSeznam.ueh_tColumn.MaxLength, true);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(34, 0)]
            public global::Telvovio.General.GString uei_t {
                set {
                    object nullValue = this[this.tableSeznam.uei_tColumn];
                    if (value == null || value.IsNull) {
                        if (nullValue != System.DBNull.Value) {
                            this[this.tableSeznam.uei_tColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (!nullValue.GetType().Equals(typeof(string)) || !(newValue == (string)nullValue)) {
                            this[this.tableSeznam.uei_tColumn] = newValue;
                        }
                    }
                }
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.uei_tColumn], (ushort)this.tableSeznam.uei_tColumn.MaxLength, true);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(34, 0)]
            public global::Telvovio.General.GString uej_t {
                set {
                    object nullValue = this[this.tableSeznam.uej_tColumn];
                    if (value == null || value.IsNull) {
                        if (nullValue != System.DBNull.Value) {
                            this[this.tableSeznam.uej_tColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (!nullValue.GetType().Equals(typeof(string)) || !(newValue == (string)nullValue)) {
                            this[this.tableSeznam.uej_tColumn] = newValue;
                        }
                    }
                }
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.uej_tColumn], (ushort)this.tableSeznam.uej_tColumn.MaxLength, true);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(34, 0)]
            public global::Telvovio.General.GString uek_t {
                set {
                    object nullValue = this[this.tableSeznam.uek_tColumn];
                    if (value == null || value.IsNull) {
                        if (nullValue != System.DBNull.Value) {
                            this[this.tableSeznam.uek_tColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (!nullValue.GetType().Equals(typeof(string)) || !(newValue == (string)nullValue)) {
                            this[this.tableSeznam.uek_tColumn] = newValue;
                        }
                    }
                }
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.uek_tColumn], (ushort)this.tableSeznam.uek_tColumn.MaxLength, true);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(34, 0)]
            public global::Telvovio.General.GString uel_t {
                set {
                    object nullValue = this[this.tableSeznam.uel_tColumn];
                    if (value == null || value.IsNull) {
                        if (nullValue != System.DBNull.Value) {
                            this[this.tableSeznam.uel_tColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (!nullValue.GetType().Equals(typeof(string)) || !(newValue == (string)nullValue)) {
                            this[this.tableSeznam.uel_tColumn] = newValue;
                        }
                    }
                }
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.uel_tColumn], (ushort)this.tableSeznam.uel_tColumn.MaxLength, true);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(34, 0)]
            public global::Telvovio.General.GString uem_t {
                set {
                    object nullValue = this[this.tableSeznam.uem_tColumn];
                    if (value == null || value.IsNull) {
                        if (nullValue != System.DBNull.Value) {
                            this[this.tableSeznam.uem_tColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (!nullValue.GetType().Equals(typeof(string)) || !(newValue == (string)nullValue)) {
                            this[this.tableSeznam.uem_tColumn] = newValue;
                        }
                    }
                }
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.uem_tColumn], (ushort)this.tableSeznam.uem_tColumn.MaxLength, true);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(34, 0)]
            public global::Telvovio.General.GString uen_t {
                set {
                    object nullValue = this[this.tableSeznam.uen_tColumn];
                    if (value == null || value.IsNull) {
                        if (nullValue != System.DBNull.Value) {
                            this[this.tableSeznam.uen_tColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (!nullValue.GetType().Equals(typeof(string)) || !(newValue == (string)nullValue)) {
                            this[this.tableSeznam.uen_tColumn] = newValue;
                        }
                    }
                }
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.uen_tColumn], (ushort)this.tableSeznam.uen_tColumn.MaxLength, true);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(34, 0)]
            public global::Telvovio.General.GString te0_t {
                set {
                    object nullValue = this[this.tableSeznam.te0_tColumn];
                    if (value == null || value.IsNull) {
                        if (nullValue != System.DBNull.Value) {
                            this[this.tableSeznam.te0_tColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (!nullValue.GetType().Equals(typeof(string)) || !(newValue == (string)nullValue)) {
                            this[this.tableSeznam.te0_tColumn] = newValue;
                        }
                    }
                }
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.te0_tColumn], (ushort)this.tableSeznam.te0_tColumn.MaxLength, true);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(34, 0)]
            public global::Telvovio.General.GString te1_t {
                set {
                    object nullValue = this[this.tableSeznam.te1_tColumn];
                    if (value == null || value.IsNull) {
                        if (nullValue != System.DBNull.Value) {
                            this[this.tableSeznam.te1_tColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (!nullValue.GetType().Equals(typeof(string)) || !(newValue == (string)nullValue)) {
                            this[this.tableSeznam.te1_tColumn] = newValue;
                        }
                    }
                }
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.te1_tColumn], (ushort)this.tableSeznam.te1_tColumn.MaxLength, true);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(34, 0)]
            public global::Telvovio.General.GString te2_t {
                set {
                    object nullValue = this[this.tableSeznam.te2_tColumn];
                    if (value == null || value.IsNull) {
                        if (nullValue != System.DBNull.Value) {
                            this[this.tableSeznam.te2_tColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (!nullValue.GetType().Equals(typeof(string)) || !(newValue == (string)nullValue)) {
                            this[this.tableSeznam.te2_tColumn] = newValue;
                        }
                    }
                }
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.te2_tColumn], (ushort)this.tableSeznam.te2_tColumn.MaxLength, true);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(34, 0)]
            public global::Telvovio.General.GString te3_t {
                set {
                    object nullValue = this[this.tableSeznam.te3_tColumn];
                    if (value == null || value.IsNull) {
                        if (nullValue != System.DBNull.Value) {
                            this[this.tableSeznam.te3_tColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (!nullValue.GetType().Equals(typeof(string)) || !(newValue == (string)nullValue)) {
                            this[this.tableSeznam.te3_tColumn] = newValue;
                        }
                    }
                }
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.te3_tColumn], (ushort)this.tableSeznam.te3_tColumn.MaxLength, true);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(34, 0)]
            public global::Telvovio.General.GString te4_t {
                set {
                    object nullValue = this[this.tableSeznam.te4_tColumn];
                    if (value == null || value.IsNull) {
                        if (nullValue != System.DBNull.Value) {
                            this[this.tableSeznam.te4_tColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (!nullValue.GetType().Equals(typeof(string)) || !(newValue == (string)nullValue)) {
                            this[this.tableSeznam.te4_tColumn] = newValue;
                        }
                    }
                }
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.te4_tColumn], (ushort)this.tableSeznam.te4_tColumn.MaxLength, true);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(34, 0)]
            public global::Telvovio.General.GString te5_t {
                set {
                    object nullValue = this[this.tableSeznam.te5_tColumn];
                    if (value == null || value.IsNull) {
                        if (nullValue != System.DBNull.Value) {
                            this[this.tableSeznam.te5_tColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (!nullValue.GetType().Equals(typeof(string)) || !(newValue == (string)nullValue)) {
                            this[this.tableSeznam.te5_tColumn] = newValue;
                        }
                    }
                }
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.te5_tColumn], (ushort)this.tableSeznam.te5_tColumn.MaxLength, true);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(34, 0)]
            public global::Telvovio.General.GString te6_t {
                set {
                    object nullValue = this[this.tableSeznam.te6_tColumn];
                    if (value == null || value.IsNull) {
                        if (nullValue != System.DBNull.Value) {
                            this[this.tableSeznam.te6_tColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (!nullValue.GetType().Equals(typeof(string)) || !(newValue == (string)nullValue)) {
                            this[this.tableSeznam.te6_tColumn] = newValue;
                        }
                    }
                }
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.te6_tColumn], (ushort)this.tableSeznam.te6_tColumn.MaxLength, true);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(34, 0)]
            public global::Telvovio.General.GString te7_t {
                set {
                    object nullValue = this[this.tableSeznam.te7_tColumn];
                    if (value == null || value.IsNull) {
                        if (nullValue != System.DBNull.Value) {
                            this[this.tableSeznam.te7_tColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (!nullValue.GetType().Equals(typeof(string)) || !(newValue == (string)nullValue)) {
                            this[this.tableSeznam.te7_tColumn] = newValue;
                        }
                    }
                }
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.te7_tColumn], (ushort)this.tableSeznam.te7_tColumn.MaxLength, true);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(34, 0)]
            public global::Telvovio.General.GString te8_t {
                set {
                    object nullValue = this[this.tableSeznam.te8_tColumn];
                    if (value == null || value.IsNull) {
                        if (nullValue != System.DBNull.Value) {
                            this[this.tableSeznam.te8_tColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (!nullValue.GetType().Equals(typeof(string)) || !(newValue == (string)nullValue)) {
                            this[this.tableSeznam.te8_tColumn] = newValue;
                        }
                    }
                }
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.te8_tColumn], (ushort)this.tableSeznam.te8_tColumn.MaxLength, true);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(34, 0)]
            public global::Telvovio.General.GString te9_t {
                set {
                    object nullValue = this[this.tableSeznam.te9_tColumn];
                    if (value == null || value.IsNull) {
                        if (nullValue != System.DBNull.Value) {
                            this[this.tableSeznam.te9_tColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (!nullValue.GetType().Equals(typeof(string)) || !(newValue == (string)nullValue)) {
                            this[this.tableSeznam.te9_tColumn] = newValue;
                        }
                    }
                }
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.te9_tColumn], (ushort)this.tableSeznam.te9_tColumn.MaxLength, true);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(20, 0)]
            public global::Telvovio.General.GString c0_t {
                set {
                    object nullValue = this[this.tableSeznam.c0_tColumn];
                    if (value == null || value.IsNull) {
                        if (nullValue != System.DBNull.Value) {
                            this[this.tableSeznam.c0_tColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (!nullValue.GetType().Equals(typeof(string)) || !(newValue == (string)nullValue)) {
                            this[this.tableSeznam.c0_tColumn] = newValue;
                        }
                    }
                }
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.c0_tColumn], (ushort)this.tableSeznam.c0_tColumn.MaxLength, true);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(20, 0)]
            public global::Telvovio.General.GString c1_t {
                set {
                    object nullValue = this[this.tableSeznam.c1_tColumn];
                    if (value == null || value.IsNull) {
                        if (nullValue != System.DBNull.Value) {
                            this[this.tableSeznam.c1_tColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (!nullValue.GetType().Equals(typeof(string)) || !(newValue == (string)nullValue)) {
                            this[this.tableSeznam.c1_tColumn] = newValue;
                        }
                    }
                }
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.c1_tColumn], (ushort)this.tableSeznam.c1_tColumn.MaxLength, true);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString naz_t {
                set {
                    object nullValue = this[this.tableSeznam.naz_tColumn];
                    if (value == null || value.IsNull) {
                        if (nullValue != System.DBNull.Value) {
                            this[this.tableSeznam.naz_tColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (!nullValue.GetType().Equals(typeof(string)) || !(newValue == (string)nullValue)) {
                            this[this.tableSeznam.naz_tColumn] = newValue;
                        }
                    }
                }
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.naz_tColumn], (ushort)this.tableSeznam.naz_tColumn.MaxLength, true);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(20, 0)]
            public global::Telvovio.General.GString nks_t {
                set {
                    object nullValue = this[this.tableSeznam.nks_tColumn];
                    if (value == null || value.IsNull) {
                        if (nullValue != System.DBNull.Value) {
                            this[this.tableSeznam.nks_tColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (!nullValue.GetType().Equals(typeof(string)) || !(newValue == (string)nullValue)) {
                            this[this.tableSeznam.nks_tColumn] = newValue;
                        }
                    }
                }
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.nks_tColumn], (ushort)this.tableSeznam.nks_tColumn.MaxLength, true);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString sml_t {
                set {
                    object nullValue = this[this.tableSeznam.sml_tColumn];
                    if (value == null || value.IsNull) {
                        if (nullValue != System.DBNull.Value) {
                            this[this.tableSeznam.sml_tColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (!nullValue.GetType().Equals(typeof(string)) || !(newValue == (string)nullValue)) {
                            this[this.tableSeznam.sml_tColumn] = newValue;
                        }
                    }
                }
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.sml_tColumn], (ushort)this.tableSeznam.sml_tColumn.MaxLength, true);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 radek_z {
                set {
                    object nullValue = this[this.tableSeznam.radek_zColumn];
                    if (value == null || value.IsNull) {
                        if (nullValue != System.DBNull.Value) {
                            this[this.tableSeznam.radek_zColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (!nullValue.GetType().Equals(typeof(int)) || !(newValue == ((int)nullValue))) {
                            this[this.tableSeznam.radek_zColumn] = newValue;
                        }
                    }
                }
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.radek_zColumn]);
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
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
    }
}
#pragma warning restore 1591
