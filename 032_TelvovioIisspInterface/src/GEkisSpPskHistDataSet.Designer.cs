namespace Telvovio.Iissp.Interface {
    
    
    
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GEkisSpPskHistDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
    public class GEkisSpPskHistDataSet : global::Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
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
        public GEkisSpPskHistDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GEkisSpPskHistDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            GEkisSpPskHistDataSet cln = ((GEkisSpPskHistDataSet)(base.Clone()));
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
            this.DataSetName = "GEkisSpPskHistDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Iissp.GIisspEkisSpPskHist/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            this.m_ixsxme = "Iissp.GIisspEkisSpPskHist";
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
            GEkisSpPskHistDataSet ds = new GEkisSpPskHistDataSet();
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
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<GEkisSpPskHistDataSet.SeznamRow> {
            
            private global::System.Data.DataColumn columnIdVolani;
            
            private global::System.Data.DataColumn columnVyslVolani;
            
            private global::System.Data.DataColumn columnVyslVolaniTxt;
            
            private global::System.Data.DataColumn columnDatumStart;
            
            private global::System.Data.DataColumn columnDatumEnd;
            
            private global::System.Data.DataColumn columnDatumZmena;
            
            private global::System.Data.DataColumn columnElPodepsano;
            
            private global::System.Data.DataColumn columnMetodaIissp;
            
            private global::System.Data.DataColumn columnMetodaIisspTxt;
            
            private global::System.Data.DataColumn columnZprVyslTypMaximum;
            
            private global::System.Data.DataColumn columnDokladCislo;
            
            private global::System.Data.DataColumn columnDruh;
            
            private global::System.Data.DataColumn columnIdExt;
            
            private global::System.Data.DataColumn columnDatumOd;
            
            private global::System.Data.DataColumn columnDatum;
            
            private global::System.Data.DataColumn columnZprVyslPolozkaPoradi;
            
            private global::System.Data.DataColumn columnZprVyslPolozkaTyp;
            
            private global::System.Data.DataColumn columnZprVyslPolozkaId;
            
            private global::System.Data.DataColumn columnZprVyslPolozkaText;
            
            private global::System.Data.DataColumn columnTextChyby;
            
            private global::System.Data.DataColumn columnTypChybyExp;
            
            private global::System.Data.DataColumn columnKodChybyExp;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdVolaniColumn {
                get {
                    return this.columnIdVolani;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VyslVolaniColumn {
                get {
                    return this.columnVyslVolani;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VyslVolaniTxtColumn {
                get {
                    return this.columnVyslVolaniTxt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DatumStartColumn {
                get {
                    return this.columnDatumStart;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DatumEndColumn {
                get {
                    return this.columnDatumEnd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DatumZmenaColumn {
                get {
                    return this.columnDatumZmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ElPodepsanoColumn {
                get {
                    return this.columnElPodepsano;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MetodaIisspColumn {
                get {
                    return this.columnMetodaIissp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MetodaIisspTxtColumn {
                get {
                    return this.columnMetodaIisspTxt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZprVyslTypMaximumColumn {
                get {
                    return this.columnZprVyslTypMaximum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DokladCisloColumn {
                get {
                    return this.columnDokladCislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DruhColumn {
                get {
                    return this.columnDruh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdExtColumn {
                get {
                    return this.columnIdExt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DatumOdColumn {
                get {
                    return this.columnDatumOd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DatumColumn {
                get {
                    return this.columnDatum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZprVyslPolozkaPoradiColumn {
                get {
                    return this.columnZprVyslPolozkaPoradi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZprVyslPolozkaTypColumn {
                get {
                    return this.columnZprVyslPolozkaTyp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZprVyslPolozkaIdColumn {
                get {
                    return this.columnZprVyslPolozkaId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZprVyslPolozkaTextColumn {
                get {
                    return this.columnZprVyslPolozkaText;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TextChybyColumn {
                get {
                    return this.columnTextChyby;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypChybyExpColumn {
                get {
                    return this.columnTypChybyExp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KodChybyExpColumn {
                get {
                    return this.columnKodChybyExp;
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
                this.columnIdVolani = base.Columns["IdVolani"];
                this.columnVyslVolani = base.Columns["VyslVolani"];
                this.columnVyslVolaniTxt = base.Columns["VyslVolaniTxt"];
                this.columnDatumStart = base.Columns["DatumStart"];
                this.columnDatumEnd = base.Columns["DatumEnd"];
                this.columnDatumZmena = base.Columns["DatumZmena"];
                this.columnElPodepsano = base.Columns["ElPodepsano"];
                this.columnMetodaIissp = base.Columns["MetodaIissp"];
                this.columnMetodaIisspTxt = base.Columns["MetodaIisspTxt"];
                this.columnZprVyslTypMaximum = base.Columns["ZprVyslTypMaximum"];
                this.columnDokladCislo = base.Columns["DokladCislo"];
                this.columnDruh = base.Columns["Druh"];
                this.columnIdExt = base.Columns["IdExt"];
                this.columnDatumOd = base.Columns["DatumOd"];
                this.columnDatum = base.Columns["Datum"];
                this.columnZprVyslPolozkaPoradi = base.Columns["ZprVyslPolozkaPoradi"];
                this.columnZprVyslPolozkaTyp = base.Columns["ZprVyslPolozkaTyp"];
                this.columnZprVyslPolozkaId = base.Columns["ZprVyslPolozkaId"];
                this.columnZprVyslPolozkaText = base.Columns["ZprVyslPolozkaText"];
                this.columnTextChyby = base.Columns["TextChyby"];
                this.columnTypChybyExp = base.Columns["TypChybyExp"];
                this.columnKodChybyExp = base.Columns["KodChybyExp"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnIdVolani = new global::System.Data.DataColumn("IdVolani", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdVolani);
                this.columnVyslVolani = new global::System.Data.DataColumn("VyslVolani", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVyslVolani);
                this.columnVyslVolaniTxt = new global::System.Data.DataColumn("VyslVolaniTxt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVyslVolaniTxt);
                this.columnDatumStart = new global::System.Data.DataColumn("DatumStart", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumStart);
                this.columnDatumEnd = new global::System.Data.DataColumn("DatumEnd", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumEnd);
                this.columnDatumZmena = new global::System.Data.DataColumn("DatumZmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumZmena);
                this.columnElPodepsano = new global::System.Data.DataColumn("ElPodepsano", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElPodepsano);
                this.columnMetodaIissp = new global::System.Data.DataColumn("MetodaIissp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMetodaIissp);
                this.columnMetodaIisspTxt = new global::System.Data.DataColumn("MetodaIisspTxt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMetodaIisspTxt);
                this.columnZprVyslTypMaximum = new global::System.Data.DataColumn("ZprVyslTypMaximum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZprVyslTypMaximum);
                this.columnDokladCislo = new global::System.Data.DataColumn("DokladCislo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDokladCislo);
                this.columnDruh = new global::System.Data.DataColumn("Druh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDruh);
                this.columnIdExt = new global::System.Data.DataColumn("IdExt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdExt);
                this.columnDatumOd = new global::System.Data.DataColumn("DatumOd", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumOd);
                this.columnDatum = new global::System.Data.DataColumn("Datum", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatum);
                this.columnZprVyslPolozkaPoradi = new global::System.Data.DataColumn("ZprVyslPolozkaPoradi", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZprVyslPolozkaPoradi);
                this.columnZprVyslPolozkaTyp = new global::System.Data.DataColumn("ZprVyslPolozkaTyp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZprVyslPolozkaTyp);
                this.columnZprVyslPolozkaId = new global::System.Data.DataColumn("ZprVyslPolozkaId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZprVyslPolozkaId);
                this.columnZprVyslPolozkaText = new global::System.Data.DataColumn("ZprVyslPolozkaText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZprVyslPolozkaText);
                this.columnTextChyby = new global::System.Data.DataColumn("TextChyby", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTextChyby);
                this.columnTypChybyExp = new global::System.Data.DataColumn("TypChybyExp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypChybyExp);
                this.columnKodChybyExp = new global::System.Data.DataColumn("KodChybyExp", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKodChybyExp);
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
                GEkisSpPskHistDataSet ds = new GEkisSpPskHistDataSet();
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
            public SeznamRow AddSeznamRow(Telvovio.General.GInt32 IdVolani, Telvovio.General.GInt16 VyslVolani, Telvovio.General.GString VyslVolaniTxt, Telvovio.General.GDate DatumStart, Telvovio.General.GDate DatumEnd, Telvovio.General.GDate DatumZmena, Telvovio.General.GInt16 ElPodepsano, Telvovio.General.GInt16 MetodaIissp, Telvovio.General.GString MetodaIisspTxt, Telvovio.General.GString ZprVyslTypMaximum, Telvovio.General.GString DokladCislo, Telvovio.General.GString Druh, Telvovio.General.GString IdExt, Telvovio.General.GDate DatumOd, Telvovio.General.GDate Datum, Telvovio.General.GInt32 ZprVyslPolozkaPoradi, Telvovio.General.GString ZprVyslPolozkaTyp, Telvovio.General.GString ZprVyslPolozkaId, Telvovio.General.GString ZprVyslPolozkaText, Telvovio.General.GString TextChyby, Telvovio.General.GString TypChybyExp, Telvovio.General.GInt32 KodChybyExp) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[22];
                if ((IdVolani != null)) {
                    columnValuesArray[0] = ((Telvovio.General.GDbType)(IdVolani)).DbValue;
                }
                if ((VyslVolani != null)) {
                    columnValuesArray[1] = ((Telvovio.General.GDbType)(VyslVolani)).DbValue;
                }
                if ((VyslVolaniTxt != null)) {
                    columnValuesArray[2] = ((Telvovio.General.GDbType)(VyslVolaniTxt)).DbValue;
                }
                if ((DatumStart != null)) {
                    columnValuesArray[3] = DatumStart.DbValue;
                }
                if ((DatumEnd != null)) {
                    columnValuesArray[4] = DatumEnd.DbValue;
                }
                if ((DatumZmena != null)) {
                    columnValuesArray[5] = DatumZmena.DbValue;
                }
                if ((ElPodepsano != null)) {
                    columnValuesArray[6] = ((Telvovio.General.GDbType)(ElPodepsano)).DbValue;
                }
                if ((MetodaIissp != null)) {
                    columnValuesArray[7] = ((Telvovio.General.GDbType)(MetodaIissp)).DbValue;
                }
                if ((MetodaIisspTxt != null)) {
                    columnValuesArray[8] = ((Telvovio.General.GDbType)(MetodaIisspTxt)).DbValue;
                }
                if ((ZprVyslTypMaximum != null)) {
                    columnValuesArray[9] = ((Telvovio.General.GDbType)(ZprVyslTypMaximum)).DbValue;
                }
                if ((DokladCislo != null)) {
                    columnValuesArray[10] = ((Telvovio.General.GDbType)(DokladCislo)).DbValue;
                }
                if ((Druh != null)) {
                    columnValuesArray[11] = ((Telvovio.General.GDbType)(Druh)).DbValue;
                }
                if ((IdExt != null)) {
                    columnValuesArray[12] = ((Telvovio.General.GDbType)(IdExt)).DbValue;
                }
                if ((DatumOd != null)) {
                    columnValuesArray[13] = DatumOd.DbValue;
                }
                if ((Datum != null)) {
                    columnValuesArray[14] = Datum.DbValue;
                }
                if ((ZprVyslPolozkaPoradi != null)) {
                    columnValuesArray[15] = ((Telvovio.General.GDbType)(ZprVyslPolozkaPoradi)).DbValue;
                }
                if ((ZprVyslPolozkaTyp != null)) {
                    columnValuesArray[16] = ((Telvovio.General.GDbType)(ZprVyslPolozkaTyp)).DbValue;
                }
                if ((ZprVyslPolozkaId != null)) {
                    columnValuesArray[17] = ((Telvovio.General.GDbType)(ZprVyslPolozkaId)).DbValue;
                }
                if ((ZprVyslPolozkaText != null)) {
                    columnValuesArray[18] = ((Telvovio.General.GDbType)(ZprVyslPolozkaText)).DbValue;
                }
                if ((TextChyby != null)) {
                    columnValuesArray[19] = ((Telvovio.General.GDbType)(TextChyby)).DbValue;
                }
                if ((TypChybyExp != null)) {
                    columnValuesArray[20] = ((Telvovio.General.GDbType)(TypChybyExp)).DbValue;
                }
                if ((KodChybyExp != null)) {
                    columnValuesArray[21] = ((Telvovio.General.GDbType)(KodChybyExp)).DbValue;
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
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public class SeznamRow : global::Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamDataTable tableSeznam;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 IdVolani {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.IdVolaniColumn]);
                }
                set {
                    object value_old = this[this.tableSeznam.IdVolaniColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((value_old != global::System.DBNull.Value)) {
                            this[this.tableSeznam.IdVolaniColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int value_new = value.BaseValue;
                        if (((value_old.GetType() != typeof(int)) 
                                    || (value_new != ((int)(value_old))))) {
                            this[this.tableSeznam.IdVolaniColumn] = value_new;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 VyslVolani {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.VyslVolaniColumn]);
                }
                set {
                    object value_old = this[this.tableSeznam.VyslVolaniColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((value_old != global::System.DBNull.Value)) {
                            this[this.tableSeznam.VyslVolaniColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short value_new = value.BaseValue;
                        if (((value_old.GetType() != typeof(short)) 
                                    || (value_new != ((short)(value_old))))) {
                            this[this.tableSeznam.VyslVolaniColumn] = value_new;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString VyslVolaniTxt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.VyslVolaniTxtColumn], (ushort)(this.tableSeznam.VyslVolaniTxtColumn.MaxLength), true);
                }
                set {
                    object value_old = this[this.tableSeznam.VyslVolaniTxtColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((value_old != global::System.DBNull.Value)) {
                            this[this.tableSeznam.VyslVolaniTxtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_new = value.BaseValue;
                        if (((value_old.GetType() != typeof(string)) 
                                    || (value_new != ((string)(value_old))))) {
                            this[this.tableSeznam.VyslVolaniTxtColumn] = value_new;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate DatumStart {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.DatumStartColumn]);
                }
                set {
                    object value_old = this[this.tableSeznam.DatumStartColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((value_old != global::System.DBNull.Value)) {
                            this[this.tableSeznam.DatumStartColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime value_new = value.BaseValue;
                        if (((value_old.GetType() != typeof(global::System.DateTime)) 
                                    || (value_new != ((global::System.DateTime)(value_old))))) {
                            this[this.tableSeznam.DatumStartColumn] = value_new;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate DatumEnd {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.DatumEndColumn]);
                }
                set {
                    object value_old = this[this.tableSeznam.DatumEndColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((value_old != global::System.DBNull.Value)) {
                            this[this.tableSeznam.DatumEndColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime value_new = value.BaseValue;
                        if (((value_old.GetType() != typeof(global::System.DateTime)) 
                                    || (value_new != ((global::System.DateTime)(value_old))))) {
                            this[this.tableSeznam.DatumEndColumn] = value_new;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate DatumZmena {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.DatumZmenaColumn]);
                }
                set {
                    object value_old = this[this.tableSeznam.DatumZmenaColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((value_old != global::System.DBNull.Value)) {
                            this[this.tableSeznam.DatumZmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime value_new = value.BaseValue;
                        if (((value_old.GetType() != typeof(global::System.DateTime)) 
                                    || (value_new != ((global::System.DateTime)(value_old))))) {
                            this[this.tableSeznam.DatumZmenaColumn] = value_new;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 ElPodepsano {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.ElPodepsanoColumn]);
                }
                set {
                    object value_old = this[this.tableSeznam.ElPodepsanoColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((value_old != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ElPodepsanoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short value_new = value.BaseValue;
                        if (((value_old.GetType() != typeof(short)) 
                                    || (value_new != ((short)(value_old))))) {
                            this[this.tableSeznam.ElPodepsanoColumn] = value_new;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 MetodaIissp {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.MetodaIisspColumn]);
                }
                set {
                    object value_old = this[this.tableSeznam.MetodaIisspColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((value_old != global::System.DBNull.Value)) {
                            this[this.tableSeznam.MetodaIisspColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short value_new = value.BaseValue;
                        if (((value_old.GetType() != typeof(short)) 
                                    || (value_new != ((short)(value_old))))) {
                            this[this.tableSeznam.MetodaIisspColumn] = value_new;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString MetodaIisspTxt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.MetodaIisspTxtColumn], (ushort)(this.tableSeznam.MetodaIisspTxtColumn.MaxLength), true);
                }
                set {
                    object value_old = this[this.tableSeznam.MetodaIisspTxtColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((value_old != global::System.DBNull.Value)) {
                            this[this.tableSeznam.MetodaIisspTxtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_new = value.BaseValue;
                        if (((value_old.GetType() != typeof(string)) 
                                    || (value_new != ((string)(value_old))))) {
                            this[this.tableSeznam.MetodaIisspTxtColumn] = value_new;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ZprVyslTypMaximum {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ZprVyslTypMaximumColumn], (ushort)(this.tableSeznam.ZprVyslTypMaximumColumn.MaxLength), true);
                }
                set {
                    object value_old = this[this.tableSeznam.ZprVyslTypMaximumColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((value_old != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ZprVyslTypMaximumColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_new = value.BaseValue;
                        if (((value_old.GetType() != typeof(string)) 
                                    || (value_new != ((string)(value_old))))) {
                            this[this.tableSeznam.ZprVyslTypMaximumColumn] = value_new;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString DokladCislo {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.DokladCisloColumn], (ushort)(this.tableSeznam.DokladCisloColumn.MaxLength), true);
                }
                set {
                    object value_old = this[this.tableSeznam.DokladCisloColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((value_old != global::System.DBNull.Value)) {
                            this[this.tableSeznam.DokladCisloColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_new = value.BaseValue;
                        if (((value_old.GetType() != typeof(string)) 
                                    || (value_new != ((string)(value_old))))) {
                            this[this.tableSeznam.DokladCisloColumn] = value_new;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString Druh {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.DruhColumn], (ushort)(this.tableSeznam.DruhColumn.MaxLength), true);
                }
                set {
                    object value_old = this[this.tableSeznam.DruhColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((value_old != global::System.DBNull.Value)) {
                            this[this.tableSeznam.DruhColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_new = value.BaseValue;
                        if (((value_old.GetType() != typeof(string)) 
                                    || (value_new != ((string)(value_old))))) {
                            this[this.tableSeznam.DruhColumn] = value_new;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString IdExt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.IdExtColumn], (ushort)(this.tableSeznam.IdExtColumn.MaxLength), true);
                }
                set {
                    object value_old = this[this.tableSeznam.IdExtColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((value_old != global::System.DBNull.Value)) {
                            this[this.tableSeznam.IdExtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_new = value.BaseValue;
                        if (((value_old.GetType() != typeof(string)) 
                                    || (value_new != ((string)(value_old))))) {
                            this[this.tableSeznam.IdExtColumn] = value_new;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate DatumOd {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.DatumOdColumn]);
                }
                set {
                    object value_old = this[this.tableSeznam.DatumOdColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((value_old != global::System.DBNull.Value)) {
                            this[this.tableSeznam.DatumOdColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime value_new = value.BaseValue;
                        if (((value_old.GetType() != typeof(global::System.DateTime)) 
                                    || (value_new != ((global::System.DateTime)(value_old))))) {
                            this[this.tableSeznam.DatumOdColumn] = value_new;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate Datum {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.DatumColumn]);
                }
                set {
                    object value_old = this[this.tableSeznam.DatumColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((value_old != global::System.DBNull.Value)) {
                            this[this.tableSeznam.DatumColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime value_new = value.BaseValue;
                        if (((value_old.GetType() != typeof(global::System.DateTime)) 
                                    || (value_new != ((global::System.DateTime)(value_old))))) {
                            this[this.tableSeznam.DatumColumn] = value_new;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 ZprVyslPolozkaPoradi {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.ZprVyslPolozkaPoradiColumn]);
                }
                set {
                    object value_old = this[this.tableSeznam.ZprVyslPolozkaPoradiColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((value_old != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ZprVyslPolozkaPoradiColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int value_new = value.BaseValue;
                        if (((value_old.GetType() != typeof(int)) 
                                    || (value_new != ((int)(value_old))))) {
                            this[this.tableSeznam.ZprVyslPolozkaPoradiColumn] = value_new;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ZprVyslPolozkaTyp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ZprVyslPolozkaTypColumn], (ushort)(this.tableSeznam.ZprVyslPolozkaTypColumn.MaxLength), true);
                }
                set {
                    object value_old = this[this.tableSeznam.ZprVyslPolozkaTypColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((value_old != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ZprVyslPolozkaTypColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_new = value.BaseValue;
                        if (((value_old.GetType() != typeof(string)) 
                                    || (value_new != ((string)(value_old))))) {
                            this[this.tableSeznam.ZprVyslPolozkaTypColumn] = value_new;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ZprVyslPolozkaId {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ZprVyslPolozkaIdColumn], (ushort)(this.tableSeznam.ZprVyslPolozkaIdColumn.MaxLength), true);
                }
                set {
                    object value_old = this[this.tableSeznam.ZprVyslPolozkaIdColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((value_old != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ZprVyslPolozkaIdColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_new = value.BaseValue;
                        if (((value_old.GetType() != typeof(string)) 
                                    || (value_new != ((string)(value_old))))) {
                            this[this.tableSeznam.ZprVyslPolozkaIdColumn] = value_new;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ZprVyslPolozkaText {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ZprVyslPolozkaTextColumn], (ushort)(this.tableSeznam.ZprVyslPolozkaTextColumn.MaxLength), true);
                }
                set {
                    object value_old = this[this.tableSeznam.ZprVyslPolozkaTextColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((value_old != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ZprVyslPolozkaTextColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_new = value.BaseValue;
                        if (((value_old.GetType() != typeof(string)) 
                                    || (value_new != ((string)(value_old))))) {
                            this[this.tableSeznam.ZprVyslPolozkaTextColumn] = value_new;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString TextChyby {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.TextChybyColumn], (ushort)(this.tableSeznam.TextChybyColumn.MaxLength), true);
                }
                set {
                    object value_old = this[this.tableSeznam.TextChybyColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((value_old != global::System.DBNull.Value)) {
                            this[this.tableSeznam.TextChybyColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_new = value.BaseValue;
                        if (((value_old.GetType() != typeof(string)) 
                                    || (value_new != ((string)(value_old))))) {
                            this[this.tableSeznam.TextChybyColumn] = value_new;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString TypChybyExp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.TypChybyExpColumn], (ushort)(this.tableSeznam.TypChybyExpColumn.MaxLength), true);
                }
                set {
                    object value_old = this[this.tableSeznam.TypChybyExpColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((value_old != global::System.DBNull.Value)) {
                            this[this.tableSeznam.TypChybyExpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_new = value.BaseValue;
                        if (((value_old.GetType() != typeof(string)) 
                                    || (value_new != ((string)(value_old))))) {
                            this[this.tableSeznam.TypChybyExpColumn] = value_new;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 KodChybyExp {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.KodChybyExpColumn]);
                }
                set {
                    object value_old = this[this.tableSeznam.KodChybyExpColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((value_old != global::System.DBNull.Value)) {
                            this[this.tableSeznam.KodChybyExpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int value_new = value.BaseValue;
                        if (((value_old.GetType() != typeof(int)) 
                                    || (value_new != ((int)(value_old))))) {
                            this[this.tableSeznam.KodChybyExpColumn] = value_new;
                        }
                    }
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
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
        
        public enum ColSeznam {
            
            IdVolani = 0,
            
            VyslVolani = 1,
            
            VyslVolaniTxt = 2,
            
            DatumStart = 3,
            
            DatumEnd = 4,
            
            DatumZmena = 5,
            
            ElPodepsano = 6,
            
            MetodaIissp = 7,
            
            MetodaIisspTxt = 8,
            
            ZprVyslTypMaximum = 9,
            
            DokladCislo = 10,
            
            Druh = 11,
            
            IdExt = 12,
            
            DatumOd = 13,
            
            Datum = 14,
            
            ZprVyslPolozkaPoradi = 15,
            
            ZprVyslPolozkaTyp = 16,
            
            ZprVyslPolozkaId = 17,
            
            ZprVyslPolozkaText = 18,
            
            TextChyby = 19,
            
            TypChybyExp = 20,
            
            KodChybyExp = 21,
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}

#pragma warning restore 1591
