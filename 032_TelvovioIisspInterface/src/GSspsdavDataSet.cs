namespace Telvovio.Iissp.Interface {
    using System;
    using System.Data;
    using System.Xml;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.Globalization;


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    [XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [XmlRootAttribute("GSspsdavDataSet")]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class GSspsdavDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
    
        private SeznamDataTable tableSeznam;

        private SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [DebuggerNonUserCodeAttribute()]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }
        
        [DebuggerNonUserCodeAttribute()]
        [BrowsableAttribute(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [DebuggerNonUserCodeAttribute()]
        public GSspsdavDataSet() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [DebuggerNonUserCodeAttribute()]
        protected GSspsdavDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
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
                this.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GSspsdavDataSet cln = ((GSspsdavDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                DataSet ds = new DataSet();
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
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [DebuggerNonUserCodeAttribute()]
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }
        
        [DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            base.UpdateFromNamespace(true);
        }
        
        [DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GSspsdavDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Iissp.GIisspSspsdav/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            this.m_ixsxme = "Iissp.GIisspSspsdav";
            this.m_xmeta_ver = ((short)(1));
            this.m_xmeta_subver = ((short)(0));
        }
        
        [DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [DebuggerNonUserCodeAttribute()]
        public static System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(System.Xml.Schema.XmlSchemaSet xs) {
            GSspsdavDataSet ds = new GSspsdavDataSet();
            System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
            System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
            System.Xml.Schema.XmlSchemaAny any = new System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        System.Xml.Schema.XmlSchema current = ((System.Xml.Schema.XmlSchema)(schemas.Current));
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
            xs.Add(dsSchema);
            return type;
        }

        [DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        [DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        [Serializable()]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
            
            private DataColumn columnid_davky_ssp;
            
            private DataColumn columnid_davky_ext;
            
            private DataColumn columnmetoda_iissp;
            
            private DataColumn columnmetoda_zkr;
            
            private DataColumn columnpoc_dokladu;
            
            private DataColumn columnpoc_schvaleno;
            
            private DataColumn columnpoc_s_vyhradou;
            
            private DataColumn columnpoc_chybnych;
            
            private DataColumn columnstav_davky_iissp;
            
            private DataColumn columnstav_davky_zkr;
            
            private DataColumn columndat_vytvoreni;
            
            private DataColumn columndat_odpovedi;
            
            private DataColumn columndat_zmena;

            private DataColumn columnzmenu_prov_vytv;
            
            private DataColumn columnzmenu_prov_odp;
            
            private DataColumn columnsoub_cesta;
            
            private DataColumn columnsoub_nazev;
            
            private DataColumn columnzmenu_prov_vytv_rf;
            
            private DataColumn columnzmenu_prov_odp_rf;
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn id_davky_sspColumn {
                get {
                    return this.columnid_davky_ssp;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn id_davky_extColumn {
                get {
                    return this.columnid_davky_ext;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn metoda_iisspColumn {
                get {
                    return this.columnmetoda_iissp;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn metoda_zkrColumn {
                get {
                    return this.columnmetoda_zkr;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn poc_dokladuColumn {
                get {
                    return this.columnpoc_dokladu;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn poc_schvalenoColumn {
                get {
                    return this.columnpoc_schvaleno;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn poc_s_vyhradouColumn {
                get {
                    return this.columnpoc_s_vyhradou;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn poc_chybnychColumn {
                get {
                    return this.columnpoc_chybnych;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn stav_davky_iisspColumn {
                get {
                    return this.columnstav_davky_iissp;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn stav_davky_zkrColumn {
                get {
                    return this.columnstav_davky_zkr;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn dat_vytvoreniColumn {
                get {
                    return this.columndat_vytvoreni;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn dat_odpovediColumn {
                get {
                    return this.columndat_odpovedi;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn zmenu_prov_vytvColumn {
                get {
                    return this.columnzmenu_prov_vytv;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn zmenu_prov_odpColumn {
                get {
                    return this.columnzmenu_prov_odp;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn soub_cestaColumn {
                get {
                    return this.columnsoub_cesta;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn soub_nazevColumn {
                get {
                    return this.columnsoub_nazev;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn zmenu_prov_vytv_rfColumn {
                get {
                    return this.columnzmenu_prov_vytv_rf;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn zmenu_prov_odp_rfColumn {
                get {
                    return this.columnzmenu_prov_odp_rf;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            [BrowsableAttribute(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;
            
            [DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(DataTable table) {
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
            
            [DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByid_davky_ssp(int id_davky_ssp) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            id_davky_ssp})));
            }
            
            [DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid_davky_ssp = base.Columns["id_davky_ssp"];
                this.columnid_davky_ext = base.Columns["id_davky_ext"];
                this.columnmetoda_iissp = base.Columns["metoda_iissp"];
                this.columnmetoda_zkr = base.Columns["metoda_zkr"];
                this.columnpoc_dokladu = base.Columns["poc_dokladu"];
                this.columnpoc_schvaleno = base.Columns["poc_schvaleno"];
                this.columnpoc_s_vyhradou = base.Columns["poc_s_vyhradou"];
                this.columnpoc_chybnych = base.Columns["poc_chybnych"];
                this.columnstav_davky_iissp = base.Columns["stav_davky_iissp"];
                this.columnstav_davky_zkr = base.Columns["stav_davky_zkr"];
                this.columndat_vytvoreni = base.Columns["dat_vytvoreni"];
                this.columndat_odpovedi = base.Columns["dat_odpovedi"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov_vytv = base.Columns["zmenu_prov_vytv"];
                this.columnzmenu_prov_odp = base.Columns["zmenu_prov_odp"];
                this.columnsoub_cesta = base.Columns["soub_cesta"];
                this.columnsoub_nazev = base.Columns["soub_nazev"];
                this.columnzmenu_prov_vytv_rf = base.Columns["zmenu_prov_vytv_rf"];
                this.columnzmenu_prov_odp_rf = base.Columns["zmenu_prov_odp_rf"];
            }
            
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid_davky_ssp = new DataColumn("id_davky_ssp", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_davky_ssp);
                this.columnid_davky_ext = new DataColumn("id_davky_ext", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_davky_ext);
                this.columnmetoda_iissp = new DataColumn("metoda_iissp", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmetoda_iissp);
                this.columnmetoda_zkr = new DataColumn("metoda_zkr", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmetoda_zkr);
                this.columnpoc_dokladu = new DataColumn("poc_dokladu", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoc_dokladu);
                this.columnpoc_schvaleno = new DataColumn("poc_schvaleno", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoc_schvaleno);
                this.columnpoc_s_vyhradou = new DataColumn("poc_s_vyhradou", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoc_s_vyhradou);
                this.columnpoc_chybnych = new DataColumn("poc_chybnych", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoc_chybnych);
                this.columnstav_davky_iissp = new DataColumn("stav_davky_iissp", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_davky_iissp);
                this.columnstav_davky_zkr = new DataColumn("stav_davky_zkr", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_davky_zkr);
                this.columndat_vytvoreni = new DataColumn("dat_vytvoreni", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vytvoreni);
                this.columndat_odpovedi = new DataColumn("dat_odpovedi", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_odpovedi);
                this.columndat_zmena = new DataColumn("dat_zmena", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);

                this.columnzmenu_prov_vytv = new DataColumn("zmenu_prov_vytv", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_vytv);
                this.columnzmenu_prov_odp = new DataColumn("zmenu_prov_odp", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_odp);
                this.columnsoub_cesta = new DataColumn("soub_cesta", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoub_cesta);
                this.columnsoub_nazev = new DataColumn("soub_nazev", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoub_nazev);
                this.columnzmenu_prov_vytv_rf = new DataColumn("zmenu_prov_vytv_rf", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_vytv_rf);
                this.columnzmenu_prov_odp_rf = new DataColumn("zmenu_prov_odp_rf", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_odp_rf);
                this.Constraints.Add(new System.Data.UniqueConstraint("PrimaryKey", new DataColumn[] {
                                this.columnid_davky_ssp}, true));
                this.columnid_davky_ssp.AllowDBNull = false;
                this.columnid_davky_ssp.Unique = true;
                this.columnid_davky_ext.AllowDBNull = false;
                this.columnid_davky_ext.MaxLength = 30;
                this.columnmetoda_iissp.AllowDBNull = false;
                this.columnmetoda_zkr.MaxLength = 50;
                this.columnpoc_dokladu.AllowDBNull = false;
                this.columnstav_davky_iissp.AllowDBNull = false;
                this.columnstav_davky_zkr.MaxLength = 50;
                this.columndat_vytvoreni.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov_vytv.AllowDBNull = false;
                this.columnzmenu_prov_vytv.MaxLength = 12;
                this.columnzmenu_prov_odp.MaxLength = 12;
                this.columnsoub_cesta.MaxLength = 254;
                this.columnsoub_nazev.MaxLength = 254;
                this.columnzmenu_prov_vytv_rf.MaxLength = 100;
                this.columnzmenu_prov_odp_rf.MaxLength = 100;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
                System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
                System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
                GSspsdavDataSet ds = new GSspsdavDataSet();
                System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            System.Xml.Schema.XmlSchema current = ((System.Xml.Schema.XmlSchema)(schemas.Current));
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
                xs.Add(dsSchema);
                return type;
            }

            public Telvovio.General.GDataRowCollection<SeznamRow> Rows { 
                get {
                    return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GInt32 id_davky_ssp, Telvovio.General.GString id_davky_ext, Telvovio.General.GInt16 metoda_iissp, Telvovio.General.GString metoda_zkr, Telvovio.General.GInt32 poc_dokladu, Telvovio.General.GInt32 poc_schvaleno, Telvovio.General.GInt32 poc_s_vyhradou, Telvovio.General.GInt32 poc_chybnych, Telvovio.General.GInt16 stav_davky_iissp, Telvovio.General.GString stav_davky_zkr, Telvovio.General.GDateTime dat_vytvoreni, Telvovio.General.GDateTime dat_odpovedi, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov_vytv, Telvovio.General.GString zmenu_prov_odp, Telvovio.General.GString soub_cesta, Telvovio.General.GString soub_nazev, Telvovio.General.GString zmenu_prov_vytv_rf, Telvovio.General.GString zmenu_prov_odp_rf) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        id_davky_ssp == null ? null : id_davky_ssp.DbValue,
                        id_davky_ext == null ? null : id_davky_ext.DbValue,
                        metoda_iissp == null ? null : metoda_iissp.DbValue,
                        metoda_zkr == null ? null : metoda_zkr.DbValue,
                        poc_dokladu == null ? null : poc_dokladu.DbValue,
                        poc_schvaleno == null ? null : poc_schvaleno.DbValue,
                        poc_s_vyhradou == null ? null : poc_s_vyhradou.DbValue,
                        poc_chybnych == null ? null : poc_chybnych.DbValue,
                        stav_davky_iissp == null ? null : stav_davky_iissp.DbValue,
                        stav_davky_zkr == null ? null : stav_davky_zkr.DbValue,
                        dat_vytvoreni == null ? null : dat_vytvoreni.DbValue,
                        dat_odpovedi == null ? null : dat_odpovedi.DbValue,
                        dat_zmena == null ? null : dat_zmena.DbValue,

                        zmenu_prov_vytv == null ? null : zmenu_prov_vytv.DbValue,
                        zmenu_prov_odp == null ? null : zmenu_prov_odp.DbValue,
                        soub_cesta == null ? null : soub_cesta.DbValue,
                        soub_nazev == null ? null : soub_nazev.DbValue,
                        zmenu_prov_vytv_rf == null ? null : zmenu_prov_vytv_rf.DbValue,
                        zmenu_prov_odp_rf == null ? null : zmenu_prov_odp_rf.DbValue};
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            virtual public System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return (System.Collections.Generic.IEnumerator<SeznamRow>)(this.Rows.GetEnumerator());
            }            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamDataTable tableSeznam;
            
            [DebuggerNonUserCodeAttribute()]
            internal SeznamRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
[DebuggerNonUserCode]
            public global::Telvovio.General.GInt32 id_davky_ssp {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.id_davky_sspColumn]);
                }
                set {
                    object current = this[this.tableSeznam.id_davky_sspColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != DBNull.Value)) {
                            this[this.tableSeznam.id_davky_sspColumn] = DBNull.Value;
                        }
                    }
                    else {
                        int n_value = value.BaseValue;
                        if (((typeof(int) != current.GetType()) 
                                    || (n_value != ((int)(current))))) {
                            this[this.tableSeznam.id_davky_sspColumn] = n_value;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(30, 0)]
            public global::Telvovio.General.GString id_davky_ext {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.id_davky_extColumn], (ushort)this.tableSeznam.id_davky_extColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.id_davky_extColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != DBNull.Value)) {
                            this[this.tableSeznam.id_davky_extColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string n_value = value.BaseValue;
                        if (((typeof(string) != current.GetType()) 
                                    || (n_value != ((string)(current))))) {
                            this[this.tableSeznam.id_davky_extColumn] = (object)n_value;
                        }
                    }
                }
            }
            
[DebuggerNonUserCode]
            public global::Telvovio.General.GInt16 metoda_iissp {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.metoda_iisspColumn]);
                }
                set {
                    object current = this[this.tableSeznam.metoda_iisspColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != DBNull.Value)) {
                            this[this.tableSeznam.metoda_iisspColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short n_value = value.BaseValue;
                        if (((typeof(short) != current.GetType()) 
                                    || (n_value != ((short)(current))))) {
                            this[this.tableSeznam.metoda_iisspColumn] = n_value;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString metoda_zkr {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.metoda_zkrColumn], (ushort)this.tableSeznam.metoda_zkrColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.metoda_zkrColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != DBNull.Value)) {
                            this[this.tableSeznam.metoda_zkrColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string n_value = value.BaseValue;
                        if (((typeof(string) != current.GetType()) 
                                    || (n_value != ((string)(current))))) {
                            this[this.tableSeznam.metoda_zkrColumn] = (object)n_value;
                        }
                    }
                }
            }
            
[DebuggerNonUserCode]
            public global::Telvovio.General.GInt32 poc_dokladu {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.poc_dokladuColumn]);
                }
                set {
                    object current = this[this.tableSeznam.poc_dokladuColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != DBNull.Value)) {
                            this[this.tableSeznam.poc_dokladuColumn] = DBNull.Value;
                        }
                    }
                    else {
                        int n_value = value.BaseValue;
                        if (((typeof(int) != current.GetType()) 
                                    || (n_value != ((int)(current))))) {
                            this[this.tableSeznam.poc_dokladuColumn] = n_value;
                        }
                    }
                }
            }
            
[DebuggerNonUserCode]
            public global::Telvovio.General.GInt32 poc_schvaleno {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.poc_schvalenoColumn]);
                }
                set {
                    object current = this[this.tableSeznam.poc_schvalenoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != DBNull.Value)) {
                            this[this.tableSeznam.poc_schvalenoColumn] = DBNull.Value;
                        }
                    }
                    else {
                        int n_value = value.BaseValue;
                        if (((typeof(int) != current.GetType()) 
                                    || (n_value != ((int)(current))))) {
                            this[this.tableSeznam.poc_schvalenoColumn] = n_value;
                        }
                    }
                }
            }
            
[DebuggerNonUserCode]
            public global::Telvovio.General.GInt32 poc_s_vyhradou {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.poc_s_vyhradouColumn]);
                }
                set {
                    object current = this[this.tableSeznam.poc_s_vyhradouColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != DBNull.Value)) {
                            this[this.tableSeznam.poc_s_vyhradouColumn] = DBNull.Value;
                        }
                    }
                    else {
                        int n_value = value.BaseValue;
                        if (((typeof(int) != current.GetType()) 
                                    || (n_value != ((int)(current))))) {
                            this[this.tableSeznam.poc_s_vyhradouColumn] = n_value;
                        }
                    }
                }
            }
            
[DebuggerNonUserCode]
            public global::Telvovio.General.GInt32 poc_chybnych {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.poc_chybnychColumn]);
                }
                set {
                    object current = this[this.tableSeznam.poc_chybnychColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != DBNull.Value)) {
                            this[this.tableSeznam.poc_chybnychColumn] = DBNull.Value;
                        }
                    }
                    else {
                        int n_value = value.BaseValue;
                        if (((typeof(int) != current.GetType()) 
                                    || (n_value != ((int)(current))))) {
                            this[this.tableSeznam.poc_chybnychColumn] = n_value;
                        }
                    }
                }
            }
            
[DebuggerNonUserCode]
            public global::Telvovio.General.GInt16 stav_davky_iissp {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.stav_davky_iisspColumn]);
                }
                set {
                    object current = this[this.tableSeznam.stav_davky_iisspColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != DBNull.Value)) {
                            this[this.tableSeznam.stav_davky_iisspColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short n_value = value.BaseValue;
                        if (((typeof(short) != current.GetType()) 
                                    || (n_value != ((short)(current))))) {
                            this[this.tableSeznam.stav_davky_iisspColumn] = n_value;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString stav_davky_zkr {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.stav_davky_zkrColumn], (ushort)this.tableSeznam.stav_davky_zkrColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.stav_davky_zkrColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != DBNull.Value)) {
                            this[this.tableSeznam.stav_davky_zkrColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string n_value = value.BaseValue;
                        if (((typeof(string) != current.GetType()) 
                                    || (n_value != ((string)(current))))) {
                            this[this.tableSeznam.stav_davky_zkrColumn] = (object)n_value;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_vytvoreni {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_vytvoreniColumn]);
                }
                set {
                    object current = this[this.tableSeznam.dat_vytvoreniColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != DBNull.Value)) {
                            this[this.tableSeznam.dat_vytvoreniColumn] = DBNull.Value;
                        }
                    }
                    else {
                        DateTime n_value = value.BaseValue;
                        if (((typeof(global::System.DateTime) != current.GetType()) 
                                    || (n_value != ((global::System.DateTime)(current))))) {
                            this[this.tableSeznam.dat_vytvoreniColumn] = n_value;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_odpovedi {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_odpovediColumn]);
                }
                set {
                    object current = this[this.tableSeznam.dat_odpovediColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != DBNull.Value)) {
                            this[this.tableSeznam.dat_odpovediColumn] = DBNull.Value;
                        }
                    }
                    else {
                        DateTime n_value = value.BaseValue;
                        if (((typeof(global::System.DateTime) != current.GetType()) 
                                    || (n_value != ((global::System.DateTime)(current))))) {
                            this[this.tableSeznam.dat_odpovediColumn] = n_value;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object current = this[this.tableSeznam.dat_zmenaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != DBNull.Value)) {
                            this[this.tableSeznam.dat_zmenaColumn] = DBNull.Value;
                        }
                    }
                    else {
                        DateTime n_value = value.BaseValue;
                        if (((typeof(global::System.DateTime) != current.GetType()) 
                                    || (n_value != ((global::System.DateTime)(current))))) {
                            this[this.tableSeznam.dat_zmenaColumn] = n_value;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString zmenu_prov_vytv {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_prov_vytvColumn], (ushort)this.tableSeznam.zmenu_prov_vytvColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.zmenu_prov_vytvColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != DBNull.Value)) {
                            this[this.tableSeznam.zmenu_prov_vytvColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string n_value = value.BaseValue;
                        if (((typeof(string) != current.GetType()) 
                                    || (n_value != ((string)(current))))) {
                            this[this.tableSeznam.zmenu_prov_vytvColumn] = (object)n_value;
                        }
                    }
                }
            }

            [DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString zmenu_prov_odp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_prov_odpColumn], (ushort)this.tableSeznam.zmenu_prov_odpColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.zmenu_prov_odpColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != DBNull.Value)) {
                            this[this.tableSeznam.zmenu_prov_odpColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string n_value = value.BaseValue;
                        if (((typeof(string) != current.GetType()) 
                                    || (n_value != ((string)(current))))) {
                            this[this.tableSeznam.zmenu_prov_odpColumn] = (object)n_value;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString soub_cesta {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.soub_cestaColumn], (ushort)this.tableSeznam.soub_cestaColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.soub_cestaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != DBNull.Value)) {
                            this[this.tableSeznam.soub_cestaColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string n_value = value.BaseValue;
                        if (((typeof(string) != current.GetType()) 
                                    || (n_value != ((string)(current))))) {
                            this[this.tableSeznam.soub_cestaColumn] = (object)n_value;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString soub_nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.soub_nazevColumn], (ushort)this.tableSeznam.soub_nazevColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.soub_nazevColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != DBNull.Value)) {
                            this[this.tableSeznam.soub_nazevColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string n_value = value.BaseValue;
                        if (((typeof(string) != current.GetType()) 
                                    || (n_value != ((string)(current))))) {
                            this[this.tableSeznam.soub_nazevColumn] = (object)n_value;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString zmenu_prov_vytv_rf {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_prov_vytv_rfColumn], (ushort)this.tableSeznam.zmenu_prov_vytv_rfColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.zmenu_prov_vytv_rfColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != DBNull.Value)) {
                            this[this.tableSeznam.zmenu_prov_vytv_rfColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string n_value = value.BaseValue;
                        if (((typeof(string) != current.GetType()) 
                                    || (n_value != ((string)(current))))) {
                            this[this.tableSeznam.zmenu_prov_vytv_rfColumn] = (object)n_value;
                        }
                    }
                }
            }

            [DebuggerNonUserCode]
            [Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString zmenu_prov_odp_rf {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_prov_odp_rfColumn], (ushort)this.tableSeznam.zmenu_prov_odp_rfColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.zmenu_prov_odp_rfColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != DBNull.Value)) {
                            this[this.tableSeznam.zmenu_prov_odp_rfColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string n_value = value.BaseValue;
                        if (((typeof(string) != current.GetType()) 
                                    || (n_value != ((string)(current))))) {
                            this[this.tableSeznam.zmenu_prov_odp_rfColumn] = (object)n_value;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478  {
            
            private SeznamRow eventRow;

            private DataRowAction eventAction;
            
            [DebuggerNonUserCodeAttribute()]
            public SeznamRowChangeEvent(SeznamRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public SeznamRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public enum ColSeznam {
            id_davky_ssp = 0,
            id_davky_ext = 1,
            metoda_iissp = 2,
            metoda_zkr = 3,
            poc_dokladu = 4,
            poc_schvaleno = 5,
            poc_s_vyhradou = 6,
            poc_chybnych = 7,
            stav_davky_iissp = 8,
            stav_davky_zkr = 9,
            dat_vytvoreni = 10,
            dat_odpovedi = 11,
            dat_zmena = 12,
            zmenu_prov_vytv = 13,
            zmenu_prov_odp = 14,
            soub_cesta = 15,
            soub_nazev = 16,
            zmenu_prov_vytv_rf = 17,
            zmenu_prov_odp_rf = 18,
        }

        [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
#pragma warning restore 1591
