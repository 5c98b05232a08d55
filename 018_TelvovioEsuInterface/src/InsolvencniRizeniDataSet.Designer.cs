#pragma warning disable 1591

namespace Telvovio.Esu.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("InsolvencniRizeniDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.4.0.0")]
    public class InsolvencniRizeniDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator470 {
        
        private SeznamInsolvencnichRizeniDataTable tableSeznamInsolvencnichRizeni;
        
        private DetailInsolvencnihoRizeniDataTable tableDetailInsolvencnihoRizeni;
        
        private CiselnikStavRizeniDataTable tableCiselnikStavRizeni;
        
        private SouvisejiciRizeniDataTable tableSouvisejiciRizeni;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamInsolvencnichRizeniDataTable SeznamInsolvencnichRizeni {
            get {
                return this.tableSeznamInsolvencnichRizeni;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DetailInsolvencnihoRizeniDataTable DetailInsolvencnihoRizeni {
            get {
                return this.tableDetailInsolvencnihoRizeni;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CiselnikStavRizeniDataTable CiselnikStavRizeni {
            get {
                return this.tableCiselnikStavRizeni;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SouvisejiciRizeniDataTable SouvisejiciRizeni {
            get {
                return this.tableSouvisejiciRizeni;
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
        public InsolvencniRizeniDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected InsolvencniRizeniDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["SeznamInsolvencnichRizeni"] != null)) {
                    base.Tables.Add(new SeznamInsolvencnichRizeniDataTable(ds.Tables["SeznamInsolvencnichRizeni"]));
                }
                if ((ds.Tables["DetailInsolvencnihoRizeni"] != null)) {
                    base.Tables.Add(new DetailInsolvencnihoRizeniDataTable(ds.Tables["DetailInsolvencnihoRizeni"]));
                }
                if ((ds.Tables["CiselnikStavRizeni"] != null)) {
                    base.Tables.Add(new CiselnikStavRizeniDataTable(ds.Tables["CiselnikStavRizeni"]));
                }
                if ((ds.Tables["SouvisejiciRizeni"] != null)) {
                    base.Tables.Add(new SouvisejiciRizeniDataTable(ds.Tables["SouvisejiciRizeni"]));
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
            InsolvencniRizeniDataSet cln = ((InsolvencniRizeniDataSet)(base.Clone()));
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
                if ((ds.Tables["SeznamInsolvencnichRizeni"] != null)) {
                    base.Tables.Add(new SeznamInsolvencnichRizeniDataTable(ds.Tables["SeznamInsolvencnichRizeni"]));
                }
                if ((ds.Tables["DetailInsolvencnihoRizeni"] != null)) {
                    base.Tables.Add(new DetailInsolvencnihoRizeniDataTable(ds.Tables["DetailInsolvencnihoRizeni"]));
                }
                if ((ds.Tables["CiselnikStavRizeni"] != null)) {
                    base.Tables.Add(new CiselnikStavRizeniDataTable(ds.Tables["CiselnikStavRizeni"]));
                }
                if ((ds.Tables["SouvisejiciRizeni"] != null)) {
                    base.Tables.Add(new SouvisejiciRizeniDataTable(ds.Tables["SouvisejiciRizeni"]));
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
            this.tableSeznamInsolvencnichRizeni = ((SeznamInsolvencnichRizeniDataTable)(base.Tables["SeznamInsolvencnichRizeni"]));
            if ((initTable == true)) {
                if ((this.tableSeznamInsolvencnichRizeni != null)) {
                    this.tableSeznamInsolvencnichRizeni.InitVars();
                }
            }
            this.tableDetailInsolvencnihoRizeni = ((DetailInsolvencnihoRizeniDataTable)(base.Tables["DetailInsolvencnihoRizeni"]));
            if ((initTable == true)) {
                if ((this.tableDetailInsolvencnihoRizeni != null)) {
                    this.tableDetailInsolvencnihoRizeni.InitVars();
                }
            }
            this.tableCiselnikStavRizeni = ((CiselnikStavRizeniDataTable)(base.Tables["CiselnikStavRizeni"]));
            if ((initTable == true)) {
                if ((this.tableCiselnikStavRizeni != null)) {
                    this.tableCiselnikStavRizeni.InitVars();
                }
            }
            this.tableSouvisejiciRizeni = ((SouvisejiciRizeniDataTable)(base.Tables["SouvisejiciRizeni"]));
            if ((initTable == true)) {
                if ((this.tableSouvisejiciRizeni != null)) {
                    this.tableSouvisejiciRizeni.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "InsolvencniRizeniDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.example/TR/data/Wfl.GWflGinsisr/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznamInsolvencnichRizeni = new SeznamInsolvencnichRizeniDataTable();
            base.Tables.Add(this.tableSeznamInsolvencnichRizeni);
            this.tableDetailInsolvencnihoRizeni = new DetailInsolvencnihoRizeniDataTable();
            base.Tables.Add(this.tableDetailInsolvencnihoRizeni);
            this.tableCiselnikStavRizeni = new CiselnikStavRizeniDataTable();
            base.Tables.Add(this.tableCiselnikStavRizeni);
            this.tableSouvisejiciRizeni = new SouvisejiciRizeniDataTable();
            base.Tables.Add(this.tableSouvisejiciRizeni);
      this.m_ixsxme = "Wfl.GWflGinsisr";
      this.m_xmeta_ver = 1;
      this.m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznamInsolvencnichRizeni() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDetailInsolvencnihoRizeni() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCiselnikStavRizeni() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSouvisejiciRizeni() {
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
            InsolvencniRizeniDataSet ds = new InsolvencniRizeniDataSet();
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
        new public global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        new public global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.4.0.0")]
        public class SeznamInsolvencnichRizeniDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator470, global::System.Collections.Generic.IEnumerable<SeznamInsolvencnichRizeniRow> { 
            
            private global::System.Data.DataColumn columnspis_znacka;
            
            private global::System.Data.DataColumn columnico;
            
            private global::System.Data.DataColumn columnrc;
            
            private global::System.Data.DataColumn columndruh_stav_rizeni;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columnnazev_osoby;
            
            private global::System.Data.DataColumn columnjmeno;
            
            private global::System.Data.DataColumn columntitul_pred;
            
            private global::System.Data.DataColumn columntitul_za;
            
            private global::System.Data.DataColumn columnmesto;
            
            private global::System.Data.DataColumn columnulice;
            
            private global::System.Data.DataColumn columncislo_popisne;
            
            private global::System.Data.DataColumn columnokres;
            
            private global::System.Data.DataColumn columnzeme;
            
            private global::System.Data.DataColumn columnpsc;
            
            private global::System.Data.DataColumn columnosoba_puvodce_txt;
            
            private global::System.Data.DataColumn columndruh_stav_r_txt;
            
            private global::System.Data.DataColumn columndat_narozeni;
            
            private global::System.Data.DataColumn columndat_zmena;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn spis_znackaColumn {
                get {
                    return this.columnspis_znacka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn icoColumn {
                get {
                    return this.columnico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rcColumn {
                get {
                    return this.columnrc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn druh_stav_rizeniColumn {
                get {
                    return this.columndruh_stav_rizeni;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_osobyColumn {
                get {
                    return this.columnnazev_osoby;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn jmenoColumn {
                get {
                    return this.columnjmeno;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn titul_predColumn {
                get {
                    return this.columntitul_pred;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn titul_zaColumn {
                get {
                    return this.columntitul_za;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mestoColumn {
                get {
                    return this.columnmesto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uliceColumn {
                get {
                    return this.columnulice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cislo_popisneColumn {
                get {
                    return this.columncislo_popisne;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn okresColumn {
                get {
                    return this.columnokres;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zemeColumn {
                get {
                    return this.columnzeme;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pscColumn {
                get {
                    return this.columnpsc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn osoba_puvodce_txtColumn {
                get {
                    return this.columnosoba_puvodce_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn druh_stav_r_txtColumn {
                get {
                    return this.columndruh_stav_r_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_narozeniColumn {
                get {
                    return this.columndat_narozeni;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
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
            public SeznamInsolvencnichRizeniRow this[int index] {
                get {
                    return ((SeznamInsolvencnichRizeniRow)(this.Rows[index]));
                }
            }
            
            public event SeznamInsolvencnichRizeniRowChangeEventHandler SeznamInsolvencnichRizeniRowChanging;
            
            public event SeznamInsolvencnichRizeniRowChangeEventHandler SeznamInsolvencnichRizeniRowChanged;
            
            public event SeznamInsolvencnichRizeniRowChangeEventHandler SeznamInsolvencnichRizeniRowDeleting;
            
            public event SeznamInsolvencnichRizeniRowChangeEventHandler SeznamInsolvencnichRizeniRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamInsolvencnichRizeniDataTable() {
                this.TableName = "SeznamInsolvencnichRizeni";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamInsolvencnichRizeniDataTable(global::System.Data.DataTable table) {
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
            protected SeznamInsolvencnichRizeniDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamInsolvencnichRizeniRow(SeznamInsolvencnichRizeniRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamInsolvencnichRizeniDataTable cln = ((SeznamInsolvencnichRizeniDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamInsolvencnichRizeniDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnspis_znacka = base.Columns["spis_znacka"];
                this.columnico = base.Columns["ico"];
                this.columnrc = base.Columns["rc"];
                this.columndruh_stav_rizeni = base.Columns["druh_stav_rizeni"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnnazev_osoby = base.Columns["nazev_osoby"];
                this.columnjmeno = base.Columns["jmeno"];
                this.columntitul_pred = base.Columns["titul_pred"];
                this.columntitul_za = base.Columns["titul_za"];
                this.columnmesto = base.Columns["mesto"];
                this.columnulice = base.Columns["ulice"];
                this.columncislo_popisne = base.Columns["cislo_popisne"];
                this.columnokres = base.Columns["okres"];
                this.columnzeme = base.Columns["zeme"];
                this.columnpsc = base.Columns["psc"];
                this.columnosoba_puvodce_txt = base.Columns["osoba_puvodce_txt"];
                this.columndruh_stav_r_txt = base.Columns["druh_stav_r_txt"];
                this.columndat_narozeni = base.Columns["dat_narozeni"];
                this.columndat_zmena = base.Columns["dat_zmena"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnspis_znacka = new global::System.Data.DataColumn("spis_znacka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_znacka);
                this.columnico = new global::System.Data.DataColumn("ico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                this.columnrc = new global::System.Data.DataColumn("rc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrc);
                this.columndruh_stav_rizeni = new global::System.Data.DataColumn("druh_stav_rizeni", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndruh_stav_rizeni);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnnazev_osoby = new global::System.Data.DataColumn("nazev_osoby", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_osoby);
                this.columnjmeno = new global::System.Data.DataColumn("jmeno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjmeno);
                this.columntitul_pred = new global::System.Data.DataColumn("titul_pred", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntitul_pred);
                this.columntitul_za = new global::System.Data.DataColumn("titul_za", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntitul_za);
                this.columnmesto = new global::System.Data.DataColumn("mesto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmesto);
                this.columnulice = new global::System.Data.DataColumn("ulice", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnulice);
                this.columncislo_popisne = new global::System.Data.DataColumn("cislo_popisne", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncislo_popisne);
                this.columnokres = new global::System.Data.DataColumn("okres", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnokres);
                this.columnzeme = new global::System.Data.DataColumn("zeme", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzeme);
                this.columnpsc = new global::System.Data.DataColumn("psc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpsc);
                this.columnosoba_puvodce_txt = new global::System.Data.DataColumn("osoba_puvodce_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnosoba_puvodce_txt);
                this.columndruh_stav_r_txt = new global::System.Data.DataColumn("druh_stav_r_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndruh_stav_r_txt);
                this.columndat_narozeni = new global::System.Data.DataColumn("dat_narozeni", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_narozeni);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnspis_znacka.AllowDBNull = false;
                this.columnspis_znacka.MaxLength = 50;
                this.columnico.MaxLength = 10;
                this.columnrc.MaxLength = 11;
                this.columndruh_stav_rizeni.AllowDBNull = false;
                this.columnaktivita.AllowDBNull = false;
                this.columnnazev_osoby.MaxLength = 255;
                this.columnjmeno.MaxLength = 40;
                this.columntitul_pred.MaxLength = 50;
                this.columntitul_za.MaxLength = 50;
                this.columnmesto.MaxLength = 255;
                this.columnulice.MaxLength = 255;
                this.columncislo_popisne.MaxLength = 10;
                this.columnokres.MaxLength = 30;
                this.columnzeme.MaxLength = 254;
                this.columnpsc.MaxLength = 6;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamInsolvencnichRizeniRow NewSeznamInsolvencnichRizeniRow() {
                return ((SeznamInsolvencnichRizeniRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamInsolvencnichRizeniRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamInsolvencnichRizeniRowChanged != null)) {
                    this.SeznamInsolvencnichRizeniRowChanged(this, new SeznamInsolvencnichRizeniRowChangeEvent(((SeznamInsolvencnichRizeniRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamInsolvencnichRizeniRowChanging != null)) {
                    this.SeznamInsolvencnichRizeniRowChanging(this, new SeznamInsolvencnichRizeniRowChangeEvent(((SeznamInsolvencnichRizeniRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamInsolvencnichRizeniRowDeleted != null)) {
                    this.SeznamInsolvencnichRizeniRowDeleted(this, new SeznamInsolvencnichRizeniRowChangeEvent(((SeznamInsolvencnichRizeniRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamInsolvencnichRizeniRowDeleting != null)) {
                    this.SeznamInsolvencnichRizeniRowDeleting(this, new SeznamInsolvencnichRizeniRowChangeEvent(((SeznamInsolvencnichRizeniRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamInsolvencnichRizeniRow(SeznamInsolvencnichRizeniRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                InsolvencniRizeniDataSet ds = new InsolvencniRizeniDataSet();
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
                attribute2.FixedValue = "SeznamInsolvencnichRizeniDataTable";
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
            
            public Telvovio.General.GDataRowCollection<SeznamInsolvencnichRizeniRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<SeznamInsolvencnichRizeniRow>(base.Rows);
                }
            }[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamInsolvencnichRizeniRow AddSeznamInsolvencnichRizeniRow(Telvovio.General.GString spis_znacka, Telvovio.General.GString ico, Telvovio.General.GString rc, Telvovio.General.GInt16 druh_stav_rizeni, Telvovio.General.GInt16 aktivita, Telvovio.General.GString nazev_osoby, Telvovio.General.GString jmeno, Telvovio.General.GString titul_pred, Telvovio.General.GString titul_za, Telvovio.General.GString mesto, Telvovio.General.GString ulice, Telvovio.General.GString cislo_popisne, Telvovio.General.GString okres, Telvovio.General.GString zeme, Telvovio.General.GString psc, Telvovio.General.GString osoba_puvodce_txt, Telvovio.General.GString druh_stav_r_txt, Telvovio.General.GString dat_narozeni, Telvovio.General.GDateTime dat_zmena) {
                SeznamInsolvencnichRizeniRow rowSeznamInsolvencnichRizeniRow = ((SeznamInsolvencnichRizeniRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((spis_znacka == null)
                            || spis_znacka.IsNull ? null : spis_znacka.DbValue),
                        ((ico == null)
                            || ico.IsNull ? null : ico.DbValue),
                        ((rc == null)
                            || rc.IsNull ? null : rc.DbValue),
                        ((druh_stav_rizeni == null)
                            || druh_stav_rizeni.IsNull ? null : druh_stav_rizeni.DbValue),
                        ((aktivita == null)
                            || aktivita.IsNull ? null : aktivita.DbValue),
                        ((nazev_osoby == null)
                            || nazev_osoby.IsNull ? null : nazev_osoby.DbValue),
                        ((jmeno == null)
                            || jmeno.IsNull ? null : jmeno.DbValue),
                        ((titul_pred == null)
                            || titul_pred.IsNull ? null : titul_pred.DbValue),
                        ((titul_za == null)
                            || titul_za.IsNull ? null : titul_za.DbValue),
                        ((mesto == null)
                            || mesto.IsNull ? null : mesto.DbValue),
                        ((ulice == null)
                            || ulice.IsNull ? null : ulice.DbValue),
                        ((cislo_popisne == null)
                            || cislo_popisne.IsNull ? null : cislo_popisne.DbValue),
                        ((okres == null)
                            || okres.IsNull ? null : okres.DbValue),
                        ((zeme == null)
                            || zeme.IsNull ? null : zeme.DbValue),
                        ((psc == null)
                            || psc.IsNull ? null : psc.DbValue),
                        ((osoba_puvodce_txt == null)
                            || osoba_puvodce_txt.IsNull ? null : osoba_puvodce_txt.DbValue),
                        ((druh_stav_r_txt == null)
                            || druh_stav_r_txt.IsNull ? null : druh_stav_r_txt.DbValue),
                        ((dat_narozeni == null)
                            || dat_narozeni.IsNull ? null : dat_narozeni.DbValue),
                        ((dat_zmena == null)
                            || dat_zmena.IsNull ? null : dat_zmena.DbValue)};
                rowSeznamInsolvencnichRizeniRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamInsolvencnichRizeniRow);
                return rowSeznamInsolvencnichRizeniRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamInsolvencnichRizeniRow AddSeznamInsolvencnichRizeniRow() {
                SeznamInsolvencnichRizeniRow rowSeznamInsolvencnichRizeniRow = ((SeznamInsolvencnichRizeniRow)(this.NewRow()));
                this.Rows.Add(rowSeznamInsolvencnichRizeniRow);
                return rowSeznamInsolvencnichRizeniRow;
            }
            
            public virtual new global::System.Collections.Generic.IEnumerator<SeznamInsolvencnichRizeniRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.4.0.0")]
        public class DetailInsolvencnihoRizeniDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator470, global::System.Collections.Generic.IEnumerable<DetailInsolvencnihoRizeniRow> { 
            
            private global::System.Data.DataColumn columnid_isir;
            
            private global::System.Data.DataColumn columndat_vznik;
            
            private global::System.Data.DataColumn columnid_dokument;
            
            private global::System.Data.DataColumn columnspis_znacka;
            
            private global::System.Data.DataColumn columntyp_udal;
            
            private global::System.Data.DataColumn columnoddil;
            
            private global::System.Data.DataColumn columnporadi_v_oddilu;
            
            private global::System.Data.DataColumn columndruh_stav_rizeni;
            
            private global::System.Data.DataColumn columnid_osoby;
            
            private global::System.Data.DataColumn columndat_pravni_moci;
            
            private global::System.Data.DataColumn columnpriz_vedl_udal;
            
            private global::System.Data.DataColumn columnpriz_vedl_dok;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columntyp_zazn_isir;
            
            private global::System.Data.DataColumn columnid_isir_rus;
            
            private global::System.Data.DataColumn columntyp_udal_txt;
            
            private global::System.Data.DataColumn columnporadi_komb;
            
            private global::System.Data.DataColumn columnoddil_int;
            
            private global::System.Data.DataColumn columnid_vedl_dok;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columnzob_dok;
            
            private global::System.Data.DataColumn columnzob_vedl_dok;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_isirColumn {
                get {
                    return this.columnid_isir;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_vznikColumn {
                get {
                    return this.columndat_vznik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_dokumentColumn {
                get {
                    return this.columnid_dokument;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn spis_znackaColumn {
                get {
                    return this.columnspis_znacka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_udalColumn {
                get {
                    return this.columntyp_udal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn oddilColumn {
                get {
                    return this.columnoddil;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poradi_v_oddiluColumn {
                get {
                    return this.columnporadi_v_oddilu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn druh_stav_rizeniColumn {
                get {
                    return this.columndruh_stav_rizeni;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_osobyColumn {
                get {
                    return this.columnid_osoby;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_pravni_mociColumn {
                get {
                    return this.columndat_pravni_moci;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_vedl_udalColumn {
                get {
                    return this.columnpriz_vedl_udal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_vedl_dokColumn {
                get {
                    return this.columnpriz_vedl_dok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_zazn_isirColumn {
                get {
                    return this.columntyp_zazn_isir;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_isir_rusColumn {
                get {
                    return this.columnid_isir_rus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_udal_txtColumn {
                get {
                    return this.columntyp_udal_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poradi_kombColumn {
                get {
                    return this.columnporadi_komb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn oddil_intColumn {
                get {
                    return this.columnoddil_int;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_vedl_dokColumn {
                get {
                    return this.columnid_vedl_dok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zob_dokColumn {
                get {
                    return this.columnzob_dok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zob_vedl_dokColumn {
                get {
                    return this.columnzob_vedl_dok;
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
            public DetailInsolvencnihoRizeniRow this[int index] {
                get {
                    return ((DetailInsolvencnihoRizeniRow)(this.Rows[index]));
                }
            }
            
            public event DetailInsolvencnihoRizeniRowChangeEventHandler DetailInsolvencnihoRizeniRowChanging;
            
            public event DetailInsolvencnihoRizeniRowChangeEventHandler DetailInsolvencnihoRizeniRowChanged;
            
            public event DetailInsolvencnihoRizeniRowChangeEventHandler DetailInsolvencnihoRizeniRowDeleting;
            
            public event DetailInsolvencnihoRizeniRowChangeEventHandler DetailInsolvencnihoRizeniRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailInsolvencnihoRizeniDataTable() {
                this.TableName = "DetailInsolvencnihoRizeni";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailInsolvencnihoRizeniDataTable(global::System.Data.DataTable table) {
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
            protected DetailInsolvencnihoRizeniDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDetailInsolvencnihoRizeniRow(DetailInsolvencnihoRizeniRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailInsolvencnihoRizeniRow FindByid_isir(int id_isir) {
                return ((DetailInsolvencnihoRizeniRow)(this.Rows.Find(new object[] {
                            id_isir})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DetailInsolvencnihoRizeniDataTable cln = ((DetailInsolvencnihoRizeniDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DetailInsolvencnihoRizeniDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid_isir = base.Columns["id_isir"];
                this.columndat_vznik = base.Columns["dat_vznik"];
                this.columnid_dokument = base.Columns["id_dokument"];
                this.columnspis_znacka = base.Columns["spis_znacka"];
                this.columntyp_udal = base.Columns["typ_udal"];
                this.columnoddil = base.Columns["oddil"];
                this.columnporadi_v_oddilu = base.Columns["poradi_v_oddilu"];
                this.columndruh_stav_rizeni = base.Columns["druh_stav_rizeni"];
                this.columnid_osoby = base.Columns["id_osoby"];
                this.columndat_pravni_moci = base.Columns["dat_pravni_moci"];
                this.columnpriz_vedl_udal = base.Columns["priz_vedl_udal"];
                this.columnpriz_vedl_dok = base.Columns["priz_vedl_dok"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columntyp_zazn_isir = base.Columns["typ_zazn_isir"];
                this.columnid_isir_rus = base.Columns["id_isir_rus"];
                this.columntyp_udal_txt = base.Columns["typ_udal_txt"];
                this.columnporadi_komb = base.Columns["poradi_komb"];
                this.columnoddil_int = base.Columns["oddil_int"];
                this.columnid_vedl_dok = base.Columns["id_vedl_dok"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnzob_dok = base.Columns["zob_dok"];
                this.columnzob_vedl_dok = base.Columns["zob_vedl_dok"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid_isir = new global::System.Data.DataColumn("id_isir", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_isir);
                this.columndat_vznik = new global::System.Data.DataColumn("dat_vznik", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vznik);
                this.columnid_dokument = new global::System.Data.DataColumn("id_dokument", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_dokument);
                this.columnspis_znacka = new global::System.Data.DataColumn("spis_znacka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_znacka);
                this.columntyp_udal = new global::System.Data.DataColumn("typ_udal", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_udal);
                this.columnoddil = new global::System.Data.DataColumn("oddil", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoddil);
                this.columnporadi_v_oddilu = new global::System.Data.DataColumn("poradi_v_oddilu", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnporadi_v_oddilu);
                this.columndruh_stav_rizeni = new global::System.Data.DataColumn("druh_stav_rizeni", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndruh_stav_rizeni);
                this.columnid_osoby = new global::System.Data.DataColumn("id_osoby", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_osoby);
                this.columndat_pravni_moci = new global::System.Data.DataColumn("dat_pravni_moci", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_pravni_moci);
                this.columnpriz_vedl_udal = new global::System.Data.DataColumn("priz_vedl_udal", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_vedl_udal);
                this.columnpriz_vedl_dok = new global::System.Data.DataColumn("priz_vedl_dok", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_vedl_dok);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columntyp_zazn_isir = new global::System.Data.DataColumn("typ_zazn_isir", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_zazn_isir);
                this.columnid_isir_rus = new global::System.Data.DataColumn("id_isir_rus", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_isir_rus);
                this.columntyp_udal_txt = new global::System.Data.DataColumn("typ_udal_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_udal_txt);
                this.columnporadi_komb = new global::System.Data.DataColumn("poradi_komb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnporadi_komb);
                this.columnoddil_int = new global::System.Data.DataColumn("oddil_int", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoddil_int);
                this.columnid_vedl_dok = new global::System.Data.DataColumn("id_vedl_dok", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_vedl_dok);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnzob_dok = new global::System.Data.DataColumn("zob_dok", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzob_dok);
                this.columnzob_vedl_dok = new global::System.Data.DataColumn("zob_vedl_dok", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzob_vedl_dok);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnid_isir}, true));
                this.columnid_isir.AllowDBNull = false;
                this.columnid_isir.Unique = true;
                this.columnid_dokument.MaxLength = 254;
                this.columnspis_znacka.AllowDBNull = false;
                this.columnspis_znacka.MaxLength = 50;
                this.columnoddil.MaxLength = 10;
                this.columnid_osoby.MaxLength = 20;
                this.columndat_zmena.AllowDBNull = false;
                this.columntyp_zazn_isir.AllowDBNull = false;
                this.columnporadi_komb.MaxLength = 20;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailInsolvencnihoRizeniRow NewDetailInsolvencnihoRizeniRow() {
                return ((DetailInsolvencnihoRizeniRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DetailInsolvencnihoRizeniRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DetailInsolvencnihoRizeniRowChanged != null)) {
                    this.DetailInsolvencnihoRizeniRowChanged(this, new DetailInsolvencnihoRizeniRowChangeEvent(((DetailInsolvencnihoRizeniRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DetailInsolvencnihoRizeniRowChanging != null)) {
                    this.DetailInsolvencnihoRizeniRowChanging(this, new DetailInsolvencnihoRizeniRowChangeEvent(((DetailInsolvencnihoRizeniRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DetailInsolvencnihoRizeniRowDeleted != null)) {
                    this.DetailInsolvencnihoRizeniRowDeleted(this, new DetailInsolvencnihoRizeniRowChangeEvent(((DetailInsolvencnihoRizeniRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DetailInsolvencnihoRizeniRowDeleting != null)) {
                    this.DetailInsolvencnihoRizeniRowDeleting(this, new DetailInsolvencnihoRizeniRowChangeEvent(((DetailInsolvencnihoRizeniRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDetailInsolvencnihoRizeniRow(DetailInsolvencnihoRizeniRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                InsolvencniRizeniDataSet ds = new InsolvencniRizeniDataSet();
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
                attribute2.FixedValue = "DetailInsolvencnihoRizeniDataTable";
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
            
            public Telvovio.General.GDataRowCollection<DetailInsolvencnihoRizeniRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<DetailInsolvencnihoRizeniRow>(base.Rows);
                }
            }[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailInsolvencnihoRizeniRow AddDetailInsolvencnihoRizeniRow(Telvovio.General.GInt32 id_isir, Telvovio.General.GDateTime dat_vznik, Telvovio.General.GString id_dokument, Telvovio.General.GString spis_znacka, Telvovio.General.GInt32 typ_udal, Telvovio.General.GString oddil, Telvovio.General.GInt32 poradi_v_oddilu, Telvovio.General.GInt16 druh_stav_rizeni, Telvovio.General.GString id_osoby, Telvovio.General.GDateTime dat_pravni_moci, Telvovio.General.GInt16 priz_vedl_udal, Telvovio.General.GInt16 priz_vedl_dok, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GInt16 typ_zazn_isir, Telvovio.General.GInt32 id_isir_rus, Telvovio.General.GString typ_udal_txt, Telvovio.General.GString poradi_komb, Telvovio.General.GInt16 oddil_int, Telvovio.General.GString id_vedl_dok, Telvovio.General.GInt16 aktivita, Telvovio.General.GString zob_dok, Telvovio.General.GString zob_vedl_dok) {
                DetailInsolvencnihoRizeniRow rowDetailInsolvencnihoRizeniRow = ((DetailInsolvencnihoRizeniRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((id_isir == null)
                            || id_isir.IsNull ? null : id_isir.DbValue),
                        ((dat_vznik == null)
                            || dat_vznik.IsNull ? null : dat_vznik.DbValue),
                        ((id_dokument == null)
                            || id_dokument.IsNull ? null : id_dokument.DbValue),
                        ((spis_znacka == null)
                            || spis_znacka.IsNull ? null : spis_znacka.DbValue),
                        ((typ_udal == null)
                            || typ_udal.IsNull ? null : typ_udal.DbValue),
                        ((oddil == null)
                            || oddil.IsNull ? null : oddil.DbValue),
                        ((poradi_v_oddilu == null)
                            || poradi_v_oddilu.IsNull ? null : poradi_v_oddilu.DbValue),
                        ((druh_stav_rizeni == null)
                            || druh_stav_rizeni.IsNull ? null : druh_stav_rizeni.DbValue),
                        ((id_osoby == null)
                            || id_osoby.IsNull ? null : id_osoby.DbValue),
                        ((dat_pravni_moci == null)
                            || dat_pravni_moci.IsNull ? null : dat_pravni_moci.DbValue),
                        ((priz_vedl_udal == null)
                            || priz_vedl_udal.IsNull ? null : priz_vedl_udal.DbValue),
                        ((priz_vedl_dok == null)
                            || priz_vedl_dok.IsNull ? null : priz_vedl_dok.DbValue),
                        ((dat_zmena == null)
                            || dat_zmena.IsNull ? null : dat_zmena.DbValue),
                        ((typ_zazn_isir == null)
                            || typ_zazn_isir.IsNull ? null : typ_zazn_isir.DbValue),
                        ((id_isir_rus == null)
                            || id_isir_rus.IsNull ? null : id_isir_rus.DbValue),
                        ((typ_udal_txt == null)
                            || typ_udal_txt.IsNull ? null : typ_udal_txt.DbValue),
                        ((poradi_komb == null)
                            || poradi_komb.IsNull ? null : poradi_komb.DbValue),
                        ((oddil_int == null)
                            || oddil_int.IsNull ? null : oddil_int.DbValue),
                        ((id_vedl_dok == null)
                            || id_vedl_dok.IsNull ? null : id_vedl_dok.DbValue),
                        ((aktivita == null)
                            || aktivita.IsNull ? null : aktivita.DbValue),
                        ((zob_dok == null)
                            || zob_dok.IsNull ? null : zob_dok.DbValue),
                        ((zob_vedl_dok == null)
                            || zob_vedl_dok.IsNull ? null : zob_vedl_dok.DbValue)};
                rowDetailInsolvencnihoRizeniRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDetailInsolvencnihoRizeniRow);
                return rowDetailInsolvencnihoRizeniRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailInsolvencnihoRizeniRow AddDetailInsolvencnihoRizeniRow() {
                DetailInsolvencnihoRizeniRow rowDetailInsolvencnihoRizeniRow = ((DetailInsolvencnihoRizeniRow)(this.NewRow()));
                this.Rows.Add(rowDetailInsolvencnihoRizeniRow);
                return rowDetailInsolvencnihoRizeniRow;
            }
            
            public virtual new global::System.Collections.Generic.IEnumerator<DetailInsolvencnihoRizeniRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.4.0.0")]
        public class CiselnikStavRizeniDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator470, global::System.Collections.Generic.IEnumerable<CiselnikStavRizeniRow> { 
            
            private global::System.Data.DataColumn columndruh_stav_rizeni;
            
            private global::System.Data.DataColumn columndruh_stav_r_txt;
            
            private global::System.Data.DataColumn columnaktivita_isir;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn druh_stav_rizeniColumn {
                get {
                    return this.columndruh_stav_rizeni;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn druh_stav_r_txtColumn {
                get {
                    return this.columndruh_stav_r_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivita_isirColumn {
                get {
                    return this.columnaktivita_isir;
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
            public CiselnikStavRizeniRow this[int index] {
                get {
                    return ((CiselnikStavRizeniRow)(this.Rows[index]));
                }
            }
            
            public event CiselnikStavRizeniRowChangeEventHandler CiselnikStavRizeniRowChanging;
            
            public event CiselnikStavRizeniRowChangeEventHandler CiselnikStavRizeniRowChanged;
            
            public event CiselnikStavRizeniRowChangeEventHandler CiselnikStavRizeniRowDeleting;
            
            public event CiselnikStavRizeniRowChangeEventHandler CiselnikStavRizeniRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CiselnikStavRizeniDataTable() {
                this.TableName = "CiselnikStavRizeni";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CiselnikStavRizeniDataTable(global::System.Data.DataTable table) {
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
            protected CiselnikStavRizeniDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddCiselnikStavRizeniRow(CiselnikStavRizeniRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                CiselnikStavRizeniDataTable cln = ((CiselnikStavRizeniDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CiselnikStavRizeniDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columndruh_stav_rizeni = base.Columns["druh_stav_rizeni"];
                this.columndruh_stav_r_txt = base.Columns["druh_stav_r_txt"];
                this.columnaktivita_isir = base.Columns["aktivita_isir"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columndruh_stav_rizeni = new global::System.Data.DataColumn("druh_stav_rizeni", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndruh_stav_rizeni);
                this.columndruh_stav_r_txt = new global::System.Data.DataColumn("druh_stav_r_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndruh_stav_r_txt);
                this.columnaktivita_isir = new global::System.Data.DataColumn("aktivita_isir", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita_isir);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CiselnikStavRizeniRow NewCiselnikStavRizeniRow() {
                return ((CiselnikStavRizeniRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CiselnikStavRizeniRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CiselnikStavRizeniRowChanged != null)) {
                    this.CiselnikStavRizeniRowChanged(this, new CiselnikStavRizeniRowChangeEvent(((CiselnikStavRizeniRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CiselnikStavRizeniRowChanging != null)) {
                    this.CiselnikStavRizeniRowChanging(this, new CiselnikStavRizeniRowChangeEvent(((CiselnikStavRizeniRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CiselnikStavRizeniRowDeleted != null)) {
                    this.CiselnikStavRizeniRowDeleted(this, new CiselnikStavRizeniRowChangeEvent(((CiselnikStavRizeniRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CiselnikStavRizeniRowDeleting != null)) {
                    this.CiselnikStavRizeniRowDeleting(this, new CiselnikStavRizeniRowChangeEvent(((CiselnikStavRizeniRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveCiselnikStavRizeniRow(CiselnikStavRizeniRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                InsolvencniRizeniDataSet ds = new InsolvencniRizeniDataSet();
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
                attribute2.FixedValue = "CiselnikStavRizeniDataTable";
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
            
            public Telvovio.General.GDataRowCollection<CiselnikStavRizeniRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<CiselnikStavRizeniRow>(base.Rows);
                }
            }[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CiselnikStavRizeniRow AddCiselnikStavRizeniRow(Telvovio.General.GInt16 druh_stav_rizeni, Telvovio.General.GString druh_stav_r_txt, Telvovio.General.GInt16 aktivita_isir) {
                CiselnikStavRizeniRow rowCiselnikStavRizeniRow = ((CiselnikStavRizeniRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((druh_stav_rizeni == null)
                            || druh_stav_rizeni.IsNull ? null : druh_stav_rizeni.DbValue),
                        ((druh_stav_r_txt == null)
                            || druh_stav_r_txt.IsNull ? null : druh_stav_r_txt.DbValue),
                        ((aktivita_isir == null)
                            || aktivita_isir.IsNull ? null : aktivita_isir.DbValue)};
                rowCiselnikStavRizeniRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCiselnikStavRizeniRow);
                return rowCiselnikStavRizeniRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CiselnikStavRizeniRow AddCiselnikStavRizeniRow() {
                CiselnikStavRizeniRow rowCiselnikStavRizeniRow = ((CiselnikStavRizeniRow)(this.NewRow()));
                this.Rows.Add(rowCiselnikStavRizeniRow);
                return rowCiselnikStavRizeniRow;
            }
            
            public virtual new global::System.Collections.Generic.IEnumerator<CiselnikStavRizeniRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.4.0.0")]
        public class SouvisejiciRizeniDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator470, global::System.Collections.Generic.IEnumerable<SouvisejiciRizeniRow> { 
            
            private global::System.Data.DataColumn columnspis_znacka_hl;
            
            private global::System.Data.DataColumn columnspis_znacka_ve;
            
            private global::System.Data.DataColumn columndat_spoj;
            
            private global::System.Data.DataColumn columndat_oddel;
            
            private global::System.Data.DataColumn columndat_zmena;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn spis_znacka_hlColumn {
                get {
                    return this.columnspis_znacka_hl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn spis_znacka_veColumn {
                get {
                    return this.columnspis_znacka_ve;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_spojColumn {
                get {
                    return this.columndat_spoj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_oddelColumn {
                get {
                    return this.columndat_oddel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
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
            public SouvisejiciRizeniRow this[int index] {
                get {
                    return ((SouvisejiciRizeniRow)(this.Rows[index]));
                }
            }
            
            public event SouvisejiciRizeniRowChangeEventHandler SouvisejiciRizeniRowChanging;
            
            public event SouvisejiciRizeniRowChangeEventHandler SouvisejiciRizeniRowChanged;
            
            public event SouvisejiciRizeniRowChangeEventHandler SouvisejiciRizeniRowDeleting;
            
            public event SouvisejiciRizeniRowChangeEventHandler SouvisejiciRizeniRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SouvisejiciRizeniDataTable() {
                this.TableName = "SouvisejiciRizeni";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SouvisejiciRizeniDataTable(global::System.Data.DataTable table) {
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
            protected SouvisejiciRizeniDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSouvisejiciRizeniRow(SouvisejiciRizeniRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SouvisejiciRizeniRow FindByspis_znacka_hlspis_znacka_ve(string spis_znacka_hl, string spis_znacka_ve) {
                return ((SouvisejiciRizeniRow)(this.Rows.Find(new object[] {
                            spis_znacka_hl,
                            spis_znacka_ve})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SouvisejiciRizeniDataTable cln = ((SouvisejiciRizeniDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SouvisejiciRizeniDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnspis_znacka_hl = base.Columns["spis_znacka_hl"];
                this.columnspis_znacka_ve = base.Columns["spis_znacka_ve"];
                this.columndat_spoj = base.Columns["dat_spoj"];
                this.columndat_oddel = base.Columns["dat_oddel"];
                this.columndat_zmena = base.Columns["dat_zmena"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnspis_znacka_hl = new global::System.Data.DataColumn("spis_znacka_hl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_znacka_hl);
                this.columnspis_znacka_ve = new global::System.Data.DataColumn("spis_znacka_ve", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_znacka_ve);
                this.columndat_spoj = new global::System.Data.DataColumn("dat_spoj", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_spoj);
                this.columndat_oddel = new global::System.Data.DataColumn("dat_oddel", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_oddel);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnspis_znacka_hl,
                                this.columnspis_znacka_ve}, true));
                this.columnspis_znacka_hl.AllowDBNull = false;
                this.columnspis_znacka_hl.MaxLength = 50;
                this.columnspis_znacka_ve.AllowDBNull = false;
                this.columnspis_znacka_ve.MaxLength = 50;
                this.columndat_zmena.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SouvisejiciRizeniRow NewSouvisejiciRizeniRow() {
                return ((SouvisejiciRizeniRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SouvisejiciRizeniRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SouvisejiciRizeniRowChanged != null)) {
                    this.SouvisejiciRizeniRowChanged(this, new SouvisejiciRizeniRowChangeEvent(((SouvisejiciRizeniRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SouvisejiciRizeniRowChanging != null)) {
                    this.SouvisejiciRizeniRowChanging(this, new SouvisejiciRizeniRowChangeEvent(((SouvisejiciRizeniRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SouvisejiciRizeniRowDeleted != null)) {
                    this.SouvisejiciRizeniRowDeleted(this, new SouvisejiciRizeniRowChangeEvent(((SouvisejiciRizeniRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SouvisejiciRizeniRowDeleting != null)) {
                    this.SouvisejiciRizeniRowDeleting(this, new SouvisejiciRizeniRowChangeEvent(((SouvisejiciRizeniRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSouvisejiciRizeniRow(SouvisejiciRizeniRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                InsolvencniRizeniDataSet ds = new InsolvencniRizeniDataSet();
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
                attribute2.FixedValue = "SouvisejiciRizeniDataTable";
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
            
            public Telvovio.General.GDataRowCollection<SouvisejiciRizeniRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<SouvisejiciRizeniRow>(base.Rows);
                }
            }[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SouvisejiciRizeniRow AddSouvisejiciRizeniRow(Telvovio.General.GString spis_znacka_hl, Telvovio.General.GString spis_znacka_ve, Telvovio.General.GDateTime dat_spoj, Telvovio.General.GDateTime dat_oddel, Telvovio.General.GDateTime dat_zmena) {
                SouvisejiciRizeniRow rowSouvisejiciRizeniRow = ((SouvisejiciRizeniRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((spis_znacka_hl == null)
                            || spis_znacka_hl.IsNull ? null : spis_znacka_hl.DbValue),
                        ((spis_znacka_ve == null)
                            || spis_znacka_ve.IsNull ? null : spis_znacka_ve.DbValue),
                        ((dat_spoj == null)
                            || dat_spoj.IsNull ? null : dat_spoj.DbValue),
                        ((dat_oddel == null)
                            || dat_oddel.IsNull ? null : dat_oddel.DbValue),
                        ((dat_zmena == null)
                            || dat_zmena.IsNull ? null : dat_zmena.DbValue)};
                rowSouvisejiciRizeniRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSouvisejiciRizeniRow);
                return rowSouvisejiciRizeniRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SouvisejiciRizeniRow AddSouvisejiciRizeniRow() {
                SouvisejiciRizeniRow rowSouvisejiciRizeniRow = ((SouvisejiciRizeniRow)(this.NewRow()));
                this.Rows.Add(rowSouvisejiciRizeniRow);
                return rowSouvisejiciRizeniRow;
            }
            
            public virtual new global::System.Collections.Generic.IEnumerator<SouvisejiciRizeniRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.4.0.0")]
        public class SeznamInsolvencnichRizeniRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator470 {
            
            private SeznamInsolvencnichRizeniDataTable tableSeznamInsolvencnichRizeni;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamInsolvencnichRizeniRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznamInsolvencnichRizeni = ((SeznamInsolvencnichRizeniDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString spis_znacka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamInsolvencnichRizeni.spis_znackaColumn], (ushort)this.tableSeznamInsolvencnichRizeni.spis_znackaColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamInsolvencnichRizeni.spis_znackaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznamInsolvencnichRizeni.spis_znackaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string target = value.BaseValue;
                        if (val.GetType() != typeof(string) || target != (string)val) {
                            this[this.tableSeznamInsolvencnichRizeni.spis_znackaColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ico {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamInsolvencnichRizeni.icoColumn], (ushort)this.tableSeznamInsolvencnichRizeni.icoColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamInsolvencnichRizeni.icoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznamInsolvencnichRizeni.icoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string target = value.BaseValue;
                        if (val.GetType() != typeof(string) || target != (string)val) {
                            this[this.tableSeznamInsolvencnichRizeni.icoColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString rc {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamInsolvencnichRizeni.rcColumn], (ushort)this.tableSeznamInsolvencnichRizeni.rcColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamInsolvencnichRizeni.rcColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznamInsolvencnichRizeni.rcColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string target = value.BaseValue;
                        if (val.GetType() != typeof(string) || target != (string)val) {
                            this[this.tableSeznamInsolvencnichRizeni.rcColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 druh_stav_rizeni {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamInsolvencnichRizeni.druh_stav_rizeniColumn]);
                }
                set {
                    object val = this[this.tableSeznamInsolvencnichRizeni.druh_stav_rizeniColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznamInsolvencnichRizeni.druh_stav_rizeniColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						short target = value.BaseValue;
                        if (val.GetType() != typeof(short) || target != (short)val) {
                            this[this.tableSeznamInsolvencnichRizeni.druh_stav_rizeniColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamInsolvencnichRizeni.aktivitaColumn]);
                }
                set {
                    object val = this[this.tableSeznamInsolvencnichRizeni.aktivitaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznamInsolvencnichRizeni.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						short target = value.BaseValue;
                        if (val.GetType() != typeof(short) || target != (short)val) {
                            this[this.tableSeznamInsolvencnichRizeni.aktivitaColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev_osoby {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamInsolvencnichRizeni.nazev_osobyColumn], (ushort)this.tableSeznamInsolvencnichRizeni.nazev_osobyColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamInsolvencnichRizeni.nazev_osobyColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznamInsolvencnichRizeni.nazev_osobyColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string target = value.BaseValue;
                        if (val.GetType() != typeof(string) || target != (string)val) {
                            this[this.tableSeznamInsolvencnichRizeni.nazev_osobyColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString jmeno {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamInsolvencnichRizeni.jmenoColumn], (ushort)this.tableSeznamInsolvencnichRizeni.jmenoColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamInsolvencnichRizeni.jmenoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznamInsolvencnichRizeni.jmenoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string target = value.BaseValue;
                        if (val.GetType() != typeof(string) || target != (string)val) {
                            this[this.tableSeznamInsolvencnichRizeni.jmenoColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString titul_pred {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamInsolvencnichRizeni.titul_predColumn], (ushort)this.tableSeznamInsolvencnichRizeni.titul_predColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamInsolvencnichRizeni.titul_predColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznamInsolvencnichRizeni.titul_predColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string target = value.BaseValue;
                        if (val.GetType() != typeof(string) || target != (string)val) {
                            this[this.tableSeznamInsolvencnichRizeni.titul_predColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString titul_za {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamInsolvencnichRizeni.titul_zaColumn], (ushort)this.tableSeznamInsolvencnichRizeni.titul_zaColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamInsolvencnichRizeni.titul_zaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznamInsolvencnichRizeni.titul_zaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string target = value.BaseValue;
                        if (val.GetType() != typeof(string) || target != (string)val) {
                            this[this.tableSeznamInsolvencnichRizeni.titul_zaColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString mesto {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamInsolvencnichRizeni.mestoColumn], (ushort)this.tableSeznamInsolvencnichRizeni.mestoColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamInsolvencnichRizeni.mestoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznamInsolvencnichRizeni.mestoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string target = value.BaseValue;
                        if (val.GetType() != typeof(string) || target != (string)val) {
                            this[this.tableSeznamInsolvencnichRizeni.mestoColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ulice {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamInsolvencnichRizeni.uliceColumn], (ushort)this.tableSeznamInsolvencnichRizeni.uliceColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamInsolvencnichRizeni.uliceColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznamInsolvencnichRizeni.uliceColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string target = value.BaseValue;
                        if (val.GetType() != typeof(string) || target != (string)val) {
                            this[this.tableSeznamInsolvencnichRizeni.uliceColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString cislo_popisne {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamInsolvencnichRizeni.cislo_popisneColumn], (ushort)this.tableSeznamInsolvencnichRizeni.cislo_popisneColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamInsolvencnichRizeni.cislo_popisneColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznamInsolvencnichRizeni.cislo_popisneColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string target = value.BaseValue;
                        if (val.GetType() != typeof(string) || target != (string)val) {
                            this[this.tableSeznamInsolvencnichRizeni.cislo_popisneColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString okres {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamInsolvencnichRizeni.okresColumn], (ushort)this.tableSeznamInsolvencnichRizeni.okresColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamInsolvencnichRizeni.okresColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznamInsolvencnichRizeni.okresColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string target = value.BaseValue;
                        if (val.GetType() != typeof(string) || target != (string)val) {
                            this[this.tableSeznamInsolvencnichRizeni.okresColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zeme {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamInsolvencnichRizeni.zemeColumn], (ushort)this.tableSeznamInsolvencnichRizeni.zemeColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamInsolvencnichRizeni.zemeColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznamInsolvencnichRizeni.zemeColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string target = value.BaseValue;
                        if (val.GetType() != typeof(string) || target != (string)val) {
                            this[this.tableSeznamInsolvencnichRizeni.zemeColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString psc {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamInsolvencnichRizeni.pscColumn], (ushort)this.tableSeznamInsolvencnichRizeni.pscColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamInsolvencnichRizeni.pscColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznamInsolvencnichRizeni.pscColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string target = value.BaseValue;
                        if (val.GetType() != typeof(string) || target != (string)val) {
                            this[this.tableSeznamInsolvencnichRizeni.pscColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString osoba_puvodce_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamInsolvencnichRizeni.osoba_puvodce_txtColumn], (ushort)this.tableSeznamInsolvencnichRizeni.osoba_puvodce_txtColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamInsolvencnichRizeni.osoba_puvodce_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznamInsolvencnichRizeni.osoba_puvodce_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string target = value.BaseValue;
                        if (val.GetType() != typeof(string) || target != (string)val) {
                            this[this.tableSeznamInsolvencnichRizeni.osoba_puvodce_txtColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString druh_stav_r_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamInsolvencnichRizeni.druh_stav_r_txtColumn], (ushort)this.tableSeznamInsolvencnichRizeni.druh_stav_r_txtColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamInsolvencnichRizeni.druh_stav_r_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznamInsolvencnichRizeni.druh_stav_r_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string target = value.BaseValue;
                        if (val.GetType() != typeof(string) || target != (string)val) {
                            this[this.tableSeznamInsolvencnichRizeni.druh_stav_r_txtColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString dat_narozeni {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamInsolvencnichRizeni.dat_narozeniColumn], (ushort)this.tableSeznamInsolvencnichRizeni.dat_narozeniColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamInsolvencnichRizeni.dat_narozeniColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznamInsolvencnichRizeni.dat_narozeniColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string target = value.BaseValue;
                        if (val.GetType() != typeof(string) || target != (string)val) {
                            this[this.tableSeznamInsolvencnichRizeni.dat_narozeniColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznamInsolvencnichRizeni.dat_zmenaColumn]);
                }
                set {
                    object val = this[this.tableSeznamInsolvencnichRizeni.dat_zmenaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznamInsolvencnichRizeni.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						global::System.DateTime target = value.BaseValue;
                        if (val.GetType() != typeof(global::System.DateTime) || target != (global::System.DateTime)val) {
                            this[this.tableSeznamInsolvencnichRizeni.dat_zmenaColumn] = target;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.4.0.0")]
        public class DetailInsolvencnihoRizeniRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator470 {
            
            private DetailInsolvencnihoRizeniDataTable tableDetailInsolvencnihoRizeni;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailInsolvencnihoRizeniRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDetailInsolvencnihoRizeni = ((DetailInsolvencnihoRizeniDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 id_isir {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableDetailInsolvencnihoRizeni.id_isirColumn]);
                }
                set {
                    object val = this[this.tableDetailInsolvencnihoRizeni.id_isirColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableDetailInsolvencnihoRizeni.id_isirColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						int target = value.BaseValue;
                        if (val.GetType() != typeof(int) || target != (int)val) {
                            this[this.tableDetailInsolvencnihoRizeni.id_isirColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_vznik {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableDetailInsolvencnihoRizeni.dat_vznikColumn]);
                }
                set {
                    object val = this[this.tableDetailInsolvencnihoRizeni.dat_vznikColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableDetailInsolvencnihoRizeni.dat_vznikColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						global::System.DateTime target = value.BaseValue;
                        if (val.GetType() != typeof(global::System.DateTime) || target != (global::System.DateTime)val) {
                            this[this.tableDetailInsolvencnihoRizeni.dat_vznikColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString id_dokument {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailInsolvencnihoRizeni.id_dokumentColumn], (ushort)this.tableDetailInsolvencnihoRizeni.id_dokumentColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableDetailInsolvencnihoRizeni.id_dokumentColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableDetailInsolvencnihoRizeni.id_dokumentColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string target = value.BaseValue;
                        if (val.GetType() != typeof(string) || target != (string)val) {
                            this[this.tableDetailInsolvencnihoRizeni.id_dokumentColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString spis_znacka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailInsolvencnihoRizeni.spis_znackaColumn], (ushort)this.tableDetailInsolvencnihoRizeni.spis_znackaColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableDetailInsolvencnihoRizeni.spis_znackaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableDetailInsolvencnihoRizeni.spis_znackaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string target = value.BaseValue;
                        if (val.GetType() != typeof(string) || target != (string)val) {
                            this[this.tableDetailInsolvencnihoRizeni.spis_znackaColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 typ_udal {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableDetailInsolvencnihoRizeni.typ_udalColumn]);
                }
                set {
                    object val = this[this.tableDetailInsolvencnihoRizeni.typ_udalColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableDetailInsolvencnihoRizeni.typ_udalColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						int target = value.BaseValue;
                        if (val.GetType() != typeof(int) || target != (int)val) {
                            this[this.tableDetailInsolvencnihoRizeni.typ_udalColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString oddil {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailInsolvencnihoRizeni.oddilColumn], (ushort)this.tableDetailInsolvencnihoRizeni.oddilColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableDetailInsolvencnihoRizeni.oddilColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableDetailInsolvencnihoRizeni.oddilColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string target = value.BaseValue;
                        if (val.GetType() != typeof(string) || target != (string)val) {
                            this[this.tableDetailInsolvencnihoRizeni.oddilColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 poradi_v_oddilu {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableDetailInsolvencnihoRizeni.poradi_v_oddiluColumn]);
                }
                set {
                    object val = this[this.tableDetailInsolvencnihoRizeni.poradi_v_oddiluColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableDetailInsolvencnihoRizeni.poradi_v_oddiluColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						int target = value.BaseValue;
                        if (val.GetType() != typeof(int) || target != (int)val) {
                            this[this.tableDetailInsolvencnihoRizeni.poradi_v_oddiluColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 druh_stav_rizeni {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailInsolvencnihoRizeni.druh_stav_rizeniColumn]);
                }
                set {
                    object val = this[this.tableDetailInsolvencnihoRizeni.druh_stav_rizeniColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableDetailInsolvencnihoRizeni.druh_stav_rizeniColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						short target = value.BaseValue;
                        if (val.GetType() != typeof(short) || target != (short)val) {
                            this[this.tableDetailInsolvencnihoRizeni.druh_stav_rizeniColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString id_osoby {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailInsolvencnihoRizeni.id_osobyColumn], (ushort)this.tableDetailInsolvencnihoRizeni.id_osobyColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableDetailInsolvencnihoRizeni.id_osobyColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableDetailInsolvencnihoRizeni.id_osobyColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string target = value.BaseValue;
                        if (val.GetType() != typeof(string) || target != (string)val) {
                            this[this.tableDetailInsolvencnihoRizeni.id_osobyColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_pravni_moci {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableDetailInsolvencnihoRizeni.dat_pravni_mociColumn]);
                }
                set {
                    object val = this[this.tableDetailInsolvencnihoRizeni.dat_pravni_mociColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableDetailInsolvencnihoRizeni.dat_pravni_mociColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						global::System.DateTime target = value.BaseValue;
                        if (val.GetType() != typeof(global::System.DateTime) || target != (global::System.DateTime)val) {
                            this[this.tableDetailInsolvencnihoRizeni.dat_pravni_mociColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_vedl_udal {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailInsolvencnihoRizeni.priz_vedl_udalColumn]);
                }
                set {
                    object val = this[this.tableDetailInsolvencnihoRizeni.priz_vedl_udalColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableDetailInsolvencnihoRizeni.priz_vedl_udalColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						short target = value.BaseValue;
                        if (val.GetType() != typeof(short) || target != (short)val) {
                            this[this.tableDetailInsolvencnihoRizeni.priz_vedl_udalColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_vedl_dok {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailInsolvencnihoRizeni.priz_vedl_dokColumn]);
                }
                set {
                    object val = this[this.tableDetailInsolvencnihoRizeni.priz_vedl_dokColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableDetailInsolvencnihoRizeni.priz_vedl_dokColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						short target = value.BaseValue;
                        if (val.GetType() != typeof(short) || target != (short)val) {
                            this[this.tableDetailInsolvencnihoRizeni.priz_vedl_dokColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableDetailInsolvencnihoRizeni.dat_zmenaColumn]);
                }
                set {
                    object val = this[this.tableDetailInsolvencnihoRizeni.dat_zmenaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableDetailInsolvencnihoRizeni.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						global::System.DateTime target = value.BaseValue;
                        if (val.GetType() != typeof(global::System.DateTime) || target != (global::System.DateTime)val) {
                            this[this.tableDetailInsolvencnihoRizeni.dat_zmenaColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_zazn_isir {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailInsolvencnihoRizeni.typ_zazn_isirColumn]);
                }
                set {
                    object val = this[this.tableDetailInsolvencnihoRizeni.typ_zazn_isirColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableDetailInsolvencnihoRizeni.typ_zazn_isirColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						short target = value.BaseValue;
                        if (val.GetType() != typeof(short) || target != (short)val) {
                            this[this.tableDetailInsolvencnihoRizeni.typ_zazn_isirColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 id_isir_rus {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableDetailInsolvencnihoRizeni.id_isir_rusColumn]);
                }
                set {
                    object val = this[this.tableDetailInsolvencnihoRizeni.id_isir_rusColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableDetailInsolvencnihoRizeni.id_isir_rusColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						int target = value.BaseValue;
                        if (val.GetType() != typeof(int) || target != (int)val) {
                            this[this.tableDetailInsolvencnihoRizeni.id_isir_rusColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString typ_udal_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailInsolvencnihoRizeni.typ_udal_txtColumn], (ushort)this.tableDetailInsolvencnihoRizeni.typ_udal_txtColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableDetailInsolvencnihoRizeni.typ_udal_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableDetailInsolvencnihoRizeni.typ_udal_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string target = value.BaseValue;
                        if (val.GetType() != typeof(string) || target != (string)val) {
                            this[this.tableDetailInsolvencnihoRizeni.typ_udal_txtColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString poradi_komb {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailInsolvencnihoRizeni.poradi_kombColumn], (ushort)this.tableDetailInsolvencnihoRizeni.poradi_kombColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableDetailInsolvencnihoRizeni.poradi_kombColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableDetailInsolvencnihoRizeni.poradi_kombColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string target = value.BaseValue;
                        if (val.GetType() != typeof(string) || target != (string)val) {
                            this[this.tableDetailInsolvencnihoRizeni.poradi_kombColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 oddil_int {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailInsolvencnihoRizeni.oddil_intColumn]);
                }
                set {
                    object val = this[this.tableDetailInsolvencnihoRizeni.oddil_intColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableDetailInsolvencnihoRizeni.oddil_intColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						short target = value.BaseValue;
                        if (val.GetType() != typeof(short) || target != (short)val) {
                            this[this.tableDetailInsolvencnihoRizeni.oddil_intColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString id_vedl_dok {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailInsolvencnihoRizeni.id_vedl_dokColumn], (ushort)this.tableDetailInsolvencnihoRizeni.id_vedl_dokColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableDetailInsolvencnihoRizeni.id_vedl_dokColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableDetailInsolvencnihoRizeni.id_vedl_dokColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string target = value.BaseValue;
                        if (val.GetType() != typeof(string) || target != (string)val) {
                            this[this.tableDetailInsolvencnihoRizeni.id_vedl_dokColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailInsolvencnihoRizeni.aktivitaColumn]);
                }
                set {
                    object val = this[this.tableDetailInsolvencnihoRizeni.aktivitaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableDetailInsolvencnihoRizeni.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						short target = value.BaseValue;
                        if (val.GetType() != typeof(short) || target != (short)val) {
                            this[this.tableDetailInsolvencnihoRizeni.aktivitaColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zob_dok {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailInsolvencnihoRizeni.zob_dokColumn], (ushort)this.tableDetailInsolvencnihoRizeni.zob_dokColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableDetailInsolvencnihoRizeni.zob_dokColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableDetailInsolvencnihoRizeni.zob_dokColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string target = value.BaseValue;
                        if (val.GetType() != typeof(string) || target != (string)val) {
                            this[this.tableDetailInsolvencnihoRizeni.zob_dokColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zob_vedl_dok {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailInsolvencnihoRizeni.zob_vedl_dokColumn], (ushort)this.tableDetailInsolvencnihoRizeni.zob_vedl_dokColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableDetailInsolvencnihoRizeni.zob_vedl_dokColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableDetailInsolvencnihoRizeni.zob_vedl_dokColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string target = value.BaseValue;
                        if (val.GetType() != typeof(string) || target != (string)val) {
                            this[this.tableDetailInsolvencnihoRizeni.zob_vedl_dokColumn] = target;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.4.0.0")]
        public class CiselnikStavRizeniRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator470 {
            
            private CiselnikStavRizeniDataTable tableCiselnikStavRizeni;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CiselnikStavRizeniRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCiselnikStavRizeni = ((CiselnikStavRizeniDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 druh_stav_rizeni {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableCiselnikStavRizeni.druh_stav_rizeniColumn]);
                }
                set {
                    object val = this[this.tableCiselnikStavRizeni.druh_stav_rizeniColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableCiselnikStavRizeni.druh_stav_rizeniColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						short target = value.BaseValue;
                        if (val.GetType() != typeof(short) || target != (short)val) {
                            this[this.tableCiselnikStavRizeni.druh_stav_rizeniColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString druh_stav_r_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableCiselnikStavRizeni.druh_stav_r_txtColumn], (ushort)this.tableCiselnikStavRizeni.druh_stav_r_txtColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableCiselnikStavRizeni.druh_stav_r_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableCiselnikStavRizeni.druh_stav_r_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string target = value.BaseValue;
                        if (val.GetType() != typeof(string) || target != (string)val) {
                            this[this.tableCiselnikStavRizeni.druh_stav_r_txtColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita_isir {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableCiselnikStavRizeni.aktivita_isirColumn]);
                }
                set {
                    object val = this[this.tableCiselnikStavRizeni.aktivita_isirColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableCiselnikStavRizeni.aktivita_isirColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						short target = value.BaseValue;
                        if (val.GetType() != typeof(short) || target != (short)val) {
                            this[this.tableCiselnikStavRizeni.aktivita_isirColumn] = target;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.4.0.0")]
        public class SouvisejiciRizeniRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator470 {
            
            private SouvisejiciRizeniDataTable tableSouvisejiciRizeni;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SouvisejiciRizeniRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSouvisejiciRizeni = ((SouvisejiciRizeniDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString spis_znacka_hl {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSouvisejiciRizeni.spis_znacka_hlColumn], (ushort)this.tableSouvisejiciRizeni.spis_znacka_hlColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSouvisejiciRizeni.spis_znacka_hlColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSouvisejiciRizeni.spis_znacka_hlColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string target = value.BaseValue;
                        if (val.GetType() != typeof(string) || target != (string)val) {
                            this[this.tableSouvisejiciRizeni.spis_znacka_hlColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString spis_znacka_ve {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSouvisejiciRizeni.spis_znacka_veColumn], (ushort)this.tableSouvisejiciRizeni.spis_znacka_veColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSouvisejiciRizeni.spis_znacka_veColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSouvisejiciRizeni.spis_znacka_veColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string target = value.BaseValue;
                        if (val.GetType() != typeof(string) || target != (string)val) {
                            this[this.tableSouvisejiciRizeni.spis_znacka_veColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_spoj {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSouvisejiciRizeni.dat_spojColumn]);
                }
                set {
                    object val = this[this.tableSouvisejiciRizeni.dat_spojColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSouvisejiciRizeni.dat_spojColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						global::System.DateTime target = value.BaseValue;
                        if (val.GetType() != typeof(global::System.DateTime) || target != (global::System.DateTime)val) {
                            this[this.tableSouvisejiciRizeni.dat_spojColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_oddel {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSouvisejiciRizeni.dat_oddelColumn]);
                }
                set {
                    object val = this[this.tableSouvisejiciRizeni.dat_oddelColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSouvisejiciRizeni.dat_oddelColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						global::System.DateTime target = value.BaseValue;
                        if (val.GetType() != typeof(global::System.DateTime) || target != (global::System.DateTime)val) {
                            this[this.tableSouvisejiciRizeni.dat_oddelColumn] = target;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSouvisejiciRizeni.dat_zmenaColumn]);
                }
                set {
                    object val = this[this.tableSouvisejiciRizeni.dat_zmenaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSouvisejiciRizeni.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						global::System.DateTime target = value.BaseValue;
                        if (val.GetType() != typeof(global::System.DateTime) || target != (global::System.DateTime)val) {
                            this[this.tableSouvisejiciRizeni.dat_zmenaColumn] = target;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.4.0.0")]
        public class SeznamInsolvencnichRizeniRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator470 {
            
            private SeznamInsolvencnichRizeniRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamInsolvencnichRizeniRowChangeEvent(SeznamInsolvencnichRizeniRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamInsolvencnichRizeniRow Row {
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
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.4.0.0")]
        public class DetailInsolvencnihoRizeniRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator470 {
            
            private DetailInsolvencnihoRizeniRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailInsolvencnihoRizeniRowChangeEvent(DetailInsolvencnihoRizeniRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailInsolvencnihoRizeniRow Row {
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
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.4.0.0")]
        public class CiselnikStavRizeniRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator470 {
            
            private CiselnikStavRizeniRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CiselnikStavRizeniRowChangeEvent(CiselnikStavRizeniRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CiselnikStavRizeniRow Row {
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
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.4.0.0")]
        public class SouvisejiciRizeniRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator470 {
            
            private SouvisejiciRizeniRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SouvisejiciRizeniRowChangeEvent(SouvisejiciRizeniRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SouvisejiciRizeniRow Row {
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
        ///Represents a strongly named StaticCol.
        ///</summary>
        public enum ColCiselnikStavRizeni {
            
            druh_stav_rizeni,
            
            druh_stav_r_txt,
            
            aktivita_isir,
        }
        
        /// <summary>
        ///Represents a strongly named StaticCol.
        ///</summary>
        public enum ColDetailInsolvencnihoRizeni {
            
            id_isir,
            
            dat_vznik,
            
            id_dokument,
            
            spis_znacka,
            
            typ_udal,
            
            oddil,
            
            poradi_v_oddilu,
            
            druh_stav_rizeni,
            
            id_osoby,
            
            dat_pravni_moci,
            
            priz_vedl_udal,
            
            priz_vedl_dok,
            
            dat_zmena,
            
            typ_zazn_isir,
            
            id_isir_rus,
            
            typ_udal_txt,
            
            poradi_komb,
            
            oddil_int,
            
            id_vedl_dok,
            
            aktivita,
            
            zob_dok,
            
            zob_vedl_dok,
        }
        
        /// <summary>
        ///Represents a strongly named StaticCol.
        ///</summary>
        public enum ColSeznamInsolvencnichRizeni {
            
            spis_znacka,
            
            ico,
            
            rc,
            
            druh_stav_rizeni,
            
            aktivita,
            
            nazev_osoby,
            
            jmeno,
            
            titul_pred,
            
            titul_za,
            
            mesto,
            
            ulice,
            
            cislo_popisne,
            
            okres,
            
            zeme,
            
            psc,
            
            osoba_puvodce_txt,
            
            druh_stav_r_txt,
            
            dat_narozeni,
            
            dat_zmena,
        }
        
        /// <summary>
        ///Represents a strongly named StaticCol.
        ///</summary>
        public enum ColSouvisejiciRizeni {
            
            spis_znacka_hl,
            
            spis_znacka_ve,
            
            dat_spoj,
            
            dat_oddel,
            
            dat_zmena,
        }
        
        /// <summary>
        ///Represents the method that will handle the RowChanging event of a DetailInsolvencnihoRizeniRow.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.4.0.0")]
        public delegate void DetailInsolvencnihoRizeniRowChangeEventHandler(object sender, DetailInsolvencnihoRizeniRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the RowChanging event of a SeznamInsolvencnichRizeniRow.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.4.0.0")]
        public delegate void SeznamInsolvencnichRizeniRowChangeEventHandler(object sender, SeznamInsolvencnichRizeniRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the RowChanging event of a SouvisejiciRizeniRow.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.4.0.0")]
        public delegate void SouvisejiciRizeniRowChangeEventHandler(object sender, SouvisejiciRizeniRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the RowChanging event of a CiselnikStavRizeniRow.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.4.0.0")]
        public delegate void CiselnikStavRizeniRowChangeEventHandler(object sender, CiselnikStavRizeniRowChangeEvent e);
    }
}

#pragma warning restore 1591
