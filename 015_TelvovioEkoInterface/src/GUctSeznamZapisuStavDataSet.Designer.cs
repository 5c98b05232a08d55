namespace Telvovio.Eko.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GUctSeznamZapisuStavuDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
    public class GUctSeznamZapisuStavuDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private SeznamZapisuStavuDataTable tableSeznamZapisuStavu;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamZapisuStavuDataTable SeznamZapisuStavu {
            get {
                return this.tableSeznamZapisuStavu;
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
        public GUctSeznamZapisuStavuDataSet() : 
                base() {
            this.BeginInit();
            this.InitClass();
			global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			((global::System.Data.DataSet)(this)).Tables.CollectionChanged += schemaChangedHandler;
			((global::System.Data.DataSet)(this)).Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GUctSeznamZapisuStavuDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["SeznamZapisuStavu"] != null)) {
                    ((global::System.Data.DataSet)(this)).Tables.Add(new SeznamZapisuStavuDataTable(ds.Tables["SeznamZapisuStavu"]));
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
			((global::System.Data.DataSet)(this)).Tables.CollectionChanged += schemaChangedHandler;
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
            GUctSeznamZapisuStavuDataSet cln = ((GUctSeznamZapisuStavuDataSet)(base.Clone()));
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
                if ((ds.Tables["SeznamZapisuStavu"] != null)) {
                    ((global::System.Data.DataSet)(this)).Tables.Add(new SeznamZapisuStavuDataTable(ds.Tables["SeznamZapisuStavu"]));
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
            this.tableSeznamZapisuStavu = ((SeznamZapisuStavuDataTable)(((global::System.Data.DataSet)(this)).Tables["SeznamZapisuStavu"]));
            if ((initTable == true)) {
                if ((this.tableSeznamZapisuStavu != null)) {
                    this.tableSeznamZapisuStavu.InitVars();
                }
            }
			this.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GUctSeznamZapisuStavuDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Uct.GUctSeznamZapisuStavu/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznamZapisuStavu = new SeznamZapisuStavuDataTable();
            ((global::System.Data.DataSet)(this)).Tables.Add(this.tableSeznamZapisuStavu);
			this.m_ixsxme = "Uct.GUctSeznamZapisuStavu";
            this.m_xmeta_ver = (short) 1;
            this.m_xmeta_subver = (short) 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznamZapisuStavu() {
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
            GUctSeznamZapisuStavuDataSet ds = new GUctSeznamZapisuStavuDataSet();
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
                return ((global::System.Data.DataSet)(this)).Tables;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return ((global::System.Data.DataSet)(this)).Relations;
            }
        }
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
	[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class SeznamZapisuStavuDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<GUctSeznamZapisuStavuDataSet.SeznamZapisuStavuRow> {
		
		private global::System.Data.DataColumn columnlic;
		
		private global::System.Data.DataColumn columnico;
		
		private global::System.Data.DataColumn columnucs;
		
		private global::System.Data.DataColumn columnuus;
		
		private global::System.Data.DataColumn columnnks;
		
		private global::System.Data.DataColumn columnrok;
		
		private global::System.Data.DataColumn columnmesic;
		
		private global::System.Data.DataColumn columnden;
		
		private global::System.Data.DataColumn columnac;
		
		private global::System.Data.DataColumn columnradek_z;
		
		private global::System.Data.DataColumn columndrd;
		
		private global::System.Data.DataColumn columndrd_msk;
		
		private global::System.Data.DataColumn columnc0;
		
		private global::System.Data.DataColumn columnc1;
		
		private global::System.Data.DataColumn columntyp_ag;
		
		private global::System.Data.DataColumn columndat_zmena;
		
		private global::System.Data.DataColumn columnzmenu_prov;
		
		private global::System.Data.DataColumn columnuea;
		
		private global::System.Data.DataColumn columnueb;
		
		private global::System.Data.DataColumn columnuec;
		
		private global::System.Data.DataColumn columnued;
		
		private global::System.Data.DataColumn columnuee;
		
		private global::System.Data.DataColumn columnuef;
		
		private global::System.Data.DataColumn columnueg;
		
		private global::System.Data.DataColumn columnueh;
		
		private global::System.Data.DataColumn columnuei;
		
		private global::System.Data.DataColumn columnuej;
		
		private global::System.Data.DataColumn columnuek;
		
		private global::System.Data.DataColumn columnuel;
		
		private global::System.Data.DataColumn columnuem;
		
		private global::System.Data.DataColumn columnuen;
		
		private global::System.Data.DataColumn columnte0;
		
		private global::System.Data.DataColumn columnte1;
		
		private global::System.Data.DataColumn columnte2;
		
		private global::System.Data.DataColumn columnte3;
		
		private global::System.Data.DataColumn columnte4;
		
		private global::System.Data.DataColumn columnte5;
		
		private global::System.Data.DataColumn columnte6;
		
		private global::System.Data.DataColumn columnte7;
		
		private global::System.Data.DataColumn columnte8;
		
		private global::System.Data.DataColumn columnte9;
		
		private global::System.Data.DataColumn columnpopis;
		
		private global::System.Data.DataColumn columns_prep;
		
		private global::System.Data.DataColumn columnrok_uej;
		
		private global::System.Data.DataColumn columnmesic_uej;
		
		private global::System.Data.DataColumn columnzd;
		
		private global::System.Data.DataColumn columnc0_as;
		
		private global::System.Data.DataColumn columnc1_as;
		
		private global::System.Data.DataColumn columnc0c1;
		
		private global::System.Data.DataColumn columnc0c1_as;
		
		private global::System.Data.DataColumn columnixp;
		
		private global::System.Data.DataColumn columnixp_s;
		
		private global::System.Data.DataColumn columnesu_ico;
		
		private global::System.Data.DataColumn columnesu_rc;
		
		private global::System.Data.DataColumn columnixs_esu;
		
		private global::System.Data.DataColumn columnpriz_ur;
		
		private global::System.Data.DataColumn columnpdok;
		
		private global::System.Data.DataColumn columnac_ag;
		
		private global::System.Data.DataColumn columnixs_typ;

        private global::System.Data.DataColumn columntyp_nazev;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn licColumn {
            get {
                return this.columnlic;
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
        public global::System.Data.DataColumn nksColumn {
            get {
                return this.columnnks;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn rokColumn {
            get {
                return this.columnrok;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn mesicColumn {
            get {
                return this.columnmesic;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn denColumn {
            get {
                return this.columnden;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn acColumn {
            get {
                return this.columnac;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn radek_zColumn {
            get {
                return this.columnradek_z;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn drdColumn {
            get {
                return this.columndrd;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn drd_mskColumn {
            get {
                return this.columndrd_msk;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn c0Column {
            get {
                return this.columnc0;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn c1Column {
            get {
                return this.columnc1;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn typ_agColumn {
            get {
                return this.columntyp_ag;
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
        public global::System.Data.DataColumn ueaColumn {
            get {
                return this.columnuea;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn uebColumn {
            get {
                return this.columnueb;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn uecColumn {
            get {
                return this.columnuec;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn uedColumn {
            get {
                return this.columnued;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ueeColumn {
            get {
                return this.columnuee;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn uefColumn {
            get {
                return this.columnuef;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn uegColumn {
            get {
                return this.columnueg;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn uehColumn {
            get {
                return this.columnueh;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ueiColumn {
            get {
                return this.columnuei;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn uejColumn {
            get {
                return this.columnuej;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn uekColumn {
            get {
                return this.columnuek;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn uelColumn {
            get {
                return this.columnuel;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn uemColumn {
            get {
                return this.columnuem;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn uenColumn {
            get {
                return this.columnuen;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn te0Column {
            get {
                return this.columnte0;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn te1Column {
            get {
                return this.columnte1;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn te2Column {
            get {
                return this.columnte2;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn te3Column {
            get {
                return this.columnte3;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn te4Column {
            get {
                return this.columnte4;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn te5Column {
            get {
                return this.columnte5;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn te6Column {
            get {
                return this.columnte6;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn te7Column {
            get {
                return this.columnte7;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn te8Column {
            get {
                return this.columnte8;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn te9Column {
            get {
                return this.columnte9;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn popisColumn {
            get {
                return this.columnpopis;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn s_prepColumn {
            get {
                return this.columns_prep;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn rok_uejColumn {
            get {
                return this.columnrok_uej;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn mesic_uejColumn {
            get {
                return this.columnmesic_uej;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn zdColumn {
            get {
                return this.columnzd;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn c0_asColumn {
            get {
                return this.columnc0_as;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn c1_asColumn {
            get {
                return this.columnc1_as;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn c0c1Column {
            get {
                return this.columnc0c1;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn c0c1_asColumn {
            get {
                return this.columnc0c1_as;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ixpColumn {
            get {
                return this.columnixp;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ixp_sColumn {
            get {
                return this.columnixp_s;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn esu_icoColumn {
            get {
                return this.columnesu_ico;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn esu_rcColumn {
            get {
                return this.columnesu_rc;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ixs_esuColumn {
            get {
                return this.columnixs_esu;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn priz_urColumn {
            get {
                return this.columnpriz_ur;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn pdokColumn {
            get {
                return this.columnpdok;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ac_agColumn {
            get {
                return this.columnac_ag;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ixs_typColumn {
            get {
                return this.columnixs_typ;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn typ_nazevColumn {
            get {
                return this.columntyp_nazev;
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
        public SeznamZapisuStavuRow this[int index] {
            get {
                return ((SeznamZapisuStavuRow)(this.Rows[index]));
            }
        }
        
        public event SeznamZapisuStavuRowChangeEventHandler SeznamZapisuStavuRowChanging;
        
        public event SeznamZapisuStavuRowChangeEventHandler SeznamZapisuStavuRowChanged;
        
        public event SeznamZapisuStavuRowChangeEventHandler SeznamZapisuStavuRowDeleting;
        
        public event SeznamZapisuStavuRowChangeEventHandler SeznamZapisuStavuRowDeleted;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public SeznamZapisuStavuDataTable() {
            
			TableName = "SeznamZapisuStavu";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal SeznamZapisuStavuDataTable(global::System.Data.DataTable table) {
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
        protected SeznamZapisuStavuDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void AddSeznamZapisuStavuRow(SeznamZapisuStavuRow row) {
            this.Rows.Add(row);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamZapisuStavuRow FindByroklicicoucsmesicacradek_z(short rok, string lic, string ico, string ucs, short mesic, string ac, int radek_z) {
            return ((SeznamZapisuStavuRow)(this.Rows.Find(new object[] {
                        rok,
                        lic,
                        ico,
                        ucs,
                        mesic,
                        ac,
                        radek_z})));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataTable Clone() {
            SeznamZapisuStavuDataTable cln = ((SeznamZapisuStavuDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance() {
            return new SeznamZapisuStavuDataTable();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.columnlic = base.Columns["lic"];
            this.columnico = base.Columns["ico"];
            this.columnucs = base.Columns["ucs"];
            this.columnuus = base.Columns["uus"];
            this.columnnks = base.Columns["nks"];
            this.columnrok = base.Columns["rok"];
            this.columnmesic = base.Columns["mesic"];
            this.columnden = base.Columns["den"];
            this.columnac = base.Columns["ac"];
            this.columnradek_z = base.Columns["radek_z"];
            this.columndrd = base.Columns["drd"];
            this.columndrd_msk = base.Columns["drd_msk"];
            this.columnc0 = base.Columns["c0"];
            this.columnc1 = base.Columns["c1"];
            this.columntyp_ag = base.Columns["typ_ag"];
            this.columndat_zmena = base.Columns["dat_zmena"];
            this.columnzmenu_prov = base.Columns["zmenu_prov"];
            this.columnuea = base.Columns["uea"];
            this.columnueb = base.Columns["ueb"];
            this.columnuec = base.Columns["uec"];
            this.columnued = base.Columns["ued"];
            this.columnuee = base.Columns["uee"];
            this.columnuef = base.Columns["uef"];
            this.columnueg = base.Columns["ueg"];
            this.columnueh = base.Columns["ueh"];
            this.columnuei = base.Columns["uei"];
            this.columnuej = base.Columns["uej"];
            this.columnuek = base.Columns["uek"];
            this.columnuel = base.Columns["uel"];
            this.columnuem = base.Columns["uem"];
            this.columnuen = base.Columns["uen"];
            this.columnte0 = base.Columns["te0"];
            this.columnte1 = base.Columns["te1"];
            this.columnte2 = base.Columns["te2"];
            this.columnte3 = base.Columns["te3"];
            this.columnte4 = base.Columns["te4"];
            this.columnte5 = base.Columns["te5"];
            this.columnte6 = base.Columns["te6"];
            this.columnte7 = base.Columns["te7"];
            this.columnte8 = base.Columns["te8"];
            this.columnte9 = base.Columns["te9"];
            this.columnpopis = base.Columns["popis"];
            this.columns_prep = base.Columns["s_prep"];
            this.columnrok_uej = base.Columns["rok_uej"];
            this.columnmesic_uej = base.Columns["mesic_uej"];
            this.columnzd = base.Columns["zd"];
            this.columnc0_as = base.Columns["c0_as"];
            this.columnc1_as = base.Columns["c1_as"];
            this.columnc0c1 = base.Columns["c0c1"];
            this.columnc0c1_as = base.Columns["c0c1_as"];
            this.columnixp = base.Columns["ixp"];
            this.columnixp_s = base.Columns["ixp_s"];
            this.columnesu_ico = base.Columns["esu_ico"];
            this.columnesu_rc = base.Columns["esu_rc"];
            this.columnixs_esu = base.Columns["ixs_esu"];
            this.columnpriz_ur = base.Columns["priz_ur"];
            this.columnpdok = base.Columns["pdok"];
            this.columnac_ag = base.Columns["ac_ag"];
            this.columnixs_typ = base.Columns["ixs_typ"];
            this.columntyp_nazev = base.Columns["typ_nazev"];
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.columnlic = new global::System.Data.DataColumn("lic", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnlic);
            this.columnico = new global::System.Data.DataColumn("ico", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnico);
            this.columnucs = new global::System.Data.DataColumn("ucs", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnucs);
            this.columnuus = new global::System.Data.DataColumn("uus", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnuus);
            this.columnnks = new global::System.Data.DataColumn("nks", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnnks);
            this.columnrok = new global::System.Data.DataColumn("rok", typeof(short), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnrok);
            this.columnmesic = new global::System.Data.DataColumn("mesic", typeof(short), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnmesic);
            this.columnden = new global::System.Data.DataColumn("den", typeof(short), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnden);
            this.columnac = new global::System.Data.DataColumn("ac", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnac);
            this.columnradek_z = new global::System.Data.DataColumn("radek_z", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnradek_z);
            this.columndrd = new global::System.Data.DataColumn("drd", typeof(short), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columndrd);
            this.columndrd_msk = new global::System.Data.DataColumn("drd_msk", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columndrd_msk);
            this.columnc0 = new global::System.Data.DataColumn("c0", typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnc0);
            this.columnc1 = new global::System.Data.DataColumn("c1", typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnc1);
            this.columntyp_ag = new global::System.Data.DataColumn("typ_ag", typeof(short), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columntyp_ag);
            this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columndat_zmena);
            this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnzmenu_prov);
            this.columnuea = new global::System.Data.DataColumn("uea", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnuea);
            this.columnueb = new global::System.Data.DataColumn("ueb", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnueb);
            this.columnuec = new global::System.Data.DataColumn("uec", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnuec);
            this.columnued = new global::System.Data.DataColumn("ued", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnued);
            this.columnuee = new global::System.Data.DataColumn("uee", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnuee);
            this.columnuef = new global::System.Data.DataColumn("uef", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnuef);
            this.columnueg = new global::System.Data.DataColumn("ueg", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnueg);
            this.columnueh = new global::System.Data.DataColumn("ueh", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnueh);
            this.columnuei = new global::System.Data.DataColumn("uei", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnuei);
            this.columnuej = new global::System.Data.DataColumn("uej", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnuej);
            this.columnuek = new global::System.Data.DataColumn("uek", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnuek);
            this.columnuel = new global::System.Data.DataColumn("uel", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnuel);
            this.columnuem = new global::System.Data.DataColumn("uem", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnuem);
            this.columnuen = new global::System.Data.DataColumn("uen", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnuen);
            this.columnte0 = new global::System.Data.DataColumn("te0", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnte0);
            this.columnte1 = new global::System.Data.DataColumn("te1", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnte1);
            this.columnte2 = new global::System.Data.DataColumn("te2", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnte2);
            this.columnte3 = new global::System.Data.DataColumn("te3", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnte3);
            this.columnte4 = new global::System.Data.DataColumn("te4", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnte4);
            this.columnte5 = new global::System.Data.DataColumn("te5", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnte5);
            this.columnte6 = new global::System.Data.DataColumn("te6", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnte6);
            this.columnte7 = new global::System.Data.DataColumn("te7", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnte7);
            this.columnte8 = new global::System.Data.DataColumn("te8", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnte8);
            this.columnte9 = new global::System.Data.DataColumn("te9", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnte9);
            this.columnpopis = new global::System.Data.DataColumn("popis", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnpopis);
            this.columns_prep = new global::System.Data.DataColumn("s_prep", typeof(short), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columns_prep);
            this.columnrok_uej = new global::System.Data.DataColumn("rok_uej", typeof(short), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnrok_uej);
            this.columnmesic_uej = new global::System.Data.DataColumn("mesic_uej", typeof(short), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnmesic_uej);
            this.columnzd = new global::System.Data.DataColumn("zd", typeof(short), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnzd);
            this.columnc0_as = new global::System.Data.DataColumn("c0_as", typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnc0_as);
            this.columnc1_as = new global::System.Data.DataColumn("c1_as", typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnc1_as);
            this.columnc0c1 = new global::System.Data.DataColumn("c0c1", typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnc0c1);
            this.columnc0c1_as = new global::System.Data.DataColumn("c0c1_as", typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnc0c1_as);
            this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnixp);
            this.columnixp_s = new global::System.Data.DataColumn("ixp_s", typeof(bool), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnixp_s);
            this.columnesu_ico = new global::System.Data.DataColumn("esu_ico", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnesu_ico);
            this.columnesu_rc = new global::System.Data.DataColumn("esu_rc", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnesu_rc);
            this.columnixs_esu = new global::System.Data.DataColumn("ixs_esu", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnixs_esu);
            this.columnpriz_ur = new global::System.Data.DataColumn("priz_ur", typeof(short), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnpriz_ur);
            this.columnpdok = new global::System.Data.DataColumn("pdok", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnpdok);
            this.columnac_ag = new global::System.Data.DataColumn("ac_ag", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnac_ag);
            this.columnixs_typ = new global::System.Data.DataColumn("ixs_typ", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnixs_typ);
            this.columntyp_nazev = new global::System.Data.DataColumn("typ_nazev", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columntyp_nazev);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                            this.columnrok,
                            this.columnlic,
                            this.columnico,
                            this.columnucs,
                            this.columnmesic,
                            this.columnac,
                            this.columnradek_z}, true));
            this.columnlic.AllowDBNull = false;
            this.columnlic.MaxLength = 4;
            this.columnico.AllowDBNull = false;
            this.columnico.MaxLength = 10;
            this.columnucs.AllowDBNull = false;
            this.columnucs.MaxLength = 10;
            this.columnuus.MaxLength = 10;
            this.columnnks.MaxLength = 12;
            this.columnrok.AllowDBNull = false;
            this.columnmesic.AllowDBNull = false;
            this.columnac.AllowDBNull = false;
            this.columnradek_z.AllowDBNull = false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamZapisuStavuRow NewSeznamZapisuStavuRow() {
            return ((SeznamZapisuStavuRow)(this.NewRow()));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new SeznamZapisuStavuRow(builder);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.SeznamZapisuStavuRowChanged != null)) {
                this.SeznamZapisuStavuRowChanged(this, new SeznamZapisuStavuRowChangeEvent(((SeznamZapisuStavuRow)(e.Row)), e.Action));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.SeznamZapisuStavuRowChanging != null)) {
                this.SeznamZapisuStavuRowChanging(this, new SeznamZapisuStavuRowChangeEvent(((SeznamZapisuStavuRow)(e.Row)), e.Action));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.SeznamZapisuStavuRowDeleted != null)) {
                this.SeznamZapisuStavuRowDeleted(this, new SeznamZapisuStavuRowChangeEvent(((SeznamZapisuStavuRow)(e.Row)), e.Action));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.SeznamZapisuStavuRowDeleting != null)) {
                this.SeznamZapisuStavuRowDeleting(this, new SeznamZapisuStavuRowChangeEvent(((SeznamZapisuStavuRow)(e.Row)), e.Action));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void RemoveSeznamZapisuStavuRow(SeznamZapisuStavuRow row) {
            this.Rows.Remove(row);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            GUctSeznamZapisuStavuDataSet ds = new GUctSeznamZapisuStavuDataSet();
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
            attribute2.FixedValue = "SeznamZapisuStavuDataTable";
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

        public Telvovio.General.GDataRowCollection<SeznamZapisuStavuRow> Rows { get { return new global::Telvovio.General.GDataRowCollection<SeznamZapisuStavuRow>(base.Rows); } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamZapisuStavuRow AddSeznamZapisuStavuRow(Telvovio.General.GString lic, Telvovio.General.GString ico, Telvovio.General.GString ucs, Telvovio.General.GString uus, Telvovio.General.GString nks, Telvovio.General.GInt16 rok, Telvovio.General.GInt16 mesic, Telvovio.General.GInt16 den, Telvovio.General.GString ac, Telvovio.General.GInt32 radek_z, Telvovio.General.GInt16 drd, Telvovio.General.GString drd_msk, Telvovio.General.GDecimal c0, Telvovio.General.GDecimal c1, Telvovio.General.GInt16 typ_ag, Telvovio.General.GDate dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GString uea, Telvovio.General.GString ueb, Telvovio.General.GString uec, Telvovio.General.GString ued, Telvovio.General.GString uee, Telvovio.General.GString uef, Telvovio.General.GString ueg, Telvovio.General.GString ueh, Telvovio.General.GString uei, Telvovio.General.GString uej, Telvovio.General.GString uek, Telvovio.General.GString uel, Telvovio.General.GString uem, Telvovio.General.GString uen, Telvovio.General.GString te0, Telvovio.General.GString te1, Telvovio.General.GString te2, Telvovio.General.GString te3, Telvovio.General.GString te4, Telvovio.General.GString te5, Telvovio.General.GString te6, Telvovio.General.GString te7, Telvovio.General.GString te8, Telvovio.General.GString te9, Telvovio.General.GString popis, Telvovio.General.GInt16 s_prep, Telvovio.General.GInt16 rok_uej, Telvovio.General.GInt16 mesic_uej, Telvovio.General.GInt16 zd, Telvovio.General.GDecimal c0_as, Telvovio.General.GDecimal c1_as, Telvovio.General.GDecimal c0c1, Telvovio.General.GDecimal c0c1_as, Telvovio.General.GString ixp, Telvovio.General.GBoolean ixp_s, Telvovio.General.GString esu_ico, Telvovio.General.GString esu_rc, Telvovio.General.GString ixs_esu, Telvovio.General.GInt16 priz_ur, Telvovio.General.GString pdok, Telvovio.General.GString ac_ag, Telvovio.General.GString ixs_typ, Telvovio.General.GString typ_nazev) {
            SeznamZapisuStavuRow rowSeznamZapisuStavuRow = ((SeznamZapisuStavuRow)(this.NewRow()));
            object[] columnValuesArray = new object[] {
					(lic==null?null:lic.DbValue),
					(ico==null?null:ico.DbValue),
					(ucs==null?null:ucs.DbValue),
					(uus==null?null:uus.DbValue),
					(nks==null?null:nks.DbValue),
					(rok==null?null:rok.DbValue),
					(mesic==null?null:mesic.DbValue),
					(den==null?null:den.DbValue),
					(ac==null?null:ac.DbValue),
					(radek_z==null?null:radek_z.DbValue),
					(drd==null?null:drd.DbValue),
					(drd_msk==null?null:drd_msk.DbValue),
					(c0==null?null:c0.DbValue),
					(c1==null?null:c1.DbValue),
					(typ_ag==null?null:typ_ag.DbValue),
					(dat_zmena==null?null:dat_zmena.DbValue),
					(zmenu_prov==null?null:zmenu_prov.DbValue),
					(uea==null?null:uea.DbValue),
					(ueb==null?null:ueb.DbValue),
					(uec==null?null:uec.DbValue),
					(ued==null?null:ued.DbValue),
					(uee==null?null:uee.DbValue),
					(uef==null?null:uef.DbValue),
					(ueg==null?null:ueg.DbValue),
					(ueh==null?null:ueh.DbValue),
					(uei==null?null:uei.DbValue),
					(uej==null?null:uej.DbValue),
					(uek==null?null:uek.DbValue),
					(uel==null?null:uel.DbValue),
					(uem==null?null:uem.DbValue),
					(uen==null?null:uen.DbValue),
					(te0==null?null:te0.DbValue),
					(te1==null?null:te1.DbValue),
					(te2==null?null:te2.DbValue),
					(te3==null?null:te3.DbValue),
					(te4==null?null:te4.DbValue),
					(te5==null?null:te5.DbValue),
					(te6==null?null:te6.DbValue),
					(te7==null?null:te7.DbValue),
					(te8==null?null:te8.DbValue),
					(te9==null?null:te9.DbValue),
					(popis==null?null:popis.DbValue),
					(s_prep==null?null:s_prep.DbValue),
					(rok_uej==null?null:rok_uej.DbValue),
					(mesic_uej==null?null:mesic_uej.DbValue),
					(zd==null?null:zd.DbValue),
					(c0_as==null?null:c0_as.DbValue),
					(c1_as==null?null:c1_as.DbValue),
					(c0c1==null?null:c0c1.DbValue),
					(c0c1_as==null?null:c0c1_as.DbValue),
					(ixp==null?null:ixp.DbValue),
					(ixp_s==null?null:ixp_s.DbValue),
					(esu_ico==null?null:esu_ico.DbValue),
					(esu_rc==null?null:esu_rc.DbValue),
					(ixs_esu==null?null:ixs_esu.DbValue),
					(priz_ur==null?null:priz_ur.DbValue),
					(pdok==null?null:pdok.DbValue),
					(ac_ag==null?null:ac_ag.DbValue),
					(ixs_typ==null?null:ixs_typ.DbValue),
					(typ_nazev==null?null:typ_nazev.DbValue)};
            rowSeznamZapisuStavuRow.ItemArray = columnValuesArray;
            this.Rows.Add(rowSeznamZapisuStavuRow);
            return rowSeznamZapisuStavuRow;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamZapisuStavuRow AddSeznamZapisuStavuRow() {
            SeznamZapisuStavuRow rowSeznamZapisuStavuRow = ((SeznamZapisuStavuRow)(this.NewRow()));
            this.Rows.Add(rowSeznamZapisuStavuRow);
            return rowSeznamZapisuStavuRow;
        }

		public virtual System.Collections.Generic.IEnumerator<SeznamZapisuStavuRow> GetEnumerator() {
			return this.Rows.GetEnumerator();
		}
	}
	
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
    public class SeznamZapisuStavuRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private SeznamZapisuStavuDataTable tableSeznamZapisuStavu;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal SeznamZapisuStavuRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.tableSeznamZapisuStavu = ((SeznamZapisuStavuDataTable)(this.Table));
        }
        
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [Telvovio.General.GLengthAttribute(lenght: 4, scale: 0)]
        public global::Telvovio.General.GString lic {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.licColumn], (ushort)this.tableSeznamZapisuStavu.licColumn.MaxLength, true);
			}
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.licColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.licColumn] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.licColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [Telvovio.General.GLengthAttribute(lenght: 10, scale: 0)]
        public global::Telvovio.General.GString ico {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.icoColumn], (ushort)this.tableSeznamZapisuStavu.icoColumn.MaxLength, true);
			}
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.icoColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.icoColumn] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.icoColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [Telvovio.General.GLengthAttribute(lenght: 10, scale: 0)]
        public global::Telvovio.General.GString ucs {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.ucsColumn], (ushort)this.tableSeznamZapisuStavu.ucsColumn.MaxLength, true);
			}
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.ucsColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.ucsColumn] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.ucsColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [Telvovio.General.GLengthAttribute(lenght: 10, scale: 0)]
        public global::Telvovio.General.GString uus {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.uusColumn], (ushort)this.tableSeznamZapisuStavu.uusColumn.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.uusColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.uusColumn] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.uusColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [Telvovio.General.GLengthAttribute(lenght: 12, scale: 0)]
        public global::Telvovio.General.GString nks {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.nksColumn], (ushort)this.tableSeznamZapisuStavu.nksColumn.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.nksColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.nksColumn] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.nksColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GInt16 rok {
            get {
				return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamZapisuStavu.rokColumn]);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.rokColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.rokColumn] = System.DBNull.Value;
				} else {
					short newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(short) || newValue != ((global::System.Int16)(oldValue)))
						this[this.tableSeznamZapisuStavu.rokColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GInt16 mesic {
            get {
				return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamZapisuStavu.mesicColumn]);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.mesicColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.mesicColumn] = System.DBNull.Value;
				} else {
					short newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(short) || newValue != ((global::System.Int16)(oldValue)))
						this[this.tableSeznamZapisuStavu.mesicColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GInt16 den {
            get {
				return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamZapisuStavu.denColumn]);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.denColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.denColumn] = System.DBNull.Value;
				} else {
					short newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(short) || newValue != ((global::System.Int16)(oldValue)))
						this[this.tableSeznamZapisuStavu.denColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString ac {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.acColumn], (ushort)this.tableSeznamZapisuStavu.acColumn.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.acColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.acColumn] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.acColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GInt32 radek_z {
            get {
				return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamZapisuStavu.radek_zColumn]);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.radek_zColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.radek_zColumn] = System.DBNull.Value;
				} else {
					int newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(int) || newValue != ((global::System.Int32)(oldValue)))
						this[this.tableSeznamZapisuStavu.radek_zColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GInt16 drd {
            get {
				return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamZapisuStavu.drdColumn]);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.drdColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.drdColumn] = System.DBNull.Value;
				} else {
					short newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(short) || newValue != ((global::System.Int16)(oldValue)))
						this[this.tableSeznamZapisuStavu.drdColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString drd_msk {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.drd_mskColumn], (ushort)this.tableSeznamZapisuStavu.drd_mskColumn.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.drd_mskColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.drd_mskColumn] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.drd_mskColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GDecimal c0 {
            get {
				return global::Telvovio.General.GDecimal.Parse(this[this.tableSeznamZapisuStavu.c0Column]);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.c0Column];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.c0Column] = System.DBNull.Value;
				} else {
					decimal newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(decimal) || newValue != ((global::System.Decimal)(oldValue)))
						this[this.tableSeznamZapisuStavu.c0Column] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GDecimal c1 {
            get {
				return global::Telvovio.General.GDecimal.Parse(this[this.tableSeznamZapisuStavu.c1Column]);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.c1Column];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.c1Column] = System.DBNull.Value;
				} else {
					decimal newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(decimal) || newValue != ((global::System.Decimal)(oldValue)))
						this[this.tableSeznamZapisuStavu.c1Column] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GInt16 typ_ag {
            get {
				return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamZapisuStavu.typ_agColumn]);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.typ_agColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.typ_agColumn] = System.DBNull.Value;
				} else {
					short newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(short) || newValue != ((global::System.Int16)(oldValue)))
						this[this.tableSeznamZapisuStavu.typ_agColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GDate dat_zmena {
            get {
				return global::Telvovio.General.GDate.Parse(this[this.tableSeznamZapisuStavu.dat_zmenaColumn]);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.dat_zmenaColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.dat_zmenaColumn] = System.DBNull.Value;
				} else {
					System.DateTime newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(System.DateTime) || newValue != ((global::System.DateTime)(oldValue)))
						this[this.tableSeznamZapisuStavu.dat_zmenaColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString zmenu_prov {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.zmenu_provColumn], (ushort)this.tableSeznamZapisuStavu.zmenu_provColumn.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.zmenu_provColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.zmenu_provColumn] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.zmenu_provColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString uea {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.ueaColumn], (ushort)this.tableSeznamZapisuStavu.ueaColumn.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.ueaColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.ueaColumn] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.ueaColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString ueb {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.uebColumn], (ushort)this.tableSeznamZapisuStavu.uebColumn.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.uebColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.uebColumn] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.uebColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString uec {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.uecColumn], (ushort)this.tableSeznamZapisuStavu.uecColumn.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.uecColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.uecColumn] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.uecColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString ued {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.uedColumn], (ushort)this.tableSeznamZapisuStavu.uedColumn.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.uedColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.uedColumn] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.uedColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString uee {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.ueeColumn], (ushort)this.tableSeznamZapisuStavu.ueeColumn.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.ueeColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.ueeColumn] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.ueeColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString uef {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.uefColumn], (ushort)this.tableSeznamZapisuStavu.uefColumn.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.uefColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.uefColumn] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.uefColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString ueg {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.uegColumn], (ushort)this.tableSeznamZapisuStavu.uegColumn.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.uegColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.uegColumn] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.uegColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString ueh {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.uehColumn], (ushort)this.tableSeznamZapisuStavu.uehColumn.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.uehColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.uehColumn] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.uehColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString uei {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.ueiColumn], (ushort)this.tableSeznamZapisuStavu.ueiColumn.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.ueiColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.ueiColumn] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.ueiColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString uej {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.uejColumn], (ushort)this.tableSeznamZapisuStavu.uejColumn.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.uejColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.uejColumn] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.uejColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString uek {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.uekColumn], (ushort)this.tableSeznamZapisuStavu.uekColumn.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.uekColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.uekColumn] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.uekColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString uel {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.uelColumn], (ushort)this.tableSeznamZapisuStavu.uelColumn.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.uelColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.uelColumn] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.uelColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString uem {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.uemColumn], (ushort)this.tableSeznamZapisuStavu.uemColumn.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.uemColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.uemColumn] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.uemColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString uen {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.uenColumn], (ushort)this.tableSeznamZapisuStavu.uenColumn.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.uenColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.uenColumn] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.uenColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString te0 {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.te0Column], (ushort)this.tableSeznamZapisuStavu.te0Column.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.te0Column];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.te0Column] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.te0Column] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString te1 {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.te1Column], (ushort)this.tableSeznamZapisuStavu.te1Column.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.te1Column];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.te1Column] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.te1Column] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString te2 {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.te2Column], (ushort)this.tableSeznamZapisuStavu.te2Column.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.te2Column];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.te2Column] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.te2Column] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString te3 {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.te3Column], (ushort)this.tableSeznamZapisuStavu.te3Column.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.te3Column];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.te3Column] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.te3Column] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString te4 {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.te4Column], (ushort)this.tableSeznamZapisuStavu.te4Column.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.te4Column];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.te4Column] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.te4Column] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString te5 {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.te5Column], (ushort)this.tableSeznamZapisuStavu.te5Column.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.te5Column];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.te5Column] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.te5Column] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString te6 {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.te6Column], (ushort)this.tableSeznamZapisuStavu.te6Column.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.te6Column];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.te6Column] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.te6Column] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString te7 {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.te7Column], (ushort)this.tableSeznamZapisuStavu.te7Column.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.te7Column];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.te7Column] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.te7Column] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString te8 {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.te8Column], (ushort)this.tableSeznamZapisuStavu.te8Column.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.te8Column];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.te8Column] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.te8Column] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString te9 {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.te9Column], (ushort)this.tableSeznamZapisuStavu.te9Column.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.te9Column];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.te9Column] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.te9Column] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString popis {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.popisColumn], (ushort)this.tableSeznamZapisuStavu.popisColumn.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.popisColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.popisColumn] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.popisColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GInt16 s_prep {
            get {
				return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamZapisuStavu.s_prepColumn]);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.s_prepColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.s_prepColumn] = System.DBNull.Value;
				} else {
					short newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(short) || newValue != ((global::System.Int16)(oldValue)))
						this[this.tableSeznamZapisuStavu.s_prepColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GInt16 rok_uej {
            get {
				return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamZapisuStavu.rok_uejColumn]);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.rok_uejColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.rok_uejColumn] = System.DBNull.Value;
				} else {
					short newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(short) || newValue != ((global::System.Int16)(oldValue)))
						this[this.tableSeznamZapisuStavu.rok_uejColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GInt16 mesic_uej {
            get {
				return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamZapisuStavu.mesic_uejColumn]);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.mesic_uejColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.mesic_uejColumn] = System.DBNull.Value;
				} else {
					short newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(short) || newValue != ((global::System.Int16)(oldValue)))
						this[this.tableSeznamZapisuStavu.mesic_uejColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GInt16 zd {
            get {
				return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamZapisuStavu.zdColumn]);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.zdColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.zdColumn] = System.DBNull.Value;
				} else {
					short newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(short) || newValue != ((global::System.Int16)(oldValue)))
						this[this.tableSeznamZapisuStavu.zdColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GDecimal c0_as {
            get {
				return global::Telvovio.General.GDecimal.Parse(this[this.tableSeznamZapisuStavu.c0_asColumn]);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.c0_asColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.c0_asColumn] = System.DBNull.Value;
				} else {
					decimal newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(decimal) || newValue != ((global::System.Decimal)(oldValue)))
						this[this.tableSeznamZapisuStavu.c0_asColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GDecimal c1_as {
            get {
				return global::Telvovio.General.GDecimal.Parse(this[this.tableSeznamZapisuStavu.c1_asColumn]);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.c1_asColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.c1_asColumn] = System.DBNull.Value;
				} else {
					decimal newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(decimal) || newValue != ((global::System.Decimal)(oldValue)))
						this[this.tableSeznamZapisuStavu.c1_asColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GDecimal c0c1 {
            get {
				return global::Telvovio.General.GDecimal.Parse(this[this.tableSeznamZapisuStavu.c0c1Column]);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.c0c1Column];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.c0c1Column] = System.DBNull.Value;
				} else {
					decimal newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(decimal) || newValue != ((global::System.Decimal)(oldValue)))
						this[this.tableSeznamZapisuStavu.c0c1Column] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GDecimal c0c1_as {
            get {
				return global::Telvovio.General.GDecimal.Parse(this[this.tableSeznamZapisuStavu.c0c1_asColumn]);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.c0c1_asColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.c0c1_asColumn] = System.DBNull.Value;
				} else {
					decimal newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(decimal) || newValue != ((global::System.Decimal)(oldValue)))
						this[this.tableSeznamZapisuStavu.c0c1_asColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString ixp {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.ixpColumn], (ushort)this.tableSeznamZapisuStavu.ixpColumn.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.ixpColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.ixpColumn] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.ixpColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GBoolean ixp_s {
            get {
				return global::Telvovio.General.GBoolean.Parse(this[this.tableSeznamZapisuStavu.ixp_sColumn]);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.ixp_sColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.ixp_sColumn] = System.DBNull.Value;
				} else {
					bool newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(bool) || newValue != ((global::System.Boolean)(oldValue)))
						this[this.tableSeznamZapisuStavu.ixp_sColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString esu_ico {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.esu_icoColumn], (ushort)this.tableSeznamZapisuStavu.esu_icoColumn.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.esu_icoColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.esu_icoColumn] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.esu_icoColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString esu_rc {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.esu_rcColumn], (ushort)this.tableSeznamZapisuStavu.esu_rcColumn.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.esu_rcColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.esu_rcColumn] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.esu_rcColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString ixs_esu {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.ixs_esuColumn], (ushort)this.tableSeznamZapisuStavu.ixs_esuColumn.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.ixs_esuColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.ixs_esuColumn] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.ixs_esuColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GInt16 priz_ur {
            get {
				return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamZapisuStavu.priz_urColumn]);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.priz_urColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.priz_urColumn] = System.DBNull.Value;
				} else {
					short newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(short) || newValue != ((global::System.Int16)(oldValue)))
						this[this.tableSeznamZapisuStavu.priz_urColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString pdok {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.pdokColumn], (ushort)this.tableSeznamZapisuStavu.pdokColumn.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.pdokColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.pdokColumn] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.pdokColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString ac_ag {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.ac_agColumn], (ushort)this.tableSeznamZapisuStavu.ac_agColumn.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.ac_agColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.ac_agColumn] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.ac_agColumn] = newValue;
				}
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString ixs_typ {
            get {
				return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.ixs_typColumn], (ushort)this.tableSeznamZapisuStavu.ixs_typColumn.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.ixs_typColumn];
				
				if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
						this[this.tableSeznamZapisuStavu.ixs_typColumn] = System.DBNull.Value;
				} else {
					string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
						this[this.tableSeznamZapisuStavu.ixs_typColumn] = newValue;
				}
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Telvovio.General.GString typ_nazev {
            get {
                return global::Telvovio.General.GString.Parse(this[this.tableSeznamZapisuStavu.typ_nazevColumn], (ushort)this.tableSeznamZapisuStavu.typ_nazevColumn.MaxLength, true);
            }
            set {
                object oldValue = this[this.tableSeznamZapisuStavu.typ_nazevColumn];

                if (value == null || ((global::Telvovio.General.GDbType)value).IsNull) {
                    if (oldValue != System.DBNull.Value)
                        this[this.tableSeznamZapisuStavu.typ_nazevColumn] = System.DBNull.Value;
                }
                else {
                    string newValue = value.BaseValue;

                    if (oldValue.GetType() != typeof(string) || newValue != ((global::System.String)(oldValue)))
                        this[this.tableSeznamZapisuStavu.typ_nazevColumn] = newValue;
                }
            }
        }
    }

    /// <summary>
    ///Row event argument class
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
    public class SeznamZapisuStavuRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private SeznamZapisuStavuRow eventRow;

        private global::System.Data.DataRowAction eventAction;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamZapisuStavuRowChangeEvent(SeznamZapisuStavuRow row, global::System.Data.DataRowAction action) {
            this.eventRow = row;
            this.eventAction = action;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamZapisuStavuRow Row {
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

    public enum ColSeznamZapisuStavu
    {
        lic = 0,
        ico = 1,
        ucs = 2,
        uus = 3,
        nks = 4,
        rok = 5,
        mesic = 6,
        den = 7,
        ac = 8,
        radek_z = 9,
        drd = 10,
        drd_msk = 11,
        c0 = 12,
        c1 = 13,
        typ_ag = 14,
        dat_zmena = 15,
        zmenu_prov = 16,
        uea = 17,
        ueb = 18,
        uec = 19,
        ued = 20,
        uee = 21,
        uef = 22,
        ueg = 23,
        ueh = 24,
        uei = 25,
        uej = 26,
        uek = 27,
        uel = 28,
        uem = 29,
        uen = 30,
        te0 = 31,
        te1 = 32,
        te2 = 33,
        te3 = 34,
        te4 = 35,
        te5 = 36,
        te6 = 37,
        te7 = 38,
        te8 = 39,
        te9 = 40,
        popis = 41,
        s_prep = 42,
        rok_uej = 43,
        mesic_uej = 44,
        zd = 45,
        c0_as = 46,
        c1_as = 47,
        c0c1 = 48,
        c0c1_as = 49,
        ixp = 50,
        ixp_s = 51,
        esu_ico = 52,
        esu_rc = 53,
        ixs_esu = 54,
        priz_ur = 55,
        pdok = 56,
        ac_ag = 57,
        ixs_typ = 58,
        typ_nazev = 59,
    }

    /// <summary>
    ///Row event handler
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
    public delegate void SeznamZapisuStavuRowChangeEventHandler(object sender, SeznamZapisuStavuRowChangeEvent e);
    }
}
