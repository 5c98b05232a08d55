namespace Telvovio.Gin.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamSegmentuBudovDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class SeznamSegmentuBudovDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {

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
        public SeznamSegmentuBudovDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamSegmentuBudovDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            SeznamSegmentuBudovDataSet cln = ((SeznamSegmentuBudovDataSet)(base.Clone()));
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
            base.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamSegmentuBudovDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Gin.GGinGinssbu/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);

            m_ixsxme = "Gin.GGinGinssbu";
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
            SeznamSegmentuBudovDataSet ds = new SeznamSegmentuBudovDataSet();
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

        public enum ColSeznam {
            ico = 0,
            budova_kod = 1,
            segment_kod = 2,
            segment_naz = 3,
            patro = 4,
            poznamka = 5,
            ixs_esu_uziv = 6,
            ixs_esu_spr = 7,
            plocha = 8,
            segment_druh = 9,
            kod_vyu = 10,
            aktivita = 11,
            aktivita_txt = 12,
            dat_zmena = 13,
            zmenu_prov = 14,
            id_kod = 15,
            ixs_lpc = 16
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {

            private global::System.Data.DataColumn columnico;
            
            private global::System.Data.DataColumn columnbudova_kod;
            
            private global::System.Data.DataColumn columnsegment_kod;
            
            private global::System.Data.DataColumn columnsegment_naz;
            
            private global::System.Data.DataColumn columnpatro;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            private global::System.Data.DataColumn columnixs_esu_uziv;
            
            private global::System.Data.DataColumn columnixs_esu_spr;
            
            private global::System.Data.DataColumn columnplocha;
            
            private global::System.Data.DataColumn columnsegment_druh;
            
            private global::System.Data.DataColumn columnkod_vyu;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columnaktivita_txt;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnid_kod;
            
            private global::System.Data.DataColumn columnixs_lpc;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn icoColumn {
                get {
                    return this.columnico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn budova_kodColumn {
                get {
                    return this.columnbudova_kod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn segment_kodColumn {
                get {
                    return this.columnsegment_kod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn segment_nazColumn {
                get {
                    return this.columnsegment_naz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn patroColumn {
                get {
                    return this.columnpatro;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esu_uzivColumn {
                get {
                    return this.columnixs_esu_uziv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esu_sprColumn {
                get {
                    return this.columnixs_esu_spr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn plochaColumn {
                get {
                    return this.columnplocha;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn segment_druhColumn {
                get {
                    return this.columnsegment_druh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kod_vyuColumn {
                get {
                    return this.columnkod_vyu;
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
            public global::System.Data.DataColumn id_kodColumn {
                get {
                    return this.columnid_kod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_lpcColumn {
                get {
                    return this.columnixs_lpc;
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
            public SeznamRow FindByicobudova_kodsegment_kod(string ico, string budova_kod, string segment_kod) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ico,
                            budova_kod,
                            segment_kod})));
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
                this.columnico = base.Columns["ico"];
                this.columnbudova_kod = base.Columns["budova_kod"];
                this.columnsegment_kod = base.Columns["segment_kod"];
                this.columnsegment_naz = base.Columns["segment_naz"];
                this.columnpatro = base.Columns["patro"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnixs_esu_uziv = base.Columns["ixs_esu_uziv"];
                this.columnixs_esu_spr = base.Columns["ixs_esu_spr"];
                this.columnplocha = base.Columns["plocha"];
                this.columnsegment_druh = base.Columns["segment_druh"];
                this.columnkod_vyu = base.Columns["kod_vyu"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnaktivita_txt = base.Columns["aktivita_txt"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnid_kod = base.Columns["id_kod"];
                this.columnixs_lpc = base.Columns["ixs_lpc"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnico = new global::System.Data.DataColumn("ico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                this.columnbudova_kod = new global::System.Data.DataColumn("budova_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbudova_kod);
                this.columnsegment_kod = new global::System.Data.DataColumn("segment_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsegment_kod);
                this.columnsegment_naz = new global::System.Data.DataColumn("segment_naz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsegment_naz);
                this.columnpatro = new global::System.Data.DataColumn("patro", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpatro);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnixs_esu_uziv = new global::System.Data.DataColumn("ixs_esu_uziv", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu_uziv);
                this.columnixs_esu_spr = new global::System.Data.DataColumn("ixs_esu_spr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu_spr);
                this.columnplocha = new global::System.Data.DataColumn("plocha", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnplocha);
                this.columnsegment_druh = new global::System.Data.DataColumn("segment_druh", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsegment_druh);
                this.columnkod_vyu = new global::System.Data.DataColumn("kod_vyu", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkod_vyu);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnaktivita_txt = new global::System.Data.DataColumn("aktivita_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita_txt);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnid_kod = new global::System.Data.DataColumn("id_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_kod);
                this.columnixs_lpc = new global::System.Data.DataColumn("ixs_lpc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_lpc);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnico,
                                this.columnbudova_kod,
                                this.columnsegment_kod}, true));
                this.columnico.AllowDBNull = false;
                this.columnico.MaxLength = 10;
                this.columnbudova_kod.AllowDBNull = false;
                this.columnbudova_kod.MaxLength = 8;
                this.columnsegment_kod.AllowDBNull = false;
                this.columnsegment_kod.MaxLength = 8;
                this.columnsegment_naz.MaxLength = 50;
                this.columnpatro.MaxLength = 10;
                this.columnpoznamka.MaxLength = 254;
                this.columnixs_esu_uziv.MaxLength = 12;
                this.columnixs_esu_spr.MaxLength = 12;
                this.columnplocha.AllowDBNull = false;
                this.columnsegment_druh.AllowDBNull = false;
                this.columnkod_vyu.AllowDBNull = false;
                this.columnaktivita.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnid_kod.MaxLength = 12;
                this.columnixs_lpc.AllowDBNull = false;
                this.columnixs_lpc.MaxLength = 12;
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
                SeznamSegmentuBudovDataSet ds = new SeznamSegmentuBudovDataSet();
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
            
            public global::Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                get {
                    return new global::Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(global::Telvovio.General.GString ico, global::Telvovio.General.GString budova_kod, global::Telvovio.General.GString segment_kod, global::Telvovio.General.GString segment_naz, global::Telvovio.General.GString patro, global::Telvovio.General.GString poznamka, global::Telvovio.General.GString ixs_esu_uziv, global::Telvovio.General.GString ixs_esu_spr, global::Telvovio.General.GDecimal plocha, global::Telvovio.General.GInt16 segment_druh, global::Telvovio.General.GInt16 kod_vyu, global::Telvovio.General.GInt16 aktivita, global::Telvovio.General.GString aktivita_txt, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GString zmenu_prov, global::Telvovio.General.GString id_kod, global::Telvovio.General.GString ixs_lpc) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ico == null) ? null : ((global::Telvovio.General.GDbType)ico).DbValue),
                        ((budova_kod == null) ? null : ((global::Telvovio.General.GDbType)budova_kod).DbValue),
                        ((segment_kod == null) ? null : ((global::Telvovio.General.GDbType)segment_kod).DbValue),
                        ((segment_naz == null) ? null : ((global::Telvovio.General.GDbType)segment_naz).DbValue),
                        ((patro == null) ? null : ((global::Telvovio.General.GDbType)patro).DbValue),
                        ((poznamka == null) ? null : ((global::Telvovio.General.GDbType)poznamka).DbValue),
                        ((ixs_esu_uziv == null) ? null : ((global::Telvovio.General.GDbType)ixs_esu_uziv).DbValue),
                        ((ixs_esu_spr == null) ? null : ((global::Telvovio.General.GDbType)ixs_esu_spr).DbValue),
                        ((plocha == null) ? null : ((global::Telvovio.General.GDbType)plocha).DbValue),
                        ((segment_druh == null) ? null : ((global::Telvovio.General.GDbType)segment_druh).DbValue),
                        ((kod_vyu == null) ? null : ((global::Telvovio.General.GDbType)kod_vyu).DbValue),
                        ((aktivita == null) ? null : ((global::Telvovio.General.GDbType)aktivita).DbValue),
                        ((aktivita_txt == null) ? null : ((global::Telvovio.General.GDbType)aktivita_txt).DbValue),
                        ((dat_zmena == null) ? null : ((global::Telvovio.General.GDbType)dat_zmena).DbValue),
                        ((zmenu_prov == null) ? null : ((global::Telvovio.General.GDbType)zmenu_prov).DbValue),
                        ((id_kod == null) ? null : ((global::Telvovio.General.GDbType)id_kod).DbValue),
                        ((ixs_lpc == null) ? null : ((global::Telvovio.General.GDbType)ixs_lpc).DbValue)};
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
            
            public virtual new global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamDataTable tableSeznam;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(10, 0)]
            public global::Telvovio.General.GString ico {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.icoColumn], ((ushort)(this.tableSeznam.icoColumn.MaxLength)), true);
                }
                set {
                    object v = this[this.tableSeznam.icoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.icoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newV = value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (newV != ((string)(v))))) {
                            this[this.tableSeznam.icoColumn] = newV;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(8, 0)]
            public global::Telvovio.General.GString budova_kod {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.budova_kodColumn], ((ushort)(this.tableSeznam.budova_kodColumn.MaxLength)), true);
                }
                set {
                    object v = this[this.tableSeznam.budova_kodColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.budova_kodColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newV = value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (newV != ((string)(v))))) {
                            this[this.tableSeznam.budova_kodColumn] = newV;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(8, 0)]
            public global::Telvovio.General.GString segment_kod {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.segment_kodColumn], ((ushort)(this.tableSeznam.segment_kodColumn.MaxLength)), true);
                }
                set {
                    object v = this[this.tableSeznam.segment_kodColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.segment_kodColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newV = value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (newV != ((string)(v))))) {
                            this[this.tableSeznam.segment_kodColumn] = newV;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString segment_naz {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.segment_nazColumn], ((ushort)(this.tableSeznam.segment_nazColumn.MaxLength)), true);
                }
                set {
                    object v = this[this.tableSeznam.segment_nazColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.segment_nazColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newV = value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (newV != ((string)(v))))) {
                            this[this.tableSeznam.segment_nazColumn] = newV;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(10, 0)]
            public global::Telvovio.General.GString patro {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.patroColumn], ((ushort)(this.tableSeznam.patroColumn.MaxLength)), true);
                }
                set {
                    object v = this[this.tableSeznam.patroColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.patroColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newV = value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (newV != ((string)(v))))) {
                            this[this.tableSeznam.patroColumn] = newV;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString poznamka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.poznamkaColumn], ((ushort)(this.tableSeznam.poznamkaColumn.MaxLength)), true);
                }
                set {
                    object v = this[this.tableSeznam.poznamkaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.poznamkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newV = value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (newV != ((string)(v))))) {
                            this[this.tableSeznam.poznamkaColumn] = newV;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_esu_uziv {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_esu_uzivColumn], ((ushort)(this.tableSeznam.ixs_esu_uzivColumn.MaxLength)), true);
                }
                set {
                    object v = this[this.tableSeznam.ixs_esu_uzivColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_esu_uzivColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newV = value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (newV != ((string)(v))))) {
                            this[this.tableSeznam.ixs_esu_uzivColumn] = newV;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_esu_spr {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_esu_sprColumn], ((ushort)(this.tableSeznam.ixs_esu_sprColumn.MaxLength)), true);
                }
                set {
                    object v = this[this.tableSeznam.ixs_esu_sprColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_esu_sprColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newV = value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (newV != ((string)(v))))) {
                            this[this.tableSeznam.ixs_esu_sprColumn] = newV;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal plocha {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tableSeznam.plochaColumn]);
                }
                set {
                    object v = this[this.tableSeznam.plochaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.plochaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal newV = value.BaseValue;
                        if (((v.GetType() != typeof(decimal)) 
                                    || (newV != ((decimal)(v))))) {
                            this[this.tableSeznam.plochaColumn] = newV;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 segment_druh {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.segment_druhColumn]);
                }
                set {
                    object v = this[this.tableSeznam.segment_druhColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.segment_druhColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newV = value.BaseValue;
                        if (((v.GetType() != typeof(short)) 
                                    || (newV != ((short)(v))))) {
                            this[this.tableSeznam.segment_druhColumn] = newV;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 kod_vyu {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.kod_vyuColumn]);
                }
                set {
                    object v = this[this.tableSeznam.kod_vyuColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.kod_vyuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newV = value.BaseValue;
                        if (((v.GetType() != typeof(short)) 
                                    || (newV != ((short)(v))))) {
                            this[this.tableSeznam.kod_vyuColumn] = newV;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 aktivita {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
                }
                set {
                    object v = this[this.tableSeznam.aktivitaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newV = value.BaseValue;
                        if (((v.GetType() != typeof(short)) 
                                    || (newV != ((short)(v))))) {
                            this[this.tableSeznam.aktivitaColumn] = newV;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString aktivita_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.aktivita_txtColumn], ((ushort)(this.tableSeznam.aktivita_txtColumn.MaxLength)), true);
                }
                set {
                    object v = this[this.tableSeznam.aktivita_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.aktivita_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newV = value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (newV != ((string)(v))))) {
                            this[this.tableSeznam.aktivita_txtColumn] = newV;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object v = this[this.tableSeznam.dat_zmenaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newV = value.BaseValue;
                        if (((v.GetType() != typeof(global::System.DateTime)) 
                                    || (newV != ((global::System.DateTime)(v))))) {
                            this[this.tableSeznam.dat_zmenaColumn] = newV;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString zmenu_prov {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], ((ushort)(this.tableSeznam.zmenu_provColumn.MaxLength)), true);
                }
                set {
                    object v = this[this.tableSeznam.zmenu_provColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newV = value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (newV != ((string)(v))))) {
                            this[this.tableSeznam.zmenu_provColumn] = newV;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString id_kod {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.id_kodColumn], ((ushort)(this.tableSeznam.id_kodColumn.MaxLength)), true);
                }
                set {
                    object v = this[this.tableSeznam.id_kodColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.id_kodColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newV = value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (newV != ((string)(v))))) {
                            this[this.tableSeznam.id_kodColumn] = newV;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_lpc {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_lpcColumn], ((ushort)(this.tableSeznam.ixs_lpcColumn.MaxLength)), true);
                }
                set {
                    object v = this[this.tableSeznam.ixs_lpcColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_lpcColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newV = value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (newV != ((string)(v))))) {
                            this[this.tableSeznam.ixs_lpcColumn] = newV;
                        }
                    }
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
        
        /// <summary>
        ///Row event argument class
        ///</summary>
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
    }
}
