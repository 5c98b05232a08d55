namespace Telvovio.Eko.Interface {
    using System;
    using System.Data;
    using System.Xml;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GEkoscfuDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
    public class GEkoscfuDataSet : Telvovio.General.GDataSet, General.GeneratedBy.GDataSetGenerator478 {
        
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
        public GEkoscfuDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GEkoscfuDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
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
            GEkoscfuDataSet cln = ((GEkoscfuDataSet)(base.Clone()));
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
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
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
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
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
            base.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GEkoscfuDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Eko.GEkoEkoscfu/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            this.m_ixsxme = "Eko.GEkoEkoscfu";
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
            GEkoscfuDataSet ds = new GEkoscfuDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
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
        public global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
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
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
            
            private global::System.Data.DataColumn columnrok;
            
            private global::System.Data.DataColumn columncfu;
            
            private global::System.Data.DataColumn columnuroven_num;
            
            private global::System.Data.DataColumn columnuroven;
            
            private global::System.Data.DataColumn columndb_nazev;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnzkratka;
            
            private global::System.Data.DataColumn columnporadi;
            
            private global::System.Data.DataColumn columnpouziti;
            
            private global::System.Data.DataColumn columnuroven_dos;
            
            private global::System.Data.DataColumn columnprazdny;
            
            private global::System.Data.DataColumn columnzobrazovany;
            
            private global::System.Data.DataColumn columnpredkontace;
            
            private global::System.Data.DataColumn columndelka;
            
            private global::System.Data.DataColumn columndelka_db;
            
            private global::System.Data.DataColumn columnuroven_ginis;
            
            private global::System.Data.DataColumn columnatribut;
            
            private global::System.Data.DataColumn columnpriz_lik;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rokColumn {
                get {
                    return this.columnrok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cfuColumn {
                get {
                    return this.columncfu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uroven_numColumn {
                get {
                    return this.columnuroven_num;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn urovenColumn {
                get {
                    return this.columnuroven;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn db_nazevColumn {
                get {
                    return this.columndb_nazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zkratkaColumn {
                get {
                    return this.columnzkratka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poradiColumn {
                get {
                    return this.columnporadi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pouzitiColumn {
                get {
                    return this.columnpouziti;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uroven_dosColumn {
                get {
                    return this.columnuroven_dos;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prazdnyColumn {
                get {
                    return this.columnprazdny;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zobrazovanyColumn {
                get {
                    return this.columnzobrazovany;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn predkontaceColumn {
                get {
                    return this.columnpredkontace;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn delkaColumn {
                get {
                    return this.columndelka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn delka_dbColumn {
                get {
                    return this.columndelka_db;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uroven_ginisColumn {
                get {
                    return this.columnuroven_ginis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn atributColumn {
                get {
                    return this.columnatribut;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_likColumn {
                get {
                    return this.columnpriz_lik;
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
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByrokcfuuroven_num(Int16 rok, string cfu, Int16 uroven_num) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            rok,
                            cfu,
                            uroven_num})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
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
                this.columnrok = base.Columns["rok"];
                this.columncfu = base.Columns["cfu"];
                this.columnuroven_num = base.Columns["uroven_num"];
                this.columnuroven = base.Columns["uroven"];
                this.columndb_nazev = base.Columns["db_nazev"];
                this.columnnazev = base.Columns["nazev"];
                this.columnzkratka = base.Columns["zkratka"];
                this.columnporadi = base.Columns["poradi"];
                this.columnpouziti = base.Columns["pouziti"];
                this.columnuroven_dos = base.Columns["uroven_dos"];
                this.columnprazdny = base.Columns["prazdny"];
                this.columnzobrazovany = base.Columns["zobrazovany"];
                this.columnpredkontace = base.Columns["predkontace"];
                this.columndelka = base.Columns["delka"];
                this.columndelka_db = base.Columns["delka_db"];
                this.columnuroven_ginis = base.Columns["uroven_ginis"];
                this.columnatribut = base.Columns["atribut"];
                this.columnpriz_lik = base.Columns["priz_lik"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnrok = new global::System.Data.DataColumn("rok", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok);
                this.columncfu = new global::System.Data.DataColumn("cfu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncfu);
                this.columnuroven_num = new global::System.Data.DataColumn("uroven_num", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven_num);
                this.columnuroven = new global::System.Data.DataColumn("uroven", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven);
                this.columndb_nazev = new global::System.Data.DataColumn("db_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndb_nazev);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnzkratka = new global::System.Data.DataColumn("zkratka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzkratka);
                this.columnporadi = new global::System.Data.DataColumn("poradi", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnporadi);
                this.columnpouziti = new global::System.Data.DataColumn("pouziti", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpouziti);
                this.columnuroven_dos = new global::System.Data.DataColumn("uroven_dos", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven_dos);
                this.columnprazdny = new global::System.Data.DataColumn("prazdny", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprazdny);
                this.columnzobrazovany = new global::System.Data.DataColumn("zobrazovany", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzobrazovany);
                this.columnpredkontace = new global::System.Data.DataColumn("predkontace", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpredkontace);
                this.columndelka = new global::System.Data.DataColumn("delka", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndelka);
                this.columndelka_db = new global::System.Data.DataColumn("delka_db", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndelka_db);
                this.columnuroven_ginis = new global::System.Data.DataColumn("uroven_ginis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven_ginis);
                this.columnatribut = new global::System.Data.DataColumn("atribut", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnatribut);
                this.columnpriz_lik = new global::System.Data.DataColumn("priz_lik", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_lik);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnrok,
                                this.columncfu,
                                this.columnuroven_num}, true));
                this.columnrok.AllowDBNull = false;
                this.columncfu.AllowDBNull = false;
                this.columncfu.MaxLength = 1;
                this.columnuroven_num.AllowDBNull = false;
                this.columnuroven.MaxLength = 1;
                this.columndb_nazev.MaxLength = 3;
                this.columnnazev.MaxLength = 50;
                this.columnpouziti.AllowDBNull = false;
                this.columnuroven_dos.MaxLength = 1;
                this.columnprazdny.AllowDBNull = false;
                this.columnzobrazovany.AllowDBNull = false;
                this.columnpredkontace.MaxLength = 1;
                this.columndelka_db.AllowDBNull = false;
                this.columnuroven_ginis.AllowDBNull = false;
                this.columnuroven_ginis.MaxLength = 2;
                this.columnatribut.AllowDBNull = false;
                this.columnatribut.MaxLength = 1;
                this.columnpriz_lik.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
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
                GEkoscfuDataSet ds = new GEkoscfuDataSet();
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
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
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
            
            public Telvovio.General.GDataRowCollection<SeznamRow> @Rows {
                get{ return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows); }
            }

            public virtual global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GInt16 @rok, 
                    Telvovio.General.GString @cfu, 
                    Telvovio.General.GInt16 @uroven_num, 
                    Telvovio.General.GString @uroven, 
                    Telvovio.General.GString @db_nazev, 
                    Telvovio.General.GString @nazev, 
                    Telvovio.General.GString @zkratka, 
                    Telvovio.General.GInt16 @poradi, 
                    Telvovio.General.GInt16 @pouziti, 
                    Telvovio.General.GString @uroven_dos, 
                    Telvovio.General.GString @prazdny, 
                    Telvovio.General.GString @zobrazovany, 
                    Telvovio.General.GString @predkontace, 
                    Telvovio.General.GInt16 @delka, 
                    Telvovio.General.GInt16 @delka_db, 
                    Telvovio.General.GString @uroven_ginis, 
                    Telvovio.General.GString @atribut, 
                    Telvovio.General.GInt16 @priz_lik) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null};
                if (rok!=null) { columnValuesArray[0] = rok.DbValue; }; 
                if (cfu!=null) { columnValuesArray[1] = cfu.DbValue; }; 
                if (uroven_num!=null) { columnValuesArray[2] = uroven_num.DbValue; }; 
                if (uroven!=null) { columnValuesArray[3] = uroven.DbValue; }; 
                if (db_nazev!=null) { columnValuesArray[4] = db_nazev.DbValue; }; 
                if (nazev!=null) { columnValuesArray[5] = nazev.DbValue; }; 
                if (zkratka!=null) { columnValuesArray[6] = zkratka.DbValue; }; 
                if (poradi!=null) { columnValuesArray[7] = poradi.DbValue; }; 
                if (pouziti!=null) { columnValuesArray[8] = pouziti.DbValue; }; 
                if (uroven_dos!=null) { columnValuesArray[9] = uroven_dos.DbValue; }; 
                if (prazdny!=null) { columnValuesArray[10] = prazdny.DbValue; }; 
                if (zobrazovany!=null) { columnValuesArray[11] = zobrazovany.DbValue; }; 
                if (predkontace!=null) { columnValuesArray[12] = predkontace.DbValue; }; 
                if (delka!=null) { columnValuesArray[13] = delka.DbValue; }; 
                if (delka_db!=null) { columnValuesArray[14] = delka_db.DbValue; }; 
                if (uroven_ginis!=null) { columnValuesArray[15] = uroven_ginis.DbValue; }; 
                if (atribut!=null) { columnValuesArray[16] = atribut.DbValue; }; 
                if (priz_lik!=null) { columnValuesArray[17] = priz_lik.DbValue; }; 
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
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamRow : Telvovio.General.GDataRow, General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamDataTable tableSeznam;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 rok {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.rokColumn]);
                }
                set {
                    if (value == null || ( ((global::Telvovio.General.GDbType)value).IsNull) ) {
                        if ((this[this.tableSeznam.rokColumn] != global::System.DBNull.Value)) {
                            this[this.tableSeznam.rokColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        Int16 newVal = ((value.BaseValue));
                        if ((((this[this.tableSeznam.rokColumn].GetType() != typeof(short)) 
                                    || (newVal != ((short)(this[this.tableSeznam.rokColumn])))))) {
                            this[this.tableSeznam.rokColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(1, 0)]
            public Telvovio.General.GString cfu {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.cfuColumn],(ushort)this.tableSeznam.cfuColumn.MaxLength, true);
                }
                set {
                    if (value == null || ( ((global::Telvovio.General.GDbType)value).IsNull) ) {
                        if ((this[this.tableSeznam.cfuColumn] != global::System.DBNull.Value)) {
                            this[this.tableSeznam.cfuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = ((value.BaseValue));
                        if ((((this[this.tableSeznam.cfuColumn].GetType() != typeof(string)) 
                                    || (newVal != ((string)(this[this.tableSeznam.cfuColumn])))))) {
                            this[this.tableSeznam.cfuColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 uroven_num {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.uroven_numColumn]);
                }
                set {
                    if (value == null || ( ((global::Telvovio.General.GDbType)value).IsNull) ) {
                        if ((this[this.tableSeznam.uroven_numColumn] != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uroven_numColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        Int16 newVal = ((value.BaseValue));
                        if ((((this[this.tableSeznam.uroven_numColumn].GetType() != typeof(short)) 
                                    || (newVal != ((short)(this[this.tableSeznam.uroven_numColumn])))))) {
                            this[this.tableSeznam.uroven_numColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(1, 0)]
            public Telvovio.General.GString uroven {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.urovenColumn],(ushort)this.tableSeznam.urovenColumn.MaxLength, true);
                }
                set {
                    if (value == null || ( ((global::Telvovio.General.GDbType)value).IsNull) ) {
                        if ((this[this.tableSeznam.urovenColumn] != global::System.DBNull.Value)) {
                            this[this.tableSeznam.urovenColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = ((value.BaseValue));
                        if ((((this[this.tableSeznam.urovenColumn].GetType() != typeof(string)) 
                                    || (newVal != ((string)(this[this.tableSeznam.urovenColumn])))))) {
                            this[this.tableSeznam.urovenColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(3, 0)]
            public Telvovio.General.GString db_nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.db_nazevColumn],(ushort)this.tableSeznam.db_nazevColumn.MaxLength, true);
                }
                set {
                    if (value == null || ( ((global::Telvovio.General.GDbType)value).IsNull) ) {
                        if ((this[this.tableSeznam.db_nazevColumn] != global::System.DBNull.Value)) {
                            this[this.tableSeznam.db_nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = ((value.BaseValue));
                        if ((((this[this.tableSeznam.db_nazevColumn].GetType() != typeof(string)) 
                                    || (newVal != ((string)(this[this.tableSeznam.db_nazevColumn])))))) {
                            this[this.tableSeznam.db_nazevColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50, 0)]
            public Telvovio.General.GString nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn],(ushort)this.tableSeznam.nazevColumn.MaxLength, true);
                }
                set {
                    if (value == null || ( ((global::Telvovio.General.GDbType)value).IsNull) ) {
                        if ((this[this.tableSeznam.nazevColumn] != global::System.DBNull.Value)) {
                            this[this.tableSeznam.nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = ((value.BaseValue));
                        if ((((this[this.tableSeznam.nazevColumn].GetType() != typeof(string)) 
                                    || (newVal != ((string)(this[this.tableSeznam.nazevColumn])))))) {
                            this[this.tableSeznam.nazevColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zkratka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zkratkaColumn],(ushort)this.tableSeznam.zkratkaColumn.MaxLength, true);
                }
                set {
                    if (value == null || ( ((global::Telvovio.General.GDbType)value).IsNull) ) {
                        if ((this[this.tableSeznam.zkratkaColumn] != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zkratkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = ((value.BaseValue));
                        if ((((this[this.tableSeznam.zkratkaColumn].GetType() != typeof(string)) 
                                    || (newVal != ((string)(this[this.tableSeznam.zkratkaColumn])))))) {
                            this[this.tableSeznam.zkratkaColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 poradi {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.poradiColumn]);
                }
                set {
                    if (value == null || ( ((global::Telvovio.General.GDbType)value).IsNull) ) {
                        if ((this[this.tableSeznam.poradiColumn] != global::System.DBNull.Value)) {
                            this[this.tableSeznam.poradiColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        Int16 newVal = ((value.BaseValue));
                        if ((((this[this.tableSeznam.poradiColumn].GetType() != typeof(short)) 
                                    || (newVal != ((short)(this[this.tableSeznam.poradiColumn])))))) {
                            this[this.tableSeznam.poradiColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 pouziti {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.pouzitiColumn]);
                }
                set {
                    if (value == null || ( ((global::Telvovio.General.GDbType)value).IsNull) ) {
                        if ((this[this.tableSeznam.pouzitiColumn] != global::System.DBNull.Value)) {
                            this[this.tableSeznam.pouzitiColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        Int16 newVal = ((value.BaseValue));
                        if ((((this[this.tableSeznam.pouzitiColumn].GetType() != typeof(short)) 
                                    || (newVal != ((short)(this[this.tableSeznam.pouzitiColumn])))))) {
                            this[this.tableSeznam.pouzitiColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(1, 0)]
            public Telvovio.General.GString uroven_dos {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uroven_dosColumn],(ushort)this.tableSeznam.uroven_dosColumn.MaxLength, true);
                }
                set {
                    if (value == null || ( ((global::Telvovio.General.GDbType)value).IsNull) ) {
                        if ((this[this.tableSeznam.uroven_dosColumn] != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uroven_dosColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = ((value.BaseValue));
                        if ((((this[this.tableSeznam.uroven_dosColumn].GetType() != typeof(string)) 
                                    || (newVal != ((string)(this[this.tableSeznam.uroven_dosColumn])))))) {
                            this[this.tableSeznam.uroven_dosColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString prazdny {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.prazdnyColumn],(ushort)this.tableSeznam.prazdnyColumn.MaxLength, true);
                }
                set {
                    if (value == null || ( ((global::Telvovio.General.GDbType)value).IsNull) ) {
                        if ((this[this.tableSeznam.prazdnyColumn] != global::System.DBNull.Value)) {
                            this[this.tableSeznam.prazdnyColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = ((value.BaseValue));
                        if ((((this[this.tableSeznam.prazdnyColumn].GetType() != typeof(string)) 
                                    || (newVal != ((string)(this[this.tableSeznam.prazdnyColumn])))))) {
                            this[this.tableSeznam.prazdnyColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zobrazovany {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zobrazovanyColumn],(ushort)this.tableSeznam.zobrazovanyColumn.MaxLength, true);
                }
                set {
                    if (value == null || ( ((global::Telvovio.General.GDbType)value).IsNull) ) {
                        if ((this[this.tableSeznam.zobrazovanyColumn] != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zobrazovanyColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = ((value.BaseValue));
                        if ((((this[this.tableSeznam.zobrazovanyColumn].GetType() != typeof(string)) 
                                    || (newVal != ((string)(this[this.tableSeznam.zobrazovanyColumn])))))) {
                            this[this.tableSeznam.zobrazovanyColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(1, 0)]
            public Telvovio.General.GString predkontace {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.predkontaceColumn],(ushort)this.tableSeznam.predkontaceColumn.MaxLength, true);
                }
                set {
                    if (value == null || ( ((global::Telvovio.General.GDbType)value).IsNull) ) {
                        if ((this[this.tableSeznam.predkontaceColumn] != global::System.DBNull.Value)) {
                            this[this.tableSeznam.predkontaceColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = ((value.BaseValue));
                        if ((((this[this.tableSeznam.predkontaceColumn].GetType() != typeof(string)) 
                                    || (newVal != ((string)(this[this.tableSeznam.predkontaceColumn])))))) {
                            this[this.tableSeznam.predkontaceColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 delka {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.delkaColumn]);
                }
                set {
                    if (value == null || ( ((global::Telvovio.General.GDbType)value).IsNull) ) {
                        if ((this[this.tableSeznam.delkaColumn] != global::System.DBNull.Value)) {
                            this[this.tableSeznam.delkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        Int16 newVal = ((value.BaseValue));
                        if ((((this[this.tableSeznam.delkaColumn].GetType() != typeof(short)) 
                                    || (newVal != ((short)(this[this.tableSeznam.delkaColumn])))))) {
                            this[this.tableSeznam.delkaColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 delka_db {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.delka_dbColumn]);
                }
                set {
                    if (value == null || ( ((global::Telvovio.General.GDbType)value).IsNull) ) {
                        if ((this[this.tableSeznam.delka_dbColumn] != global::System.DBNull.Value)) {
                            this[this.tableSeznam.delka_dbColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        Int16 newVal = ((value.BaseValue));
                        if ((((this[this.tableSeznam.delka_dbColumn].GetType() != typeof(short)) 
                                    || (newVal != ((short)(this[this.tableSeznam.delka_dbColumn])))))) {
                            this[this.tableSeznam.delka_dbColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(2, 0)]
            public Telvovio.General.GString uroven_ginis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uroven_ginisColumn],(ushort)this.tableSeznam.uroven_ginisColumn.MaxLength, true);
                }
                set {
                    if (value == null || ( ((global::Telvovio.General.GDbType)value).IsNull) ) {
                        if ((this[this.tableSeznam.uroven_ginisColumn] != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uroven_ginisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = ((value.BaseValue));
                        if ((((this[this.tableSeznam.uroven_ginisColumn].GetType() != typeof(string)) 
                                    || (newVal != ((string)(this[this.tableSeznam.uroven_ginisColumn])))))) {
                            this[this.tableSeznam.uroven_ginisColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(1, 0)]
            public Telvovio.General.GString atribut {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.atributColumn],(ushort)this.tableSeznam.atributColumn.MaxLength, true);
                }
                set {
                    if (value == null || ( ((global::Telvovio.General.GDbType)value).IsNull) ) {
                        if ((this[this.tableSeznam.atributColumn] != global::System.DBNull.Value)) {
                            this[this.tableSeznam.atributColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = ((value.BaseValue));
                        if ((((this[this.tableSeznam.atributColumn].GetType() != typeof(string)) 
                                    || (newVal != ((string)(this[this.tableSeznam.atributColumn])))))) {
                            this[this.tableSeznam.atributColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_lik {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_likColumn]);
                }
                set {
                    if (value == null || ( ((global::Telvovio.General.GDbType)value).IsNull) ) {
                        if ((this[this.tableSeznam.priz_likColumn] != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_likColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        Int16 newVal = ((value.BaseValue));
                        if ((((this[this.tableSeznam.priz_likColumn].GetType() != typeof(short)) 
                                    || (newVal != ((short)(this[this.tableSeznam.priz_likColumn])))))) {
                            this[this.tableSeznam.priz_likColumn] = newVal;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, General.GeneratedBy.GDataSetGenerator478 {
            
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
		public enum ColSeznam
		{
			rok=0,
			cfu=1,
			uroven_num=2,
			uroven=3,
			db_nazev=4,
			nazev=5,
			zkratka=6,
			poradi=7,
			pouziti=8,
			uroven_dos=9,
			prazdny=10,
			zobrazovany=11,
			predkontace=12,
			delka=13,
			delka_db=14,
			uroven_ginis=15,
			atribut=16,
			priz_lik=17
		}

		/// <summary>
        ///Row event handler
        ///</summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
