#pragma warning disable 1591

namespace Telvovio.Gin.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SkartacniRezimyDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
    public class SkartacniRezimyDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private SkartacniRezimDataTable tableSkartacniRezim;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SkartacniRezimDataTable SkartacniRezim {
            get {
                return this.tableSkartacniRezim;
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
        public SkartacniRezimyDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SkartacniRezimyDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["SkartacniRezim"] != null)) {
                    base.Tables.Add(new SkartacniRezimDataTable(ds.Tables["SkartacniRezim"]));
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            SkartacniRezimyDataSet cln = ((SkartacniRezimyDataSet)(base.Clone()));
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
                if ((ds.Tables["SkartacniRezim"] != null)) {
                    base.Tables.Add(new SkartacniRezimDataTable(ds.Tables["SkartacniRezim"]));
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
            this.tableSkartacniRezim = ((SkartacniRezimDataTable)(base.Tables["SkartacniRezim"]));
            if ((initTable == true)) {
                if ((this.tableSkartacniRezim != null)) {
                    this.tableSkartacniRezim.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SkartacniRezimyDataSet";
            this.Prefix = "";
            this.Namespace = "http://schemas.example/TR/data/Gin.SkartacniRezimy/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSkartacniRezim = new SkartacniRezimDataTable();
            base.Tables.Add(this.tableSkartacniRezim);
            m_ixsxme = "Gin.SkartacniRezimy";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSkartacniRezim() {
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
            SkartacniRezimyDataSet ds = new SkartacniRezimyDataSet();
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
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public delegate void SkartacniRezimRowChangeEventHandler(object sender, SkartacniRezimRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public class SkartacniRezimDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SkartacniRezimRow> {
            
            private global::System.Data.DataColumn columnixs_str;
            
            private global::System.Data.DataColumn columnixs_spu;
            
            private global::System.Data.DataColumn columnzkratka;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            private global::System.Data.DataColumn columnkomentar;
            
            private global::System.Data.DataColumn columnoduvodneni;
            
            private global::System.Data.DataColumn columnskar_znak;
            
            private global::System.Data.DataColumn columnskar_lhuta;
            
            private global::System.Data.DataColumn columndat_od;
            
            private global::System.Data.DataColumn columndat_do;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columnaktivita_txt;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnkontrolni_lhuta;
            
            private global::System.Data.DataColumn columnrok_vyrazeni;
            
            private global::System.Data.DataColumn columnlic;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_strColumn {
                get {
                    return this.columnixs_str;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_spuColumn {
                get {
                    return this.columnixs_spu;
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
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn komentarColumn {
                get {
                    return this.columnkomentar;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn oduvodneniColumn {
                get {
                    return this.columnoduvodneni;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skar_znakColumn {
                get {
                    return this.columnskar_znak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skar_lhutaColumn {
                get {
                    return this.columnskar_lhuta;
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
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivita_txtColumn {
                get {
                    return this.columnaktivita_txt;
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
            public global::System.Data.DataColumn kontrolni_lhutaColumn {
                get {
                    return this.columnkontrolni_lhuta;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rok_vyrazeniColumn {
                get {
                    return this.columnrok_vyrazeni;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn licColumn {
                get {
                    return this.columnlic;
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
            public SkartacniRezimRow this[int index] {
                get {
                    return ((SkartacniRezimRow)(this.Rows[index]));
                }
            }
            
            public event SkartacniRezimRowChangeEventHandler SkartacniRezimRowChanging;
            
            public event SkartacniRezimRowChangeEventHandler SkartacniRezimRowChanged;
            
            public event SkartacniRezimRowChangeEventHandler SkartacniRezimRowDeleting;
            
            public event SkartacniRezimRowChangeEventHandler SkartacniRezimRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SkartacniRezimDataTable() {
                this.TableName = "SkartacniRezim";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SkartacniRezimDataTable(global::System.Data.DataTable table) {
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
            protected SkartacniRezimDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSkartacniRezimRow(SkartacniRezimRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SkartacniRezimDataTable cln = ((SkartacniRezimDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SkartacniRezimDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_str = base.Columns["ixs_str"];
                this.columnixs_spu = base.Columns["ixs_spu"];
                this.columnzkratka = base.Columns["zkratka"];
                this.columnnazev = base.Columns["nazev"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnkomentar = base.Columns["komentar"];
                this.columnoduvodneni = base.Columns["oduvodneni"];
                this.columnskar_znak = base.Columns["skar_znak"];
                this.columnskar_lhuta = base.Columns["skar_lhuta"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnaktivita_txt = base.Columns["aktivita_txt"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnkontrolni_lhuta = base.Columns["kontrolni_lhuta"];
                this.columnrok_vyrazeni = base.Columns["rok_vyrazeni"];
                this.columnlic = base.Columns["lic"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_str = new global::System.Data.DataColumn("ixs_str", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_str);
                this.columnixs_spu = new global::System.Data.DataColumn("ixs_spu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_spu);
                this.columnzkratka = new global::System.Data.DataColumn("zkratka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzkratka);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnkomentar = new global::System.Data.DataColumn("komentar", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkomentar);
                this.columnoduvodneni = new global::System.Data.DataColumn("oduvodneni", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoduvodneni);
                this.columnskar_znak = new global::System.Data.DataColumn("skar_znak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_znak);
                this.columnskar_lhuta = new global::System.Data.DataColumn("skar_lhuta", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_lhuta);
                this.columndat_od = new global::System.Data.DataColumn("dat_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columndat_do = new global::System.Data.DataColumn("dat_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnaktivita_txt = new global::System.Data.DataColumn("aktivita_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita_txt);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnkontrolni_lhuta = new global::System.Data.DataColumn("kontrolni_lhuta", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkontrolni_lhuta);
                this.columnrok_vyrazeni = new global::System.Data.DataColumn("rok_vyrazeni", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_vyrazeni);
                this.columnlic = new global::System.Data.DataColumn("lic", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic);
                this.columnixs_str.AllowDBNull = false;
                this.columnixs_str.MaxLength = 12;
                this.columnixs_spu.AllowDBNull = false;
                this.columnixs_spu.MaxLength = 12;
                this.columnzkratka.MaxLength = 16;
                this.columnnazev.AllowDBNull = false;
                this.columnnazev.MaxLength = 100;
                this.columnpoznamka.MaxLength = 254;
                this.columnkomentar.MaxLength = 254;
                this.columnoduvodneni.MaxLength = 254;
                this.columnskar_znak.MaxLength = 2;
                this.columnskar_lhuta.AllowDBNull = false;
                this.columndat_od.AllowDBNull = false;
                this.columndat_do.AllowDBNull = false;
                this.columnaktivita.AllowDBNull = false;
                this.columnaktivita_txt.MaxLength = 50;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnkontrolni_lhuta.AllowDBNull = false;
                this.columnrok_vyrazeni.AllowDBNull = false;
                this.columnlic.MaxLength = 4;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SkartacniRezimRow NewSkartacniRezimRow() {
                return ((SkartacniRezimRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SkartacniRezimRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SkartacniRezimRowChanged != null)) {
                    this.SkartacniRezimRowChanged(this, new SkartacniRezimRowChangeEvent(((SkartacniRezimRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SkartacniRezimRowChanging != null)) {
                    this.SkartacniRezimRowChanging(this, new SkartacniRezimRowChangeEvent(((SkartacniRezimRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SkartacniRezimRowDeleted != null)) {
                    this.SkartacniRezimRowDeleted(this, new SkartacniRezimRowChangeEvent(((SkartacniRezimRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SkartacniRezimRowDeleting != null)) {
                    this.SkartacniRezimRowDeleting(this, new SkartacniRezimRowChangeEvent(((SkartacniRezimRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSkartacniRezimRow(SkartacniRezimRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SkartacniRezimyDataSet ds = new SkartacniRezimyDataSet();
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
                attribute2.FixedValue = "SkartacniRezimDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            s2.SetLength(0);
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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
            
            #region Nové metody vytvořené generátorem GDataSetGenerator
            /// <summary>
            ///Zajišťuje pouze typové řádky tabulky
            ///</summary>
            public new global::Telvovio.General.GDataRowCollection<SkartacniRezimRow> Rows {
                get {
                    return new global::Telvovio.General.GDataRowCollection<SkartacniRezimRow>(base.Rows);
                }
            }
            #endregion 

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SkartacniRezimRow AddSkartacniRezimRow(global::Telvovio.General.GString ixs_str, global::Telvovio.General.GString ixs_spu, global::Telvovio.General.GString zkratka, global::Telvovio.General.GString nazev, global::Telvovio.General.GString poznamka, global::Telvovio.General.GString komentar, global::Telvovio.General.GString oduvodneni, global::Telvovio.General.GString skar_znak, global::Telvovio.General.GInt16 skar_lhuta, global::Telvovio.General.GDateTime dat_od, global::Telvovio.General.GDateTime dat_do, global::Telvovio.General.GInt16 aktivita, global::Telvovio.General.GString aktivita_txt, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GString zmenu_prov, global::Telvovio.General.GInt16 kontrolni_lhuta, global::Telvovio.General.GInt16 rok_vyrazeni, global::Telvovio.General.GString lic) {
                SkartacniRezimRow rowSkartacniRezimRow = ((SkartacniRezimRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixs_str != null) ? ((global::Telvovio.General.GDbType)ixs_str).DbValue : null),
                        ((ixs_spu != null) ? ((global::Telvovio.General.GDbType)ixs_spu).DbValue : null),
                        ((zkratka != null) ? ((global::Telvovio.General.GDbType)zkratka).DbValue : null),
                        ((nazev != null) ? ((global::Telvovio.General.GDbType)nazev).DbValue : null),
                        ((poznamka != null) ? ((global::Telvovio.General.GDbType)poznamka).DbValue : null),
                        ((komentar != null) ? ((global::Telvovio.General.GDbType)komentar).DbValue : null),
                        ((oduvodneni != null) ? ((global::Telvovio.General.GDbType)oduvodneni).DbValue : null),
                        ((skar_znak != null) ? ((global::Telvovio.General.GDbType)skar_znak).DbValue : null),
                        ((skar_lhuta != null) ? ((global::Telvovio.General.GDbType)skar_lhuta).DbValue : null),
                        ((dat_od != null) ? ((global::Telvovio.General.GDbType)dat_od).DbValue : null),
                        ((dat_do != null) ? ((global::Telvovio.General.GDbType)dat_do).DbValue : null),
                        ((aktivita != null) ? ((global::Telvovio.General.GDbType)aktivita).DbValue : null),
                        ((aktivita_txt != null) ? ((global::Telvovio.General.GDbType)aktivita_txt).DbValue : null),
                        ((dat_zmena != null) ? ((global::Telvovio.General.GDbType)dat_zmena).DbValue : null),
                        ((zmenu_prov != null) ? ((global::Telvovio.General.GDbType)zmenu_prov).DbValue : null),
                        ((kontrolni_lhuta != null) ? ((global::Telvovio.General.GDbType)kontrolni_lhuta).DbValue : null),
                        ((rok_vyrazeni != null) ? ((global::Telvovio.General.GDbType)rok_vyrazeni).DbValue : null),
                        ((lic != null) ? ((global::Telvovio.General.GDbType)lic).DbValue : null)};
                rowSkartacniRezimRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSkartacniRezimRow);
                return rowSkartacniRezimRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SkartacniRezimRow AddSkartacniRezimRow() {
                SkartacniRezimRow rowSkartacniRezimRow = ((SkartacniRezimRow)(this.NewRow()));
                this.Rows.Add(rowSkartacniRezimRow);
                return rowSkartacniRezimRow;
            }

            public virtual new global::System.Collections.Generic.IEnumerator<SkartacniRezimRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public class SkartacniRezimRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SkartacniRezimDataTable tableSkartacniRezim;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SkartacniRezimRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSkartacniRezim = ((SkartacniRezimDataTable)(this.Table));
            }
            
            [global::Telvovio.General.GLength(12, false)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_str {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSkartacniRezim.ixs_strColumn], (ushort)this.tableSkartacniRezim.ixs_strColumn.MaxLength, true);
                }
                set {
                    object objItem = this[this.tableSkartacniRezim.ixs_strColumn];
                    if ((value == null || value.IsNull)) {
                        if ((objItem != global::System.DBNull.Value)) {
                            this[this.tableSkartacniRezim.ixs_strColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string constValue = value.BaseValue;
                        if ((objItem.GetType() != typeof(string) || constValue != (string)objItem)) {
                            this[this.tableSkartacniRezim.ixs_strColumn] = constValue;
                        }
                    }
                }
            }
            
            [global::Telvovio.General.GLength(12, false)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_spu {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSkartacniRezim.ixs_spuColumn], (ushort)this.tableSkartacniRezim.ixs_spuColumn.MaxLength, true);
                }
                set {
                    object objItem = this[this.tableSkartacniRezim.ixs_spuColumn];
                    if ((value == null || value.IsNull)) {
                        if ((objItem != global::System.DBNull.Value)) {
                            this[this.tableSkartacniRezim.ixs_spuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string constValue = value.BaseValue;
                        if ((objItem.GetType() != typeof(string) || constValue != (string)objItem)) {
                            this[this.tableSkartacniRezim.ixs_spuColumn] = constValue;
                        }
                    }
                }
            }
            
            [global::Telvovio.General.GLength(16, false)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString zkratka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSkartacniRezim.zkratkaColumn], (ushort)this.tableSkartacniRezim.zkratkaColumn.MaxLength, true);
                }
                set {
                    object objItem = this[this.tableSkartacniRezim.zkratkaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((objItem != global::System.DBNull.Value)) {
                            this[this.tableSkartacniRezim.zkratkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string constValue = value.BaseValue;
                        if ((objItem.GetType() != typeof(string) || constValue != (string)objItem)) {
                            this[this.tableSkartacniRezim.zkratkaColumn] = constValue;
                        }
                    }
                }
            }
            
            [global::Telvovio.General.GLength(100, false)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSkartacniRezim.nazevColumn], (ushort)this.tableSkartacniRezim.nazevColumn.MaxLength, true);
                }
                set {
                    object objItem = this[this.tableSkartacniRezim.nazevColumn];
                    if ((value == null || value.IsNull)) {
                        if ((objItem != global::System.DBNull.Value)) {
                            this[this.tableSkartacniRezim.nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string constValue = value.BaseValue;
                        if ((objItem.GetType() != typeof(string) || constValue != (string)objItem)) {
                            this[this.tableSkartacniRezim.nazevColumn] = constValue;
                        }
                    }
                }
            }
            
            [global::Telvovio.General.GLength(254, false)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString poznamka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSkartacniRezim.poznamkaColumn], (ushort)this.tableSkartacniRezim.poznamkaColumn.MaxLength, true);
                }
                set {
                    object objItem = this[this.tableSkartacniRezim.poznamkaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((objItem != global::System.DBNull.Value)) {
                            this[this.tableSkartacniRezim.poznamkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string constValue = value.BaseValue;
                        if ((objItem.GetType() != typeof(string) || constValue != (string)objItem)) {
                            this[this.tableSkartacniRezim.poznamkaColumn] = constValue;
                        }
                    }
                }
            }
            
            [global::Telvovio.General.GLength(254, false)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString komentar {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSkartacniRezim.komentarColumn], (ushort)this.tableSkartacniRezim.komentarColumn.MaxLength, true);
                }
                set {
                    object objItem = this[this.tableSkartacniRezim.komentarColumn];
                    if ((value == null || value.IsNull)) {
                        if ((objItem != global::System.DBNull.Value)) {
                            this[this.tableSkartacniRezim.komentarColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string constValue = value.BaseValue;
                        if ((objItem.GetType() != typeof(string) || constValue != (string)objItem)) {
                            this[this.tableSkartacniRezim.komentarColumn] = constValue;
                        }
                    }
                }
            }
            
            [global::Telvovio.General.GLength(254, false)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString oduvodneni {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSkartacniRezim.oduvodneniColumn], (ushort)this.tableSkartacniRezim.oduvodneniColumn.MaxLength, true);
                }
                set {
                    object objItem = this[this.tableSkartacniRezim.oduvodneniColumn];
                    if ((value == null || value.IsNull)) {
                        if ((objItem != global::System.DBNull.Value)) {
                            this[this.tableSkartacniRezim.oduvodneniColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string constValue = value.BaseValue;
                        if ((objItem.GetType() != typeof(string) || constValue != (string)objItem)) {
                            this[this.tableSkartacniRezim.oduvodneniColumn] = constValue;
                        }
                    }
                }
            }
            
            [global::Telvovio.General.GLength(2, false)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString skar_znak {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSkartacniRezim.skar_znakColumn], (ushort)this.tableSkartacniRezim.skar_znakColumn.MaxLength, true);
                }
                set {
                    object objItem = this[this.tableSkartacniRezim.skar_znakColumn];
                    if ((value == null || value.IsNull)) {
                        if ((objItem != global::System.DBNull.Value)) {
                            this[this.tableSkartacniRezim.skar_znakColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string constValue = value.BaseValue;
                        if ((objItem.GetType() != typeof(string) || constValue != (string)objItem)) {
                            this[this.tableSkartacniRezim.skar_znakColumn] = constValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 skar_lhuta {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSkartacniRezim.skar_lhutaColumn]);
                }
                set {
                    object objItem = this[this.tableSkartacniRezim.skar_lhutaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((objItem != global::System.DBNull.Value)) {
                            this[this.tableSkartacniRezim.skar_lhutaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short constValue = value.BaseValue;
                        if ((objItem.GetType() != typeof(short) || constValue != (short)objItem)) {
                            this[this.tableSkartacniRezim.skar_lhutaColumn] = constValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_od {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSkartacniRezim.dat_odColumn]);
                }
                set {
                    object objItem = this[this.tableSkartacniRezim.dat_odColumn];
                    if ((value == null || value.IsNull)) {
                        if ((objItem != global::System.DBNull.Value)) {
                            this[this.tableSkartacniRezim.dat_odColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime constValue = value.BaseValue;
                        if ((objItem.GetType() != typeof(System.DateTime) || constValue != (System.DateTime)objItem)) {
                            this[this.tableSkartacniRezim.dat_odColumn] = constValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_do {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSkartacniRezim.dat_doColumn]);
                }
                set {
                    object objItem = this[this.tableSkartacniRezim.dat_doColumn];
                    if ((value == null || value.IsNull)) {
                        if ((objItem != global::System.DBNull.Value)) {
                            this[this.tableSkartacniRezim.dat_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime constValue = value.BaseValue;
                        if ((objItem.GetType() != typeof(System.DateTime) || constValue != (System.DateTime)objItem)) {
                            this[this.tableSkartacniRezim.dat_doColumn] = constValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 aktivita {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSkartacniRezim.aktivitaColumn]);
                }
                set {
                    object objItem = this[this.tableSkartacniRezim.aktivitaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((objItem != global::System.DBNull.Value)) {
                            this[this.tableSkartacniRezim.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short constValue = value.BaseValue;
                        if ((objItem.GetType() != typeof(short) || constValue != (short)objItem)) {
                            this[this.tableSkartacniRezim.aktivitaColumn] = constValue;
                        }
                    }
                }
            }
            
            [global::Telvovio.General.GLength(50, false)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString aktivita_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSkartacniRezim.aktivita_txtColumn], (ushort)this.tableSkartacniRezim.aktivita_txtColumn.MaxLength, true);
                }
                set {
                    object objItem = this[this.tableSkartacniRezim.aktivita_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if ((objItem != global::System.DBNull.Value)) {
                            this[this.tableSkartacniRezim.aktivita_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string constValue = value.BaseValue;
                        if ((objItem.GetType() != typeof(string) || constValue != (string)objItem)) {
                            this[this.tableSkartacniRezim.aktivita_txtColumn] = constValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSkartacniRezim.dat_zmenaColumn]);
                }
                set {
                    object objItem = this[this.tableSkartacniRezim.dat_zmenaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((objItem != global::System.DBNull.Value)) {
                            this[this.tableSkartacniRezim.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime constValue = value.BaseValue;
                        if ((objItem.GetType() != typeof(System.DateTime) || constValue != (System.DateTime)objItem)) {
                            this[this.tableSkartacniRezim.dat_zmenaColumn] = constValue;
                        }
                    }
                }
            }
            
            [global::Telvovio.General.GLength(12, false)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString zmenu_prov {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSkartacniRezim.zmenu_provColumn], (ushort)this.tableSkartacniRezim.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object objItem = this[this.tableSkartacniRezim.zmenu_provColumn];
                    if ((value == null || value.IsNull)) {
                        if ((objItem != global::System.DBNull.Value)) {
                            this[this.tableSkartacniRezim.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string constValue = value.BaseValue;
                        if ((objItem.GetType() != typeof(string) || constValue != (string)objItem)) {
                            this[this.tableSkartacniRezim.zmenu_provColumn] = constValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 kontrolni_lhuta {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSkartacniRezim.kontrolni_lhutaColumn]);
                }
                set {
                    object objItem = this[this.tableSkartacniRezim.kontrolni_lhutaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((objItem != global::System.DBNull.Value)) {
                            this[this.tableSkartacniRezim.kontrolni_lhutaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short constValue = value.BaseValue;
                        if ((objItem.GetType() != typeof(short) || constValue != (short)objItem)) {
                            this[this.tableSkartacniRezim.kontrolni_lhutaColumn] = constValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 rok_vyrazeni {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSkartacniRezim.rok_vyrazeniColumn]);
                }
                set {
                    object objItem = this[this.tableSkartacniRezim.rok_vyrazeniColumn];
                    if ((value == null || value.IsNull)) {
                        if ((objItem != global::System.DBNull.Value)) {
                            this[this.tableSkartacniRezim.rok_vyrazeniColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short constValue = value.BaseValue;
                        if ((objItem.GetType() != typeof(short) || constValue != (short)objItem)) {
                            this[this.tableSkartacniRezim.rok_vyrazeniColumn] = constValue;
                        }
                    }
                }
            }
            
            [global::Telvovio.General.GLength(4, false)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString lic {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSkartacniRezim.licColumn], (ushort)this.tableSkartacniRezim.licColumn.MaxLength, true);
                }
                set {
                    object objItem = this[this.tableSkartacniRezim.licColumn];
                    if ((value == null || value.IsNull)) {
                        if ((objItem != global::System.DBNull.Value)) {
                            this[this.tableSkartacniRezim.licColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string constValue = value.BaseValue;
                        if ((objItem.GetType() != typeof(string) || constValue != (string)objItem)) {
                            this[this.tableSkartacniRezim.licColumn] = constValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public class SkartacniRezimRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SkartacniRezimRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SkartacniRezimRowChangeEvent(SkartacniRezimRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SkartacniRezimRow Row {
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
        
        public enum ColSkartacniRezim {
            
            ixs_str,
            
            ixs_spu,
            
            zkratka,
            
            nazev,
            
            poznamka,
            
            komentar,
            
            oduvodneni,
            
            skar_znak,
            
            skar_lhuta,
            
            dat_od,
            
            dat_do,
            
            aktivita,
            
            aktivita_txt,
            
            dat_zmena,
            
            zmenu_prov,
            
            kontrolni_lhuta,
            
            rok_vyrazeni,
            
            lic,
        }
    }
}

#pragma warning restore 1591
