#pragma warning disable 1591

namespace Telvovio.Wfl.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamDokumentuPar")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
    public partial class SeznamDokumentuPar : global::Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {

       
        
        private SeznamParDataTable tableSeznamPar;
        
        private SeznamParExpDataTable tableSeznamParExp;
        
        private CertifikatyDataTable tableCertifikaty;

        private IxsCerNeurcenoDataTable tableIxsCerNeurceno;
        
        private PodepsaneBezTSDataTable tablePodepsaneBezTS;

        private KontrolaTypuDataTable tableKontrolaTypu;

        private SeznamParExpTsDataTable tableSeznamParExpTs;

        private ZadostiRAKDataTable tableZadostiRAK;

        private ZmenaDatFormDataTable tableZmenaDatForm;

        private OvereniPo24hDataTable tableOvereniPo24h;

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamParDataTable SeznamPar {
            get {
                return this.tableSeznamPar;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamParExpDataTable SeznamParExp {
            get {
                return this.tableSeznamParExp;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CertifikatyDataTable Certifikaty {
            get {
                return this.tableCertifikaty;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public IxsCerNeurcenoDataTable IxsCerNeurceno {
            get {
                return this.tableIxsCerNeurceno;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PodepsaneBezTSDataTable PodepsaneBezTS {
            get {
                return this.tablePodepsaneBezTS;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public KontrolaTypuDataTable KontrolaTypu {
            get {
                return this.tableKontrolaTypu;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamParExpTsDataTable SeznamParExpTs {
            get {
                return this.tableSeznamParExpTs;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ZadostiRAKDataTable ZadostiRAK {
            get {
                return this.tableZadostiRAK;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ZmenaDatFormDataTable ZmenaDatForm {
            get {
                return this.tableZmenaDatForm;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public OvereniPo24hDataTable OvereniPo24h {
            get {
                return this.tableOvereniPo24h;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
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

       
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public SeznamDokumentuPar() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler c = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += c;
            base.Relations.CollectionChanged += c;
            this.EndInit();
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected SeznamDokumentuPar(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            string c;
            System.ComponentModel.CollectionChangeEventHandler d;
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler e = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += e;
                this.Relations.CollectionChanged += e;
                return;
            }
            c = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                System.Data.DataSet f = new System.Data.DataSet();
                f.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(c)));
                if ((f.Tables["SeznamPar"] != null)) {
                    base.Tables.Add(new SeznamParDataTable(f.Tables["SeznamPar"]));
                }
                if ((f.Tables["SeznamParExp"] != null)) {
                    base.Tables.Add(new SeznamParExpDataTable(f.Tables["SeznamParExp"]));
                }
                if ((f.Tables["Certifikaty"] != null)) {
                    base.Tables.Add(new CertifikatyDataTable(f.Tables["Certifikaty"]));
                }
                if ((f.Tables["IxsCerNeurceno"] != null)) {
                    base.Tables.Add(new IxsCerNeurcenoDataTable(f.Tables["IxsCerNeurceno"]));
                }
                if ((f.Tables["PodepsaneBezTS"] != null)) {
                    base.Tables.Add(new PodepsaneBezTSDataTable(f.Tables["PodepsaneBezTS"]));
                }
                if ((f.Tables["KontrolaTypu"] != null)) {
                    base.Tables.Add(new KontrolaTypuDataTable(f.Tables["KontrolaTypu"]));
                }
                if ((f.Tables["SeznamParExpTs"] != null)) {
                    base.Tables.Add(new SeznamParExpTsDataTable(f.Tables["SeznamParExpTs"]));
                }
                if ((f.Tables["ZadostiRAK"] != null)) {
                    base.Tables.Add(new ZadostiRAKDataTable(f.Tables["ZadostiRAK"]));
                }
                if ((f.Tables["ZmenaDatForm"] != null)) {
                    base.Tables.Add(new ZmenaDatFormDataTable(f.Tables["ZmenaDatForm"]));
                }
                if ((f.Tables["OvereniPo24h"] != null)) {
                    base.Tables.Add(new OvereniPo24hDataTable(f.Tables["OvereniPo24h"]));
                }
                this.DataSetName = f.DataSetName;
                this.Prefix = f.Prefix;
                this.Namespace = f.Namespace;
                this.Locale = f.Locale;
                this.CaseSensitive = f.CaseSensitive;
                this.EnforceConstraints = f.EnforceConstraints;
                this.Merge(f, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(c)));
            }
            this.GetSerializationData(info, context);
            d = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += d;
            this.Relations.CollectionChanged += d;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            SeznamDokumentuPar c = ((SeznamDokumentuPar)(base.Clone()));
            c.InitVars();
            c.SchemaSerializationMode = this.SchemaSerializationMode;
            return c;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                System.Data.DataSet c = new System.Data.DataSet();
                c.ReadXml(reader);
                if ((c.Tables["SeznamPar"] != null)) {
                    base.Tables.Add(new SeznamParDataTable(c.Tables["SeznamPar"]));
                }
                if ((c.Tables["SeznamParExp"] != null)) {
                    base.Tables.Add(new SeznamParExpDataTable(c.Tables["SeznamParExp"]));
                }
                if ((c.Tables["Certifikaty"] != null)) {
                    base.Tables.Add(new CertifikatyDataTable(c.Tables["Certifikaty"]));
                }
                if ((c.Tables["IxsCerNeurceno"] != null)) {
                    base.Tables.Add(new IxsCerNeurcenoDataTable(c.Tables["IxsCerNeurceno"]));
                }
                if ((c.Tables["PodepsaneBezTS"] != null)) {
                    base.Tables.Add(new PodepsaneBezTSDataTable(c.Tables["PodepsaneBezTS"]));
                }
                if ((c.Tables["KontrolaTypu"] != null)) {
                    base.Tables.Add(new KontrolaTypuDataTable(c.Tables["KontrolaTypu"]));
                }
                if ((c.Tables["SeznamParExpTs"] != null)) {
                    base.Tables.Add(new SeznamParExpTsDataTable(c.Tables["SeznamParExpTs"]));
                }
                if ((c.Tables["ZadostiRAK"] != null)) {
                    base.Tables.Add(new ZadostiRAKDataTable(c.Tables["ZadostiRAK"]));
                }
                if ((c.Tables["ZmenaDatForm"] != null)) {
                    base.Tables.Add(new ZmenaDatFormDataTable(c.Tables["ZmenaDatForm"]));
                }
                if ((c.Tables["OvereniPo24h"] != null)) {
                    base.Tables.Add(new OvereniPo24hDataTable(c.Tables["OvereniPo24h"]));
                }
                this.DataSetName = c.DataSetName;
                this.Prefix = c.Prefix;
                this.Namespace = c.Namespace;
                this.Locale = c.Locale;
                this.CaseSensitive = c.CaseSensitive;
                this.EnforceConstraints = c.EnforceConstraints;
                this.Merge(c, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream c = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(c, null));
            c.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(c), null);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznamPar = ((SeznamParDataTable)(base.Tables["SeznamPar"]));
            if ((initTable == true)) {
                if ((this.tableSeznamPar != null)) {
                    this.tableSeznamPar.InitVars();
                }
            }
            this.tableSeznamParExp = ((SeznamParExpDataTable)(base.Tables["SeznamParExp"]));
            if ((initTable == true)) {
                if ((this.tableSeznamParExp != null)) {
                    this.tableSeznamParExp.InitVars();
                }
            }
            this.tableCertifikaty = ((CertifikatyDataTable)(base.Tables["Certifikaty"]));
            if ((initTable == true)) {
                if ((this.tableCertifikaty != null)) {
                    this.tableCertifikaty.InitVars();
                }
            }
            this.tableIxsCerNeurceno = ((IxsCerNeurcenoDataTable)(base.Tables["IxsCerNeurceno"]));
            if ((initTable == true)) {
                if ((this.tableIxsCerNeurceno != null)) {
                    this.tableIxsCerNeurceno.InitVars();
                }
            }
            this.tablePodepsaneBezTS = ((PodepsaneBezTSDataTable)(base.Tables["PodepsaneBezTS"]));
            if ((initTable == true)) {
                if ((this.tablePodepsaneBezTS != null)) {
                    this.tablePodepsaneBezTS.InitVars();
                }
            }
            this.tableKontrolaTypu = ((KontrolaTypuDataTable)(base.Tables["KontrolaTypu"]));
            if ((initTable == true)) {
                if ((this.tableKontrolaTypu != null)) {
                    this.tableKontrolaTypu.InitVars();
                }
            }
            this.tableSeznamParExpTs = ((SeznamParExpTsDataTable)(base.Tables["SeznamParExpTs"]));
            if ((initTable == true)) {
                if ((this.tableSeznamParExpTs != null)) {
                    this.tableSeznamParExpTs.InitVars();
                }
            }
            this.tableZadostiRAK = ((ZadostiRAKDataTable)(base.Tables["ZadostiRAK"]));
            if ((initTable == true)) {
                if ((this.tableZadostiRAK != null)) {
                    this.tableZadostiRAK.InitVars();
                }
            }
            this.tableZmenaDatForm = ((ZmenaDatFormDataTable)(base.Tables["ZmenaDatForm"]));
            if ((initTable == true)) {
                if ((this.tableZmenaDatForm != null)) {
                    this.tableZmenaDatForm.InitVars();
                }
            }
            this.tableOvereniPo24h = ((OvereniPo24hDataTable)(base.Tables["OvereniPo24h"]));
            if ((initTable == true)) {
                if ((this.tableOvereniPo24h != null)) {
                    this.tableOvereniPo24h.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }

        private System.Data.SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "SeznamDokumentuPar";
            this.Prefix = "";
            this.Namespace = "http://www.schemas.example/TR/data/Wfl.SeznamDokumentuPar/1.0";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznamPar = new SeznamParDataTable();
            base.Tables.Add(this.tableSeznamPar);
            this.tableSeznamParExp = new SeznamParExpDataTable();
            base.Tables.Add(this.tableSeznamParExp);
            this.tableCertifikaty = new CertifikatyDataTable();
            base.Tables.Add(this.tableCertifikaty);
            this.tableIxsCerNeurceno = new IxsCerNeurcenoDataTable();
            base.Tables.Add(this.tableIxsCerNeurceno);
            this.tablePodepsaneBezTS = new PodepsaneBezTSDataTable();
            base.Tables.Add(this.tablePodepsaneBezTS);
            this.tableKontrolaTypu = new KontrolaTypuDataTable();
            base.Tables.Add(this.tableKontrolaTypu);
            this.tableSeznamParExpTs = new SeznamParExpTsDataTable();
            base.Tables.Add(this.tableSeznamParExpTs);
            this.tableZadostiRAK = new ZadostiRAKDataTable();
            base.Tables.Add(this.tableZadostiRAK);
            this.tableZmenaDatForm = new ZmenaDatFormDataTable();
            base.Tables.Add(this.tableZmenaDatForm);
            this.tableOvereniPo24h = new OvereniPo24hDataTable();
            base.Tables.Add(this.tableOvereniPo24h);
            this.m_ixsxme = "Wfl.SeznamDokumentuPar";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
      
          
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeSeznamPar() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeSeznamParExp() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeCertifikaty() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeIxsCerNeurceno() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializePodepsaneBezTS() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeKontrolaTypu() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeSeznamParExpTs() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeZadostiRAK() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeZmenaDatForm() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeOvereniPo24h() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            SeznamDokumentuPar c = new SeznamDokumentuPar();
            global::System.Xml.Schema.XmlSchemaComplexType d = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence e = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny f = new global::System.Xml.Schema.XmlSchemaAny();
            f.Namespace = c.Namespace;
            e.Items.Add(f);
            d.Particle = e;
            global::System.Xml.Schema.XmlSchema i = c.GetSchemaSerializable();
            if (xs.Contains(i.TargetNamespace) == true) {
                global::System.IO.MemoryStream o = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream p = new global::System.IO.MemoryStream();
                try {
                    i.Write(o);
                    for (global::System.Collections.IEnumerator s = xs.Schemas(i.TargetNamespace).GetEnumerator(); s.MoveNext();) {
                        global::System.Xml.Schema.XmlSchema aa = ((global::System.Xml.Schema.XmlSchema)(s.Current));
                        p.SetLength(0);
                        aa.Write(p);
                        if ((o.Length == p.Length)) {
                            o.Position = 0;
                            p.Position = 0;
                            for (; ((o.Position != o.Length) 
                                        && (o.ReadByte() == p.ReadByte())); ) {
                            }
                            if ((o.Position == o.Length)) {
                                return d;
                            }
                        }
                    }
                }
                finally {
                    if ((o != null)) {
                        o.Close();
                    }
                    if ((p != null)) {
                        p.Close();
                    }
                }
            }
            xs.Add(i);
            return d;
        }

     
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public partial class SeznamParDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamParRow> {
            
            private global::System.Data.DataColumn columnixp;
            
            private global::System.Data.DataColumn columnixb;
            
            private global::System.Data.DataColumn columnixs_ulo;
            
            private global::System.Data.DataColumn columncj;
            
            private global::System.Data.DataColumn columnvec;
            
            private global::System.Data.DataColumn columntyp_elp;
            
            private global::System.Data.DataColumn columns_sgn;
            
            private global::System.Data.DataColumn columndat_pod;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columntyp_soub;
            
            private global::System.Data.DataColumn columnsel_konv;
            
            private global::System.Data.DataColumn columnsel_sgn;
            
            private global::System.Data.DataColumn columnsel_cas;
            
            private global::System.Data.DataColumn columntyp_dokumentu;
            
            private global::System.Data.DataColumn columnsel_row;
            
            private global::System.Data.DataColumn columnstat_code;
            
            private global::System.Data.DataColumn columnstat_text;
            
            private global::System.Data.DataColumn columntitulek;
            
            private global::System.Data.DataColumn columnpopis;
            
            private global::System.Data.DataColumn columnsoubor;
            
            private global::System.Data.DataColumn columnixs_su_akt;
            
            private global::System.Data.DataColumn columnsu_nazev;
            
            private global::System.Data.DataColumn columnsoubor_pri;
            
            private global::System.Data.DataColumn columnkov_typ_soub;

            private global::System.Data.DataColumn columnser_cislo;

            private global::System.Data.DataColumn columnsgn_count;

            private global::System.Data.DataColumn columnts_count;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixbColumn {
                get {
                    return this.columnixb;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_uloColumn {
                get {
                    return this.columnixs_ulo;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn cjColumn {
                get {
                    return this.columncj;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn vecColumn {
                get {
                    return this.columnvec;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_elpColumn {
                get {
                    return this.columntyp_elp;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn s_sgnColumn {
                get {
                    return this.columns_sgn;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dat_podColumn {
                get {
                    return this.columndat_pod;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_soubColumn {
                get {
                    return this.columntyp_soub;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn sel_konvColumn {
                get {
                    return this.columnsel_konv;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn sel_sgnColumn {
                get {
                    return this.columnsel_sgn;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn sel_casColumn {
                get {
                    return this.columnsel_cas;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_dokumentuColumn {
                get {
                    return this.columntyp_dokumentu;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn sel_rowColumn {
                get {
                    return this.columnsel_row;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn stat_codeColumn {
                get {
                    return this.columnstat_code;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn stat_textColumn {
                get {
                    return this.columnstat_text;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn titulekColumn {
                get {
                    return this.columntitulek;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn popisColumn {
                get {
                    return this.columnpopis;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn souborColumn {
                get {
                    return this.columnsoubor;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_su_aktColumn {
                get {
                    return this.columnixs_su_akt;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn su_nazevColumn {
                get {
                    return this.columnsu_nazev;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn soubor_priColumn {
                get {
                    return this.columnsoubor_pri;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn kov_typ_soubColumn {
                get {
                    return this.columnkov_typ_soub;
                }
            }
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ser_cisloColumn {
                get {
                    return this.columnser_cislo;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn sgn_countColumn {
                get {
                    return this.columnsgn_count;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ts_countColumn {
                get {
                    return this.columnts_count;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamParRow this[int index] {
                get {
                    return ((SeznamParRow)(this.Rows[index]));
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
            public event SeznamParRowChangeEventHandler SeznamParRowChanging;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
            public event SeznamParRowChangeEventHandler SeznamParRowChanged;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
            public event SeznamParRowChangeEventHandler SeznamParRowDeleting;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
            public event SeznamParRowChangeEventHandler SeznamParRowDeleted;
        }
    }
}

#pragma warning restore 1591
