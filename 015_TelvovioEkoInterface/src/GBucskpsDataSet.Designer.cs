namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GBucskpsDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
    public class GBucskpsDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private BucskpsDataTable tableBucskps;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BucskpsDataTable Bucskps {
            get {
                return this.tableBucskps;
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
        public GBucskpsDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GBucskpsDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            string strSchema;
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1;
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler;
                this.Relations.CollectionChanged += schemaChangedHandler;
                return;
            }
            strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Bucskps"] != null)) {
                    base.Tables.Add(new BucskpsDataTable(ds.Tables["Bucskps"]));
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
            schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GBucskpsDataSet cln = ((GBucskpsDataSet)(base.Clone()));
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
                if ((ds.Tables["Bucskps"] != null)) {
                    base.Tables.Add(new BucskpsDataTable(ds.Tables["Bucskps"]));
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
            this.tableBucskps = ((BucskpsDataTable)(base.Tables["Bucskps"]));
            if ((initTable == true)) {
                if ((this.tableBucskps != null)) {
                    this.tableBucskps.InitVars();
                }
            }
            base.UpdateFromNamespace(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GBucskpsDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Eko.GEkoBucskps/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableBucskps = new BucskpsDataTable();
            base.Tables.Add(this.tableBucskps);
            m_ixsxme = "Eko.GEkoBucskps"; m_xmeta_ver = 1; m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeBucskps() {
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
            GBucskpsDataSet ds = new GBucskpsDataSet();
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
        #region "Schema get methods"
        /// <summary>
        /// Gets the collection of tables contained in the <see cref="GDataSet"/>.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
                get {
                    return base.Tables;
                }
        }
        
        /// <summary>
        /// Gets the collection of relations that link tables and allow navigation from parent tables to child tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
                get {
                    return base.Relations;
                }
        }
        #endregion
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public class BucskpsDataTable 
            : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<BucskpsRow> {
    
            private global::System.Data.DataColumn columndavka;
            
            private global::System.Data.DataColumn columncis_org;
            
            private global::System.Data.DataColumn columnrok_obd;
            
            private global::System.Data.DataColumn columnmes_obd;
            
            private global::System.Data.DataColumn columnkod_popl_sipo;
            
            private global::System.Data.DataColumn columnspoj_cislo;
            
            private global::System.Data.DataColumn columnvs;
            
            private global::System.Data.DataColumn columnc;
            
            private global::System.Data.DataColumn columns_kps;
            
            private global::System.Data.DataColumn columndat_zap;
            
            private global::System.Data.DataColumn columnico;
            
            private global::System.Data.DataColumn columnucs;
            
            private global::System.Data.DataColumn columnuus;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn davkaColumn {
                get {
                    return this.columndavka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cis_orgColumn {
                get {
                    return this.columncis_org;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rok_obdColumn {
                get {
                    return this.columnrok_obd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mes_obdColumn {
                get {
                    return this.columnmes_obd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kod_popl_sipoColumn {
                get {
                    return this.columnkod_popl_sipo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn spoj_cisloColumn {
                get {
                    return this.columnspoj_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vsColumn {
                get {
                    return this.columnvs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cColumn {
                get {
                    return this.columnc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_kpsColumn {
                get {
                    return this.columns_kps;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zapColumn {
                get {
                    return this.columndat_zap;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn icoColumn {
                get {
                    return this.columnico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ucsColumn {
                get {
                    return this.columnucs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uusColumn {
                get {
                    return this.columnuus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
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
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BucskpsRow this[int index] {
                get {
                    return ((BucskpsRow)(this.Rows[index]));
                }
            }

            
            public event BucskpsRowChangeEventHandler BucskpsRowChanging;
            
            public event BucskpsRowChangeEventHandler BucskpsRowChanged;
            
            public event BucskpsRowChangeEventHandler BucskpsRowDeleting;
            
            public event BucskpsRowChangeEventHandler BucskpsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BucskpsDataTable() {
                this.TableName = "Bucskps";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BucskpsDataTable(global::System.Data.DataTable table) {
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
            protected BucskpsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddBucskpsRow(BucskpsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BucskpsRow FindBydavkacis_orgrok_obdmes_obdkod_popl_sipospoj_cislo(int davka, string cis_org, short rok_obd, short mes_obd, short kod_popl_sipo, string spoj_cislo) {
                return ((BucskpsRow)(this.Rows.Find(new object[] {
                            davka,
                            cis_org,
                            rok_obd,
                            mes_obd,
                            kod_popl_sipo,
                            spoj_cislo})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                BucskpsDataTable cln = ((BucskpsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BucskpsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columndavka = base.Columns["davka"];
                this.columncis_org = base.Columns["cis_org"];
                this.columnrok_obd = base.Columns["rok_obd"];
                this.columnmes_obd = base.Columns["mes_obd"];
                this.columnkod_popl_sipo = base.Columns["kod_popl_sipo"];
                this.columnspoj_cislo = base.Columns["spoj_cislo"];
                this.columnvs = base.Columns["vs"];
                this.columnc = base.Columns["c"];
                this.columns_kps = base.Columns["s_kps"];
                this.columndat_zap = base.Columns["dat_zap"];
                this.columnico = base.Columns["ico"];
                this.columnucs = base.Columns["ucs"];
                this.columnuus = base.Columns["uus"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columndavka = new global::System.Data.DataColumn("davka", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndavka);
                this.columncis_org = new global::System.Data.DataColumn("cis_org", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncis_org);
                this.columnrok_obd = new global::System.Data.DataColumn("rok_obd", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_obd);
                this.columnmes_obd = new global::System.Data.DataColumn("mes_obd", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmes_obd);
                this.columnkod_popl_sipo = new global::System.Data.DataColumn("kod_popl_sipo", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkod_popl_sipo);
                this.columnspoj_cislo = new global::System.Data.DataColumn("spoj_cislo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspoj_cislo);
                this.columnvs = new global::System.Data.DataColumn("vs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvs);
                this.columnc = new global::System.Data.DataColumn("c", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc);
                this.columns_kps = new global::System.Data.DataColumn("s_kps", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_kps);
                this.columndat_zap = new global::System.Data.DataColumn("dat_zap", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zap);
                this.columnico = new global::System.Data.DataColumn("ico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                this.columnucs = new global::System.Data.DataColumn("ucs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnucs);
                this.columnuus = new global::System.Data.DataColumn("uus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuus);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columndavka,
                                this.columncis_org,
                                this.columnrok_obd,
                                this.columnmes_obd,
                                this.columnkod_popl_sipo,
                                this.columnspoj_cislo}, true));
                this.columndavka.AllowDBNull = false;
                this.columncis_org.AllowDBNull = false;
                this.columncis_org.MaxLength = 6;
                this.columnrok_obd.AllowDBNull = false;
                this.columnmes_obd.AllowDBNull = false;
                this.columnkod_popl_sipo.AllowDBNull = false;
                this.columnspoj_cislo.AllowDBNull = false;
                this.columnspoj_cislo.MaxLength = 10;
                this.columnvs.MaxLength = 12;
                this.columnc.AllowDBNull = false;
                this.columns_kps.AllowDBNull = false;
                this.columnico.MaxLength = 10;
                this.columnucs.MaxLength = 10;
                this.columnuus.AllowDBNull = false;
                this.columnuus.MaxLength = 10;
                this.columnaktivita.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BucskpsRow NewBucskpsRow() {
                return ((BucskpsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BucskpsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.BucskpsRowChanged != null)) {
                    this.BucskpsRowChanged(this, new BucskpsRowChangeEvent(((BucskpsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.BucskpsRowChanging != null)) {
                    this.BucskpsRowChanging(this, new BucskpsRowChangeEvent(((BucskpsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.BucskpsRowDeleted != null)) {
                    this.BucskpsRowDeleted(this, new BucskpsRowChangeEvent(((BucskpsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.BucskpsRowDeleting != null)) {
                    this.BucskpsRowDeleting(this, new BucskpsRowChangeEvent(((BucskpsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveBucskpsRow(BucskpsRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GBucskpsDataSet ds = new GBucskpsDataSet();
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
                attribute2.FixedValue = "BucskpsDataTable";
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
            }  // StronglyTypedTable: GetTypedTableSchema
            /// <summary>Strongly typed collection of BucskpsRow objects.</summary>
            public new global::Telvovio.General.GDataRowCollection<BucskpsRow> Rows {
                get { return new global::Telvovio.General.GDataRowCollection<BucskpsRow>(base.Rows); }
            }
            /// <summary> Returns an enumerator that iterates through the BucskpsRow objects. 
            /// <para> <see cref="global::System.Collections.Generic.IEnumerable&lt;T&gt;.GetEnumerator"/> </para></summary>
            public virtual System.Collections.Generic.IEnumerator<BucskpsRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>Method that add a new instance RowBucskps with the given column values.
            /// <para>A column whose value is <b>null</b> keeps its default value.</para></summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BucskpsRow AddBucskpsRow(global::Telvovio.General.GInt32 davka, global::Telvovio.General.GString cis_org, global::Telvovio.General.GInt16 rok_obd, global::Telvovio.General.GInt16 mes_obd, global::Telvovio.General.GInt16 kod_popl_sipo, global::Telvovio.General.GString spoj_cislo, global::Telvovio.General.GString vs, global::Telvovio.General.GDecimal c, global::Telvovio.General.GInt16 s_kps, global::Telvovio.General.GDate dat_zap, global::Telvovio.General.GString ico, global::Telvovio.General.GString ucs, global::Telvovio.General.GString uus, global::Telvovio.General.GInt16 aktivita, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GString zmenu_prov) {
                BucskpsRow rowBucskpsRow = ((BucskpsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        (davka == null) ? null : davka.DbValue,
                        (cis_org == null) ? null : cis_org.DbValue,
                        (rok_obd == null) ? null : rok_obd.DbValue,
                        (mes_obd == null) ? null : mes_obd.DbValue,
                        (kod_popl_sipo == null) ? null : kod_popl_sipo.DbValue,
                        (spoj_cislo == null) ? null : spoj_cislo.DbValue,
                        (vs == null) ? null : vs.DbValue,
                        (c == null) ? null : c.DbValue,
                        (s_kps == null) ? null : s_kps.DbValue,
                        (dat_zap == null) ? null : dat_zap.DbValue,
                        (ico == null) ? null : ico.DbValue,
                        (ucs == null) ? null : ucs.DbValue,
                        (uus == null) ? null : uus.DbValue,
                        (aktivita == null) ? null : aktivita.DbValue,
                        (dat_zmena == null) ? null : dat_zmena.DbValue,
                        (zmenu_prov == null) ? null : zmenu_prov.DbValue};
                rowBucskpsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowBucskpsRow);
                return rowBucskpsRow;
            }

            /// <summary>Method that add a new instance RowBucskps.</summary>
            /// <remarks>Create by method <see cref="global::System.Data.DataTable.NewRow"/>.
            /// <para> If this method is used rows may have not <b>null</b>    value in mandatory columns.</para></remarks>            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BucskpsRow AddBucskpsRow() {
                BucskpsRow rowBucskpsRow = ((BucskpsRow)(this.NewRow()));
                this.Rows.Add(rowBucskpsRow);
                return rowBucskpsRow;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]

        public class BucskpsRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private BucskpsDataTable tableBucskps;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BucskpsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBucskps = ((BucskpsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 davka {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableBucskps.davkaColumn]);
                }
                set {
                    object currentValue = this[this.tableBucskps.davkaColumn];
                    if (((value == null) || (value.IsNull))) {
                        if ((currentValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableBucskps.davkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(int)) || (newValue != ((int)(currentValue))))) {
                            this[this.tableBucskps.davkaColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(6, 0)]
            public global::Telvovio.General.GString cis_org {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableBucskps.cis_orgColumn], ((ushort)(this.tableBucskps.cis_orgColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tableBucskps.cis_orgColumn];
                    if (((value == null) || (value.IsNull))) {
                        if ((currentValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableBucskps.cis_orgColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) || (newValue != ((string)(currentValue))))) {
                            this[this.tableBucskps.cis_orgColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 rok_obd {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableBucskps.rok_obdColumn]);
                }
                set {
                    object currentValue = this[this.tableBucskps.rok_obdColumn];
                    if (((value == null) || (value.IsNull))) {
                        if ((currentValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableBucskps.rok_obdColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) || (newValue != ((short)(currentValue))))) {
                            this[this.tableBucskps.rok_obdColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 mes_obd {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableBucskps.mes_obdColumn]);
                }
                set {
                    object currentValue = this[this.tableBucskps.mes_obdColumn];
                    if (((value == null) || (value.IsNull))) {
                        if ((currentValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableBucskps.mes_obdColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) || (newValue != ((short)(currentValue))))) {
                            this[this.tableBucskps.mes_obdColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 kod_popl_sipo {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableBucskps.kod_popl_sipoColumn]);
                }
                set {
                    object currentValue = this[this.tableBucskps.kod_popl_sipoColumn];
                    if (((value == null) || (value.IsNull))) {
                        if ((currentValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableBucskps.kod_popl_sipoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) || (newValue != ((short)(currentValue))))) {
                            this[this.tableBucskps.kod_popl_sipoColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(10, 0)]
            public global::Telvovio.General.GString spoj_cislo {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableBucskps.spoj_cisloColumn], ((ushort)(this.tableBucskps.spoj_cisloColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tableBucskps.spoj_cisloColumn];
                    if (((value == null) || (value.IsNull))) {
                        if ((currentValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableBucskps.spoj_cisloColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) || (newValue != ((string)(currentValue))))) {
                            this[this.tableBucskps.spoj_cisloColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString vs {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableBucskps.vsColumn], ((ushort)(this.tableBucskps.vsColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tableBucskps.vsColumn];
                    if (((value == null) || (value.IsNull))) {
                        if ((currentValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableBucskps.vsColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) || (newValue != ((string)(currentValue))))) {
                            this[this.tableBucskps.vsColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal c {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tableBucskps.cColumn]);
                }
                set {
                    object currentValue = this[this.tableBucskps.cColumn];
                    if (((value == null) || (value.IsNull))) {
                        if ((currentValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableBucskps.cColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(decimal)) || (newValue != ((decimal)(currentValue))))) {
                            this[this.tableBucskps.cColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_kps {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableBucskps.s_kpsColumn]);
                }
                set {
                    object currentValue = this[this.tableBucskps.s_kpsColumn];
                    if (((value == null) || (value.IsNull))) {
                        if ((currentValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableBucskps.s_kpsColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) || (newValue != ((short)(currentValue))))) {
                            this[this.tableBucskps.s_kpsColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDate dat_zap {
                get {
                    return global::Telvovio.General.GDate.Parse(this[this.tableBucskps.dat_zapColumn]);
                }
                set {
                    object currentValue = this[this.tableBucskps.dat_zapColumn];
                    if (((value == null) || (value.IsNull))) {
                        if ((currentValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableBucskps.dat_zapColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(global::System.DateTime)) || (newValue != ((global::System.DateTime)(currentValue))))) {
                            this[this.tableBucskps.dat_zapColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(10, 0)]
            public global::Telvovio.General.GString ico {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableBucskps.icoColumn], ((ushort)(this.tableBucskps.icoColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tableBucskps.icoColumn];
                    if (((value == null) || (value.IsNull))) {
                        if ((currentValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableBucskps.icoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) || (newValue != ((string)(currentValue))))) {
                            this[this.tableBucskps.icoColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(10, 0)]
            public global::Telvovio.General.GString ucs {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableBucskps.ucsColumn], ((ushort)(this.tableBucskps.ucsColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tableBucskps.ucsColumn];
                    if (((value == null) || (value.IsNull))) {
                        if ((currentValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableBucskps.ucsColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) || (newValue != ((string)(currentValue))))) {
                            this[this.tableBucskps.ucsColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(10, 0)]
            public global::Telvovio.General.GString uus {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableBucskps.uusColumn], ((ushort)(this.tableBucskps.uusColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tableBucskps.uusColumn];
                    if (((value == null) || (value.IsNull))) {
                        if ((currentValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableBucskps.uusColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) || (newValue != ((string)(currentValue))))) {
                            this[this.tableBucskps.uusColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 aktivita {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableBucskps.aktivitaColumn]);
                }
                set {
                    object currentValue = this[this.tableBucskps.aktivitaColumn];
                    if (((value == null) || (value.IsNull))) {
                        if ((currentValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableBucskps.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) || (newValue != ((short)(currentValue))))) {
                            this[this.tableBucskps.aktivitaColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableBucskps.dat_zmenaColumn]);
                }
                set {
                    object currentValue = this[this.tableBucskps.dat_zmenaColumn];
                    if (((value == null) || (value.IsNull))) {
                        if ((currentValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableBucskps.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(global::System.DateTime)) || (newValue != ((global::System.DateTime)(currentValue))))) {
                            this[this.tableBucskps.dat_zmenaColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString zmenu_prov {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableBucskps.zmenu_provColumn], ((ushort)(this.tableBucskps.zmenu_provColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tableBucskps.zmenu_provColumn];
                    if (((value == null) || (value.IsNull))) {
                        if ((currentValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableBucskps.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) || (newValue != ((string)(currentValue))))) {
                            this[this.tableBucskps.zmenu_provColumn] = newValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public class BucskpsRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private BucskpsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BucskpsRowChangeEvent(BucskpsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BucskpsRow Row {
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

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public delegate void BucskpsRowChangeEventHandler(object sender, BucskpsRowChangeEvent e);

        #region "Column indexes"

        public enum ColBucskps {
            davka = 0,
            cis_org = 1,
            rok_obd = 2,
            mes_obd = 3,
            kod_popl_sipo = 4,
            spoj_cislo = 5,
            vs = 6,
            c = 7,
            s_kps = 8,
            dat_zap = 9,
            ico = 10,
            ucs = 11,
            uus = 12,
            aktivita = 13,
            dat_zmena = 14,
            zmenu_prov = 15,
        }
        #endregion  //ColumnsIndexes
    }  // StronglyTyped: GBucskpsDataSet

}

#pragma warning restore 1591
