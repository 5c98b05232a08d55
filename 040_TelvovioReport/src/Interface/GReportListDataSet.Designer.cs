namespace Telvovio.Report.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GReportListDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
    public partial class GReportListDataSet : Telvovio.General.GDataSet , Telvovio.General.GeneratedBy.GDataSetGenerator478 {


        private AlvDataTable tableAlv;

        private StrDataTable tableStr;

        private FrmDataTable tableFrm;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AlvDataTable Alv {
            get {
                return this.tableAlv;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public StrDataTable Str {
            get {
                return this.tableStr;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FrmDataTable Frm {
            get {
                return this.tableFrm;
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
        public GReportListDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GReportListDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["Alv"] != null)) {
                    base.Tables.Add(new AlvDataTable(ds.Tables["Alv"]));
                }
                if ((ds.Tables["Str"] != null)) {
                    base.Tables.Add(new StrDataTable(ds.Tables["Str"]));
                }
                if ((ds.Tables["Frm"] != null)) {
                    base.Tables.Add(new FrmDataTable(ds.Tables["Frm"]));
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
            GReportListDataSet cln = ((GReportListDataSet)(base.Clone()));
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
                if ((ds.Tables["Alv"] != null)) {
                    base.Tables.Add(new AlvDataTable(ds.Tables["Alv"]));
                }
                if ((ds.Tables["Str"] != null)) {
                    base.Tables.Add(new StrDataTable(ds.Tables["Str"]));
                }
                if ((ds.Tables["Frm"] != null)) {
                    base.Tables.Add(new FrmDataTable(ds.Tables["Frm"]));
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
            this.tableAlv = ((AlvDataTable)(base.Tables["Alv"]));
            if ((initTable == true)) {
                if ((this.tableAlv != null)) {
                    this.tableAlv.InitVars();
                }
            }
            this.tableStr = ((StrDataTable)(base.Tables["Str"]));
            if ((initTable == true)) {
                if ((this.tableStr != null)) {
                    this.tableStr.InitVars();
                }
            }
            this.tableFrm = ((FrmDataTable)(base.Tables["Frm"]));
            if ((initTable == true)) {
                if ((this.tableFrm != null)) {
                    this.tableFrm.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GReportListDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.example/TR/data/Report.Tree/1.0";
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableAlv = new AlvDataTable();
            base.Tables.Add(this.tableAlv);
            this.tableStr = new StrDataTable();
            base.Tables.Add(this.tableStr);
            this.tableFrm = new FrmDataTable();
            base.Tables.Add(this.tableFrm);
			m_ixsxme = "Report.Tree";
			m_xmeta_ver = 1;
			m_xmeta_subver = 0;

        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAlv() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeStr() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFrm() {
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
			GReportListDataSet ds = new GReportListDataSet();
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
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
		public partial class AlvDataTable : global::System.Data.DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<AlvRow> {
            
            private global::System.Data.DataColumn columnixs_alv;
            
            private global::System.Data.DataColumn columnid_ses;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columndat_modif;
            
            private global::System.Data.DataColumn columnrokmes_od;
            
            private global::System.Data.DataColumn columnrokmes_do;
            
            private global::System.Data.DataColumn columnrokmes_od_v;
            
            private global::System.Data.DataColumn columnrokmes_do_v;
            
            private global::System.Data.DataColumn columntema;
            
            private global::System.Data.DataColumn columntyp_alg;
            
            private global::System.Data.DataColumn columntyp_vyst;
            
            private global::System.Data.DataColumn columntyp_alv;
            
            private global::System.Data.DataColumn columnpriz_sor;
            
            private global::System.Data.DataColumn columnverze_db_min;
            
            private global::System.Data.DataColumn columnsubmodel;
            
            private global::System.Data.DataColumn columnsub_verze_db_min;
            
            private global::System.Data.DataColumn columnixs_str;
            
            private global::System.Data.DataColumn columnxmeta_ver;
            
            private global::System.Data.DataColumn columnxmeta_subver;
            
            private global::System.Data.DataColumn columnmaker;
            
            private global::System.Data.DataColumn columnfile_name;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columnaktivita_v;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnpriz_dist;
            
            private global::System.Data.DataColumn columnixs_frm;
            
            private global::System.Data.DataColumn columnixs_xme;
            
            private global::System.Data.DataColumn columnxmeta;
            
            private global::System.Data.DataColumn columnktg_typ;
            
            private global::System.Data.DataColumn columnixs_typ;
            
            private global::System.Data.DataColumn columnpriz_vazby;
            
            private global::System.Data.DataColumn columnzpus_uloz;
            
            private global::System.Data.DataColumn columnpriz_zmeny;
            
            private global::System.Data.DataColumn columnpriz_dotaz;
            
            private global::System.Data.DataColumn columnpriz_podr;
            
            private global::System.Data.DataColumn columnfiltr_alv;
            
            private global::System.Data.DataColumn columndat_mpd;
            
            private global::System.Data.DataColumn columnpriz_podp;
            
            private global::System.Data.DataColumn columnpriz_deb;
            
            private global::System.Data.DataColumn columnpriz_odloz;
            
            private global::System.Data.DataColumn columnpriz_ipa;
            
            private global::System.Data.DataColumn columnnazev_alv;
            
            private global::System.Data.DataColumn columnprimy_tisk;
            
            private global::System.Data.DataColumn columnhas_desc;
            
            private global::System.Data.DataColumn columnhas_frm;
            
            private global::System.Data.DataColumn columnk_v;
            
            private global::System.Data.DataColumn columnform_vyst;
            
            private global::System.Data.DataColumn columnixs_vkz;
            
            private global::System.Data.DataColumn columnfromFos;
            
            private global::System.Data.DataColumn columngplus_poradi;
            
            private global::System.Data.DataColumn columnixs_dpo;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_alvColumn {
                get {
                    return this.columnixs_alv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_sesColumn {
                get {
                    return this.columnid_ses;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_modifColumn {
                get {
                    return this.columndat_modif;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rokmes_odColumn {
                get {
                    return this.columnrokmes_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rokmes_doColumn {
                get {
                    return this.columnrokmes_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rokmes_od_vColumn {
                get {
                    return this.columnrokmes_od_v;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rokmes_do_vColumn {
                get {
                    return this.columnrokmes_do_v;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn temaColumn {
                get {
                    return this.columntema;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_algColumn {
                get {
                    return this.columntyp_alg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_vystColumn {
                get {
                    return this.columntyp_vyst;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_alvColumn {
                get {
                    return this.columntyp_alv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_sorColumn {
                get {
                    return this.columnpriz_sor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn verze_db_minColumn {
                get {
                    return this.columnverze_db_min;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn submodelColumn {
                get {
                    return this.columnsubmodel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sub_verze_db_minColumn {
                get {
                    return this.columnsub_verze_db_min;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_strColumn {
                get {
                    return this.columnixs_str;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn xmeta_verColumn {
                get {
                    return this.columnxmeta_ver;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn xmeta_subverColumn {
                get {
                    return this.columnxmeta_subver;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn makerColumn {
                get {
                    return this.columnmaker;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn file_nameColumn {
                get {
                    return this.columnfile_name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivita_vColumn {
                get {
                    return this.columnaktivita_v;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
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
            public global::System.Data.DataColumn priz_distColumn {
                get {
                    return this.columnpriz_dist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_frmColumn {
                get {
                    return this.columnixs_frm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_xmeColumn {
                get {
                    return this.columnixs_xme;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn xmetaColumn {
                get {
                    return this.columnxmeta;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ktg_typColumn {
                get {
                    return this.columnktg_typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_typColumn {
                get {
                    return this.columnixs_typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_vazbyColumn {
                get {
                    return this.columnpriz_vazby;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpus_ulozColumn {
                get {
                    return this.columnzpus_uloz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_zmenyColumn {
                get {
                    return this.columnpriz_zmeny;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_dotazColumn {
                get {
                    return this.columnpriz_dotaz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_podrColumn {
                get {
                    return this.columnpriz_podr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn filtr_alvColumn {
                get {
                    return this.columnfiltr_alv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_mpdColumn {
                get {
                    return this.columndat_mpd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_podpColumn {
                get {
                    return this.columnpriz_podp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_debColumn {
                get {
                    return this.columnpriz_deb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_odlozColumn {
                get {
                    return this.columnpriz_odloz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_ipaColumn {
                get {
                    return this.columnpriz_ipa;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_alvColumn {
                get {
                    return this.columnnazev_alv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn primy_tiskColumn {
                get {
                    return this.columnprimy_tisk;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn has_descColumn {
                get {
                    return this.columnhas_desc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn has_frmColumn {
                get {
                    return this.columnhas_frm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn k_vColumn {
                get {
                    return this.columnk_v;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn form_vystColumn {
                get {
                    return this.columnform_vyst;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_vkzColumn {
                get {
                    return this.columnixs_vkz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fromFosColumn {
                get {
                    return this.columnfromFos;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn gplus_poradiColumn {
                get {
                    return this.columngplus_poradi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_dpoColumn {
                get {
                    return this.columnixs_dpo;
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
            public AlvRow this[int index] {
                get {
                    return ((AlvRow)(this.Rows[index]));
                }
            }
            
            public event AlvRowChangeEventHandler AlvRowChanging;
            
            public event AlvRowChangeEventHandler AlvRowChanged;
            
            public event AlvRowChangeEventHandler AlvRowDeleting;
            
            public event AlvRowChangeEventHandler AlvRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AlvDataTable() {
                this.TableName = "Alv";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AlvDataTable(global::System.Data.DataTable table) {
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
            protected AlvDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void AddAlvRow(AlvRow row) {
				this.Rows.Add(row);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
				return this.Rows.GetEnumerator();
			}
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                AlvDataTable cln = ((AlvDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AlvDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_alv = base.Columns["ixs_alv"];
                this.columnid_ses = base.Columns["id_ses"];
                this.columnnazev = base.Columns["nazev"];
                this.columndat_modif = base.Columns["dat_modif"];
                this.columnrokmes_od = base.Columns["rokmes_od"];
                this.columnrokmes_do = base.Columns["rokmes_do"];
                this.columnrokmes_od_v = base.Columns["rokmes_od_v"];
                this.columnrokmes_do_v = base.Columns["rokmes_do_v"];
                this.columntema = base.Columns["tema"];
                this.columntyp_alg = base.Columns["typ_alg"];
                this.columntyp_vyst = base.Columns["typ_vyst"];
                this.columntyp_alv = base.Columns["typ_alv"];
                this.columnpriz_sor = base.Columns["priz_sor"];
                this.columnverze_db_min = base.Columns["verze_db_min"];
                this.columnsubmodel = base.Columns["submodel"];
                this.columnsub_verze_db_min = base.Columns["sub_verze_db_min"];
                this.columnixs_str = base.Columns["ixs_str"];
                this.columnxmeta_ver = base.Columns["xmeta_ver"];
                this.columnxmeta_subver = base.Columns["xmeta_subver"];
                this.columnmaker = base.Columns["maker"];
                this.columnfile_name = base.Columns["file_name"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnaktivita_v = base.Columns["aktivita_v"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnpriz_dist = base.Columns["priz_dist"];
                this.columnixs_frm = base.Columns["ixs_frm"];
                this.columnixs_xme = base.Columns["ixs_xme"];
                this.columnxmeta = base.Columns["xmeta"];
                this.columnktg_typ = base.Columns["ktg_typ"];
                this.columnixs_typ = base.Columns["ixs_typ"];
                this.columnpriz_vazby = base.Columns["priz_vazby"];
                this.columnzpus_uloz = base.Columns["zpus_uloz"];
                this.columnpriz_zmeny = base.Columns["priz_zmeny"];
                this.columnpriz_dotaz = base.Columns["priz_dotaz"];
                this.columnpriz_podr = base.Columns["priz_podr"];
                this.columnfiltr_alv = base.Columns["filtr_alv"];
                this.columndat_mpd = base.Columns["dat_mpd"];
                this.columnpriz_podp = base.Columns["priz_podp"];
                this.columnpriz_deb = base.Columns["priz_deb"];
                this.columnpriz_odloz = base.Columns["priz_odloz"];
                this.columnpriz_ipa = base.Columns["priz_ipa"];
                this.columnnazev_alv = base.Columns["nazev_alv"];
                this.columnprimy_tisk = base.Columns["primy_tisk"];
                this.columnhas_desc = base.Columns["has_desc"];
                this.columnhas_frm = base.Columns["has_frm"];
                this.columnk_v = base.Columns["k_v"];
                this.columnform_vyst = base.Columns["form_vyst"];
                this.columnixs_vkz = base.Columns["ixs_vkz"];
                this.columnfromFos = base.Columns["fromFos"];
                this.columngplus_poradi = base.Columns["gplus_poradi"];
                this.columnixs_dpo = base.Columns["ixs_dpo"];
            }
            
        }
    }
}

#pragma warning restore 1591
