#pragma warning disable 1591

namespace Telvovio.Wfl.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
	/// <GENERATEDBY>GDataSetGenerator</GENERATEDBY>
	[global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
	[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
	[global::System.Xml.Serialization.XmlRootAttribute("SeznamNevyrizeneNerozdeleneDataSet")]
	[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
	public class SeznamNevyrizeneNerozdeleneDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private SeznamNevyrizeneNerozdeleneDataTable tableSeznamNevyrizeneNerozdelene;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamNevyrizeneNerozdeleneDataTable SeznamNevyrizeneNerozdelene {
            get {
                return this.tableSeznamNevyrizeneNerozdelene;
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
        
		#region Constructor

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public SeznamNevyrizeneNerozdeleneDataSet() {
			this.BeginInit();
			this.InitClass();
			global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			this.Tables.CollectionChanged += schemaChangedHandler1;
			this.Relations.CollectionChanged += schemaChangedHandler1;
			this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected SeznamNevyrizeneNerozdeleneDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) 
			: base(info, context, false) {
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
				if ((ds.Tables["SeznamNevyrizeneNerozdelene"] != null)) {
					this.Tables.Add(new SeznamNevyrizeneNerozdeleneDataTable(ds.Tables["SeznamNevyrizeneNerozdelene"]));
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
			this.Tables.CollectionChanged += schemaChangedHandler;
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
            SeznamNevyrizeneNerozdeleneDataSet cln = ((SeznamNevyrizeneNerozdeleneDataSet)(base.Clone()));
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
                if ((ds.Tables["SeznamNevyrizeneNerozdelene"] != null)) {
                    this.Tables.Add(new SeznamNevyrizeneNerozdeleneDataTable(ds.Tables["SeznamNevyrizeneNerozdelene"]));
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
        protected virtual void InitVars(bool initTable)
        {
            this.tableSeznamNevyrizeneNerozdelene = ((SeznamNevyrizeneNerozdeleneDataTable)(this.Tables["SeznamNevyrizeneNerozdelene"]));
            if ((initTable == true)) {
                if ((this.tableSeznamNevyrizeneNerozdelene != null)) {
                    this.tableSeznamNevyrizeneNerozdelene.InitVars();
                }
            }
			this.UpdateFromNamespace(true);
        }
        #endregion

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
			this.DataSetName = "SeznamNevyrizeneNerozdeleneDataSet";
			this.Prefix = "";
			this.Namespace = "http://www.telvovio.cz/TR/data/Wfl.SeznamNevyrizeneNerozdelene/1.0";
			this.Locale = new global::System.Globalization.CultureInfo("en-US");
			this.EnforceConstraints = true;
			this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
			this.tableSeznamNevyrizeneNerozdelene = new SeznamNevyrizeneNerozdeleneDataTable();
			this.Tables.Add(this.tableSeznamNevyrizeneNerozdelene);
            this.m_ixsxme = "Wfl.SeznamNevyrizeneNerozdelene";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznamNevyrizeneNerozdelene() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            SeznamNevyrizeneNerozdeleneDataSet ds = new SeznamNevyrizeneNerozdeleneDataSet();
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

        [global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
		public class SeznamNevyrizeneNerozdeleneDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamNevyrizeneNerozdeleneRow> {

			#region Variables
            
            private global::System.Data.DataColumn columnixp;
            private global::System.Data.DataColumn columnnazev;
            private global::System.Data.DataColumn columndat_zmena;
            private global::System.Data.DataColumn columnakt_znacka;
            private global::System.Data.DataColumn columnmisto_vzniku;
            private global::System.Data.DataColumn columnixs_esu;
            private global::System.Data.DataColumn columntyp_esu;
            private global::System.Data.DataColumn columnixs_esu_spis;
            private global::System.Data.DataColumn columntyp_esu_spis;
            private global::System.Data.DataColumn columnstav_pis;
            private global::System.Data.DataColumn columnucel_dist;
            private global::System.Data.DataColumn columnstav_dist;
            private global::System.Data.DataColumn columnpriz_spis;
            private global::System.Data.DataColumn columntyp_spis;
            private global::System.Data.DataColumn columnixs_fun_akt;
            private global::System.Data.DataColumn columnixs_fun_cil;
            private global::System.Data.DataColumn columnvlastnik;
            private global::System.Data.DataColumn columns_ele;
            private global::System.Data.DataColumn columns_sgn;
            private global::System.Data.DataColumn columns_fyz;
            private global::System.Data.DataColumn columns_prij;
            private global::System.Data.DataColumn columnpuvod;
            private global::System.Data.DataColumn columnpriz_view_ssl;
            private global::System.Data.DataColumn columnixp_spis_prir;
            private global::System.Data.DataColumn columnuzo;
            private global::System.Data.DataColumn columntyp_ag;
            private global::System.Data.DataColumn columndat_pod;
            private global::System.Data.DataColumn columnuziv_sl_1;
            private global::System.Data.DataColumn columnuziv_sl_2;
            private global::System.Data.DataColumn columnuziv_sl_3;
            private global::System.Data.DataColumn columnuziv_sl_4;
            private global::System.Data.DataColumn columnuziv_sl_5;
            private global::System.Data.DataColumn columnuziv_sl_6;

            #endregion
            
            #region Properties

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn akt_znackaColumn {
                get {
                    return this.columnakt_znacka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn misto_vznikuColumn {
                get {
                    return this.columnmisto_vzniku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esuColumn {
                get {
                    return this.columnixs_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_esuColumn {
                get {
                    return this.columntyp_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esu_spisColumn {
                get {
                    return this.columnixs_esu_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_esu_spisColumn {
                get {
                    return this.columntyp_esu_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_pisColumn {
                get {
                    return this.columnstav_pis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ucel_distColumn {
                get {
                    return this.columnucel_dist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_distColumn {
                get {
                    return this.columnstav_dist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_spisColumn {
                get {
                    return this.columnpriz_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_spisColumn {
                get {
                    return this.columntyp_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_aktColumn {
                get {
                    return this.columnixs_fun_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_cilColumn {
                get {
                    return this.columnixs_fun_cil;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vlastnikColumn {
                get {
                    return this.columnvlastnik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_eleColumn {
                get {
                    return this.columns_ele;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_sgnColumn {
                get {
                    return this.columns_sgn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_fyzColumn {
                get {
                    return this.columns_fyz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_prijColumn {
                get {
                    return this.columns_prij;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn puvodColumn {
                get {
                    return this.columnpuvod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_view_sslColumn {
                get {
                    return this.columnpriz_view_ssl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_spis_prirColumn {
                get {
                    return this.columnixp_spis_prir;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uzoColumn {
                get {
                    return this.columnuzo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_agColumn {
                get {
                    return this.columntyp_ag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_podColumn {
                get {
                    return this.columndat_pod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_1Column {
                get {
                    return this.columnuziv_sl_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_2Column {
                get {
                    return this.columnuziv_sl_2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_3Column {
                get {
                    return this.columnuziv_sl_3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_4Column {
                get {
                    return this.columnuziv_sl_4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_5Column {
                get {
                    return this.columnuziv_sl_5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_6Column {
                get {
                    return this.columnuziv_sl_6;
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
            public SeznamNevyrizeneNerozdeleneRow this[int index] {
                get {
                    return ((SeznamNevyrizeneNerozdeleneRow)(this.Rows[index]));
                }
            }
			
			#endregion
			
			#region Events
            
            public event SeznamNevyrizeneNerozdeleneRowChangeEventHandler SeznamNevyrizeneNerozdeleneRowChanging;
            public event SeznamNevyrizeneNerozdeleneRowChangeEventHandler SeznamNevyrizeneNerozdeleneRowChanged;
            public event SeznamNevyrizeneNerozdeleneRowChangeEventHandler SeznamNevyrizeneNerozdeleneRowDeleting;
            public event SeznamNevyrizeneNerozdeleneRowChangeEventHandler SeznamNevyrizeneNerozdeleneRowDeleted;
			
			#endregion
			
			#region Constructors

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamNevyrizeneNerozdeleneDataTable() {
                this.TableName = "SeznamNevyrizeneNerozdelene";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }            

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamNevyrizeneNerozdeleneDataTable(global::System.Data.DataTable table) {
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
            protected SeznamNevyrizeneNerozdeleneDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
			
			#endregion
			
			#region Methods

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamNevyrizeneNerozdeleneRow(SeznamNevyrizeneNerozdeleneRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }            

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamNevyrizeneNerozdeleneDataTable cln = ((SeznamNevyrizeneNerozdeleneDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamNevyrizeneNerozdeleneDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnnazev = base.Columns["nazev"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnakt_znacka = base.Columns["akt_znacka"];
                this.columnmisto_vzniku = base.Columns["misto_vzniku"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columntyp_esu = base.Columns["typ_esu"];
                this.columnixs_esu_spis = base.Columns["ixs_esu_spis"];
                this.columntyp_esu_spis = base.Columns["typ_esu_spis"];
                this.columnstav_pis = base.Columns["stav_pis"];
                this.columnucel_dist = base.Columns["ucel_dist"];
                this.columnstav_dist = base.Columns["stav_dist"];
                this.columnpriz_spis = base.Columns["priz_spis"];
                this.columntyp_spis = base.Columns["typ_spis"];
                this.columnixs_fun_akt = base.Columns["ixs_fun_akt"];
                this.columnixs_fun_cil = base.Columns["ixs_fun_cil"];
                this.columnvlastnik = base.Columns["vlastnik"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_sgn = base.Columns["s_sgn"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columns_prij = base.Columns["s_prij"];
                this.columnpuvod = base.Columns["puvod"];
                this.columnpriz_view_ssl = base.Columns["priz_view_ssl"];
                this.columnixp_spis_prir = base.Columns["ixp_spis_prir"];
                this.columnuzo = base.Columns["uzo"];
                this.columntyp_ag = base.Columns["typ_ag"];
                this.columndat_pod = base.Columns["dat_pod"];
                this.columnuziv_sl_1 = base.Columns["uziv_sl_1"];
                this.columnuziv_sl_2 = base.Columns["uziv_sl_2"];
                this.columnuziv_sl_3 = base.Columns["uziv_sl_3"];
                this.columnuziv_sl_4 = base.Columns["uziv_sl_4"];
                this.columnuziv_sl_5 = base.Columns["uziv_sl_5"];
                this.columnuziv_sl_6 = base.Columns["uziv_sl_6"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnakt_znacka = new global::System.Data.DataColumn("akt_znacka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnakt_znacka);
                this.columnmisto_vzniku = new global::System.Data.DataColumn("misto_vzniku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmisto_vzniku);
                this.columnixs_esu = new global::System.Data.DataColumn("ixs_esu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columntyp_esu = new global::System.Data.DataColumn("typ_esu", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_esu);
                this.columnixs_esu_spis = new global::System.Data.DataColumn("ixs_esu_spis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu_spis);
                this.columntyp_esu_spis = new global::System.Data.DataColumn("typ_esu_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_esu_spis);
                this.columnstav_pis = new global::System.Data.DataColumn("stav_pis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_pis);
                this.columnucel_dist = new global::System.Data.DataColumn("ucel_dist", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnucel_dist);
                this.columnstav_dist = new global::System.Data.DataColumn("stav_dist", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_dist);
                this.columnpriz_spis = new global::System.Data.DataColumn("priz_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_spis);
                this.columntyp_spis = new global::System.Data.DataColumn("typ_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_spis);
                this.columnixs_fun_akt = new global::System.Data.DataColumn("ixs_fun_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_akt);
                this.columnixs_fun_cil = new global::System.Data.DataColumn("ixs_fun_cil", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_cil);
                this.columnvlastnik = new global::System.Data.DataColumn("vlastnik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlastnik);
                this.columns_ele = new global::System.Data.DataColumn("s_ele", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columns_sgn = new global::System.Data.DataColumn("s_sgn", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_sgn);
                this.columns_fyz = new global::System.Data.DataColumn("s_fyz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_fyz);
                this.columns_prij = new global::System.Data.DataColumn("s_prij", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_prij);
                this.columnpuvod = new global::System.Data.DataColumn("puvod", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuvod);
                this.columnpriz_view_ssl = new global::System.Data.DataColumn("priz_view_ssl", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_view_ssl);
                this.columnixp_spis_prir = new global::System.Data.DataColumn("ixp_spis_prir", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_spis_prir);
                this.columnuzo = new global::System.Data.DataColumn("uzo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuzo);
                this.columntyp_ag = new global::System.Data.DataColumn("typ_ag", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag);
                this.columndat_pod = new global::System.Data.DataColumn("dat_pod", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_pod);
                this.columnuziv_sl_1 = new global::System.Data.DataColumn("uziv_sl_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_1);
                this.columnuziv_sl_2 = new global::System.Data.DataColumn("uziv_sl_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_2);
                this.columnuziv_sl_3 = new global::System.Data.DataColumn("uziv_sl_3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_3);
                this.columnuziv_sl_4 = new global::System.Data.DataColumn("uziv_sl_4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_4);
                this.columnuziv_sl_5 = new global::System.Data.DataColumn("uziv_sl_5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_5);
                this.columnuziv_sl_6 = new global::System.Data.DataColumn("uziv_sl_6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_6);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamNevyrizeneNerozdeleneRow NewSeznamNevyrizeneNerozdeleneRow() {
                return ((SeznamNevyrizeneNerozdeleneRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamNevyrizeneNerozdeleneRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamNevyrizeneNerozdeleneRowChanged != null)) {
                    this.SeznamNevyrizeneNerozdeleneRowChanged(this, new SeznamNevyrizeneNerozdeleneRowChangeEvent(((SeznamNevyrizeneNerozdeleneRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamNevyrizeneNerozdeleneRowChanging != null)) {
                    this.SeznamNevyrizeneNerozdeleneRowChanging(this, new SeznamNevyrizeneNerozdeleneRowChangeEvent(((SeznamNevyrizeneNerozdeleneRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamNevyrizeneNerozdeleneRowDeleted != null)) {
                    this.SeznamNevyrizeneNerozdeleneRowDeleted(this, new SeznamNevyrizeneNerozdeleneRowChangeEvent(((SeznamNevyrizeneNerozdeleneRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamNevyrizeneNerozdeleneRowDeleting != null)) {
                    this.SeznamNevyrizeneNerozdeleneRowDeleting(this, new SeznamNevyrizeneNerozdeleneRowChangeEvent(((SeznamNevyrizeneNerozdeleneRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamNevyrizeneNerozdeleneRow(SeznamNevyrizeneNerozdeleneRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SeznamNevyrizeneNerozdeleneDataSet ds = new SeznamNevyrizeneNerozdeleneDataSet();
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
                attribute2.FixedValue = "SeznamNevyrizeneNerozdeleneDataTable";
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
			#region Row collection

			public new Telvovio.General.GDataRowCollection<SeznamNevyrizeneNerozdeleneRow> Rows
			{
				get
				{
					return new Telvovio.General.GDataRowCollection<SeznamNevyrizeneNerozdeleneRow>(base.Rows);
				}
			}
			#endregion

			#region Rows methods

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamNevyrizeneNerozdeleneRow AddSeznamNevyrizeneNerozdeleneRow(Telvovio.General.GString ixp, Telvovio.General.GString nazev, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString akt_znacka, Telvovio.General.GString misto_vzniku, Telvovio.General.GString ixs_esu, Telvovio.General.GInt16 typ_esu, Telvovio.General.GString ixs_esu_spis, Telvovio.General.GInt16 typ_esu_spis, Telvovio.General.GInt16 stav_pis, Telvovio.General.GInt16 ucel_dist, Telvovio.General.GInt16 stav_dist, Telvovio.General.GInt16 priz_spis, Telvovio.General.GInt16 typ_spis, Telvovio.General.GString ixs_fun_akt, Telvovio.General.GString ixs_fun_cil, Telvovio.General.GString vlastnik, Telvovio.General.GInt16 s_ele, Telvovio.General.GInt16 s_sgn, Telvovio.General.GInt16 s_fyz, Telvovio.General.GInt16 s_prij, Telvovio.General.GInt16 puvod, Telvovio.General.GInt16 priz_view_ssl, Telvovio.General.GString ixp_spis_prir, Telvovio.General.GString uzo, Telvovio.General.GInt16 typ_ag, Telvovio.General.GDateTime dat_pod, Telvovio.General.GString uziv_sl_1, Telvovio.General.GString uziv_sl_2, Telvovio.General.GString uziv_sl_3, Telvovio.General.GString uziv_sl_4, Telvovio.General.GString uziv_sl_5, Telvovio.General.GString uziv_sl_6) {
                SeznamNevyrizeneNerozdeleneRow rowSeznamNevyrizeneNerozdeleneRow = ((SeznamNevyrizeneNerozdeleneRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ixp,
                        nazev,
                        dat_zmena,
                        akt_znacka,
                        misto_vzniku,
                        ixs_esu,
                        typ_esu,
                        ixs_esu_spis,
                        typ_esu_spis,
                        stav_pis,
                        ucel_dist,
                        stav_dist,
                        priz_spis,
                        typ_spis,
                        ixs_fun_akt,
                        ixs_fun_cil,
                        vlastnik,
                        s_ele,
                        s_sgn,
                        s_fyz,
                        s_prij,
                        puvod,
                        priz_view_ssl,
                        ixp_spis_prir,
                        uzo,
                        typ_ag,
                        dat_pod,
                        uziv_sl_1,
                        uziv_sl_2,
                        uziv_sl_3,
                        uziv_sl_4,
                        uziv_sl_5,
                        uziv_sl_6};
                if (ixp != null) columnValuesArray[0] = ixp.DbValue;
				if (nazev != null) columnValuesArray[1] = nazev.DbValue;
				if (dat_zmena != null) columnValuesArray[2] = dat_zmena.DbValue;
				if (akt_znacka != null) columnValuesArray[3] = akt_znacka.DbValue;
				if (misto_vzniku != null) columnValuesArray[4] = misto_vzniku.DbValue;
				if (ixs_esu != null) columnValuesArray[5] = ixs_esu.DbValue;
				if (typ_esu != null) columnValuesArray[6] = typ_esu.DbValue;
				if (ixs_esu_spis != null) columnValuesArray[7] = ixs_esu_spis.DbValue;
				if (typ_esu_spis != null) columnValuesArray[8] = typ_esu_spis.DbValue;
				if (stav_pis != null) columnValuesArray[9] = stav_pis.DbValue;
				if (ucel_dist != null) columnValuesArray[10] = ucel_dist.DbValue;
				if (stav_dist != null) columnValuesArray[11] = stav_dist.DbValue;
				if (priz_spis != null) columnValuesArray[12] = priz_spis.DbValue;
				if (typ_spis != null) columnValuesArray[13] = typ_spis.DbValue;
				if (ixs_fun_akt != null) columnValuesArray[14] = ixs_fun_akt.DbValue;
				if (ixs_fun_cil != null) columnValuesArray[15] = ixs_fun_cil.DbValue;
				if (vlastnik != null) columnValuesArray[16] = vlastnik.DbValue;
				if (s_ele != null) columnValuesArray[17] = s_ele.DbValue;
				if (s_sgn != null) columnValuesArray[18] = s_sgn.DbValue;
				if (s_fyz != null) columnValuesArray[19] = s_fyz.DbValue;
				if (s_prij != null) columnValuesArray[20] = s_prij.DbValue;
				if (puvod != null) columnValuesArray[21] = puvod.DbValue;
				if (priz_view_ssl != null) columnValuesArray[22] = priz_view_ssl.DbValue;
				if (ixp_spis_prir != null) columnValuesArray[23] = ixp_spis_prir.DbValue;
				if (uzo != null) columnValuesArray[24] = uzo.DbValue;
				if (typ_ag != null) columnValuesArray[25] = typ_ag.DbValue;
				if (dat_pod != null) columnValuesArray[26] = dat_pod.DbValue;
				if (uziv_sl_1 != null) columnValuesArray[27] = uziv_sl_1.DbValue;
				if (uziv_sl_2 != null) columnValuesArray[28] = uziv_sl_2.DbValue;
				if (uziv_sl_3 != null) columnValuesArray[29] = uziv_sl_3.DbValue;
				if (uziv_sl_4 != null) columnValuesArray[30] = uziv_sl_4.DbValue;
				if (uziv_sl_5 != null) columnValuesArray[31] = uziv_sl_5.DbValue;
				if (uziv_sl_6 != null) columnValuesArray[32] = uziv_sl_6.DbValue;
                rowSeznamNevyrizeneNerozdeleneRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamNevyrizeneNerozdeleneRow);
                return rowSeznamNevyrizeneNerozdeleneRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamNevyrizeneNerozdeleneRow AddSeznamNevyrizeneNerozdeleneRow() {
                SeznamNevyrizeneNerozdeleneRow rowSeznamNevyrizeneNerozdeleneRow = ((SeznamNevyrizeneNerozdeleneRow)(this.NewRow()));
                this.Rows.Add(rowSeznamNevyrizeneNerozdeleneRow);
                return rowSeznamNevyrizeneNerozdeleneRow;
            }
			#endregion

			#region IEnumerator region
			public virtual global::System.Collections.Generic.IEnumerator<SeznamNevyrizeneNerozdeleneRow> GetEnumerator()
			{
				return Rows.GetEnumerator();
			}
			#endregion
			#endregion
		}
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
		public class SeznamNevyrizeneNerozdeleneRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamNevyrizeneNerozdeleneDataTable tableSeznamNevyrizeneNerozdelene;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamNevyrizeneNerozdeleneRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznamNevyrizeneNerozdelene = ((SeznamNevyrizeneNerozdeleneDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneNerozdelene.ixpColumn], (ushort)this.tableSeznamNevyrizeneNerozdelene.ixpColumn.MaxLength, true);
                }
                set {
                    object gvalue = this[this.tableSeznamNevyrizeneNerozdelene.ixpColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((gvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneNerozdelene.ixpColumn] = global::System.DBNull.Value;
                        }
                    } else {
						string newVal = value.BaseValue;
						if (((gvalue.GetType() != typeof(string)) 
									|| (!(newVal == ((string)(gvalue)))))) {
							this[this.tableSeznamNevyrizeneNerozdelene.ixpColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneNerozdelene.nazevColumn], (ushort)this.tableSeznamNevyrizeneNerozdelene.nazevColumn.MaxLength, true);
                }
                set {
                    object gvalue = this[this.tableSeznamNevyrizeneNerozdelene.nazevColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((gvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneNerozdelene.nazevColumn] = global::System.DBNull.Value;
                        }
                    } else {
						string newVal = value.BaseValue;
						if (((gvalue.GetType() != typeof(string)) 
									|| (!(newVal == ((string)(gvalue)))))) {
							this[this.tableSeznamNevyrizeneNerozdelene.nazevColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznamNevyrizeneNerozdelene.dat_zmenaColumn]);
                }
                set {
                    object gvalue = this[this.tableSeznamNevyrizeneNerozdelene.dat_zmenaColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((gvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneNerozdelene.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    } else {
						System.DateTime newVal = value.BaseValue;
						if (((gvalue.GetType() != typeof(System.DateTime)) 
									|| (!(newVal == ((System.DateTime)(gvalue)))))) {
							this[this.tableSeznamNevyrizeneNerozdelene.dat_zmenaColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString akt_znacka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneNerozdelene.akt_znackaColumn], (ushort)this.tableSeznamNevyrizeneNerozdelene.akt_znackaColumn.MaxLength, true);
                }
                set {
                    object gvalue = this[this.tableSeznamNevyrizeneNerozdelene.akt_znackaColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((gvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneNerozdelene.akt_znackaColumn] = global::System.DBNull.Value;
                        }
                    } else {
						string newVal = value.BaseValue;
						if (((gvalue.GetType() != typeof(string)) 
									|| (!(newVal == ((string)(gvalue)))))) {
							this[this.tableSeznamNevyrizeneNerozdelene.akt_znackaColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString misto_vzniku {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneNerozdelene.misto_vznikuColumn], (ushort)this.tableSeznamNevyrizeneNerozdelene.misto_vznikuColumn.MaxLength, true);
                }
                set {
                    object gvalue = this[this.tableSeznamNevyrizeneNerozdelene.misto_vznikuColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((gvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneNerozdelene.misto_vznikuColumn] = global::System.DBNull.Value;
                        }
                    } else {
						string newVal = value.BaseValue;
						if (((gvalue.GetType() != typeof(string)) 
									|| (!(newVal == ((string)(gvalue)))))) {
							this[this.tableSeznamNevyrizeneNerozdelene.misto_vznikuColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_esu {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneNerozdelene.ixs_esuColumn], (ushort)this.tableSeznamNevyrizeneNerozdelene.ixs_esuColumn.MaxLength, true);
                }
                set {
                    object gvalue = this[this.tableSeznamNevyrizeneNerozdelene.ixs_esuColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((gvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneNerozdelene.ixs_esuColumn] = global::System.DBNull.Value;
                        }
                    } else {
						string newVal = value.BaseValue;
						if (((gvalue.GetType() != typeof(string)) 
									|| (!(newVal == ((string)(gvalue)))))) {
							this[this.tableSeznamNevyrizeneNerozdelene.ixs_esuColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_esu {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamNevyrizeneNerozdelene.typ_esuColumn]);
                }
                set {
                    object gvalue = this[this.tableSeznamNevyrizeneNerozdelene.typ_esuColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((gvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneNerozdelene.typ_esuColumn] = global::System.DBNull.Value;
                        }
                    } else {
						short newVal = value.BaseValue;
						if (((gvalue.GetType() != typeof(short)) 
									|| (!(newVal == ((short)(gvalue)))))) {
							this[this.tableSeznamNevyrizeneNerozdelene.typ_esuColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_esu_spis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneNerozdelene.ixs_esu_spisColumn], (ushort)this.tableSeznamNevyrizeneNerozdelene.ixs_esu_spisColumn.MaxLength, true);
                }
                set {
                    object gvalue = this[this.tableSeznamNevyrizeneNerozdelene.ixs_esu_spisColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((gvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneNerozdelene.ixs_esu_spisColumn] = global::System.DBNull.Value;
                        }
                    } else {
						string newVal = value.BaseValue;
						if (((gvalue.GetType() != typeof(string)) 
									|| (!(newVal == ((string)(gvalue)))))) {
							this[this.tableSeznamNevyrizeneNerozdelene.ixs_esu_spisColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_esu_spis {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamNevyrizeneNerozdelene.typ_esu_spisColumn]);
                }
                set {
                    object gvalue = this[this.tableSeznamNevyrizeneNerozdelene.typ_esu_spisColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((gvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneNerozdelene.typ_esu_spisColumn] = global::System.DBNull.Value;
                        }
                    } else {
						short newVal = value.BaseValue;
						if (((gvalue.GetType() != typeof(short)) 
									|| (!(newVal == ((short)(gvalue)))))) {
							this[this.tableSeznamNevyrizeneNerozdelene.typ_esu_spisColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_pis {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamNevyrizeneNerozdelene.stav_pisColumn]);
                }
                set {
                    object gvalue = this[this.tableSeznamNevyrizeneNerozdelene.stav_pisColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((gvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneNerozdelene.stav_pisColumn] = global::System.DBNull.Value;
                        }
                    } else {
						short newVal = value.BaseValue;
						if (((gvalue.GetType() != typeof(short)) 
									|| (!(newVal == ((short)(gvalue)))))) {
							this[this.tableSeznamNevyrizeneNerozdelene.stav_pisColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 ucel_dist {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamNevyrizeneNerozdelene.ucel_distColumn]);
                }
                set {
                    object gvalue = this[this.tableSeznamNevyrizeneNerozdelene.ucel_distColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((gvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneNerozdelene.ucel_distColumn] = global::System.DBNull.Value;
                        }
                    } else {
						short newVal = value.BaseValue;
						if (((gvalue.GetType() != typeof(short)) 
									|| (!(newVal == ((short)(gvalue)))))) {
							this[this.tableSeznamNevyrizeneNerozdelene.ucel_distColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_dist {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamNevyrizeneNerozdelene.stav_distColumn]);
                }
                set {
                    object gvalue = this[this.tableSeznamNevyrizeneNerozdelene.stav_distColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((gvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneNerozdelene.stav_distColumn] = global::System.DBNull.Value;
                        }
                    } else {
						short newVal = value.BaseValue;
						if (((gvalue.GetType() != typeof(short)) 
									|| (!(newVal == ((short)(gvalue)))))) {
							this[this.tableSeznamNevyrizeneNerozdelene.stav_distColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_spis {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamNevyrizeneNerozdelene.priz_spisColumn]);
                }
                set {
                    object gvalue = this[this.tableSeznamNevyrizeneNerozdelene.priz_spisColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((gvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneNerozdelene.priz_spisColumn] = global::System.DBNull.Value;
                        }
                    } else {
						short newVal = value.BaseValue;
						if (((gvalue.GetType() != typeof(short)) 
									|| (!(newVal == ((short)(gvalue)))))) {
							this[this.tableSeznamNevyrizeneNerozdelene.priz_spisColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_spis {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamNevyrizeneNerozdelene.typ_spisColumn]);
                }
                set {
                    object gvalue = this[this.tableSeznamNevyrizeneNerozdelene.typ_spisColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((gvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneNerozdelene.typ_spisColumn] = global::System.DBNull.Value;
                        }
                    } else {
						short newVal = value.BaseValue;
						if (((gvalue.GetType() != typeof(short)) 
									|| (!(newVal == ((short)(gvalue)))))) {
							this[this.tableSeznamNevyrizeneNerozdelene.typ_spisColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_fun_akt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneNerozdelene.ixs_fun_aktColumn], (ushort)this.tableSeznamNevyrizeneNerozdelene.ixs_fun_aktColumn.MaxLength, true);
                }
                set {
                    object gvalue = this[this.tableSeznamNevyrizeneNerozdelene.ixs_fun_aktColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((gvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneNerozdelene.ixs_fun_aktColumn] = global::System.DBNull.Value;
                        }
                    } else {
						string newVal = value.BaseValue;
						if (((gvalue.GetType() != typeof(string)) 
									|| (!(newVal == ((string)(gvalue)))))) {
							this[this.tableSeznamNevyrizeneNerozdelene.ixs_fun_aktColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_fun_cil {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneNerozdelene.ixs_fun_cilColumn], (ushort)this.tableSeznamNevyrizeneNerozdelene.ixs_fun_cilColumn.MaxLength, true);
                }
                set {
                    object gvalue = this[this.tableSeznamNevyrizeneNerozdelene.ixs_fun_cilColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((gvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneNerozdelene.ixs_fun_cilColumn] = global::System.DBNull.Value;
                        }
                    } else {
						string newVal = value.BaseValue;
						if (((gvalue.GetType() != typeof(string)) 
									|| (!(newVal == ((string)(gvalue)))))) {
							this[this.tableSeznamNevyrizeneNerozdelene.ixs_fun_cilColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString vlastnik {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneNerozdelene.vlastnikColumn], (ushort)this.tableSeznamNevyrizeneNerozdelene.vlastnikColumn.MaxLength, true);
                }
                set {
                    object gvalue = this[this.tableSeznamNevyrizeneNerozdelene.vlastnikColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((gvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneNerozdelene.vlastnikColumn] = global::System.DBNull.Value;
                        }
                    } else {
						string newVal = value.BaseValue;
						if (((gvalue.GetType() != typeof(string)) 
									|| (!(newVal == ((string)(gvalue)))))) {
							this[this.tableSeznamNevyrizeneNerozdelene.vlastnikColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_ele {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamNevyrizeneNerozdelene.s_eleColumn]);
                }
                set {
                    object gvalue = this[this.tableSeznamNevyrizeneNerozdelene.s_eleColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((gvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneNerozdelene.s_eleColumn] = global::System.DBNull.Value;
                        }
                    } else {
						short newVal = value.BaseValue;
						if (((gvalue.GetType() != typeof(short)) 
									|| (!(newVal == ((short)(gvalue)))))) {
							this[this.tableSeznamNevyrizeneNerozdelene.s_eleColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_sgn {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamNevyrizeneNerozdelene.s_sgnColumn]);
                }
                set {
                    object gvalue = this[this.tableSeznamNevyrizeneNerozdelene.s_sgnColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((gvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneNerozdelene.s_sgnColumn] = global::System.DBNull.Value;
                        }
                    } else {
						short newVal = value.BaseValue;
						if (((gvalue.GetType() != typeof(short)) 
									|| (!(newVal == ((short)(gvalue)))))) {
							this[this.tableSeznamNevyrizeneNerozdelene.s_sgnColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_fyz {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamNevyrizeneNerozdelene.s_fyzColumn]);
                }
                set {
                    object gvalue = this[this.tableSeznamNevyrizeneNerozdelene.s_fyzColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((gvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneNerozdelene.s_fyzColumn] = global::System.DBNull.Value;
                        }
                    } else {
						short newVal = value.BaseValue;
						if (((gvalue.GetType() != typeof(short)) 
									|| (!(newVal == ((short)(gvalue)))))) {
							this[this.tableSeznamNevyrizeneNerozdelene.s_fyzColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_prij {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamNevyrizeneNerozdelene.s_prijColumn]);
                }
                set {
                    object gvalue = this[this.tableSeznamNevyrizeneNerozdelene.s_prijColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((gvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneNerozdelene.s_prijColumn] = global::System.DBNull.Value;
                        }
                    } else {
						short newVal = value.BaseValue;
						if (((gvalue.GetType() != typeof(short)) 
									|| (!(newVal == ((short)(gvalue)))))) {
							this[this.tableSeznamNevyrizeneNerozdelene.s_prijColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 puvod {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamNevyrizeneNerozdelene.puvodColumn]);
                }
                set {
                    object gvalue = this[this.tableSeznamNevyrizeneNerozdelene.puvodColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((gvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneNerozdelene.puvodColumn] = global::System.DBNull.Value;
                        }
                    } else {
						short newVal = value.BaseValue;
						if (((gvalue.GetType() != typeof(short)) 
									|| (!(newVal == ((short)(gvalue)))))) {
							this[this.tableSeznamNevyrizeneNerozdelene.puvodColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_view_ssl {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamNevyrizeneNerozdelene.priz_view_sslColumn]);
                }
                set {
                    object gvalue = this[this.tableSeznamNevyrizeneNerozdelene.priz_view_sslColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((gvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneNerozdelene.priz_view_sslColumn] = global::System.DBNull.Value;
                        }
                    } else {
						short newVal = value.BaseValue;
						if (((gvalue.GetType() != typeof(short)) 
									|| (!(newVal == ((short)(gvalue)))))) {
							this[this.tableSeznamNevyrizeneNerozdelene.priz_view_sslColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixp_spis_prir {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneNerozdelene.ixp_spis_prirColumn], (ushort)this.tableSeznamNevyrizeneNerozdelene.ixp_spis_prirColumn.MaxLength, true);
                }
                set {
                    object gvalue = this[this.tableSeznamNevyrizeneNerozdelene.ixp_spis_prirColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((gvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneNerozdelene.ixp_spis_prirColumn] = global::System.DBNull.Value;
                        }
                    } else {
						string newVal = value.BaseValue;
						if (((gvalue.GetType() != typeof(string)) 
									|| (!(newVal == ((string)(gvalue)))))) {
							this[this.tableSeznamNevyrizeneNerozdelene.ixp_spis_prirColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uzo {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneNerozdelene.uzoColumn], (ushort)this.tableSeznamNevyrizeneNerozdelene.uzoColumn.MaxLength, true);
                }
                set {
                    object gvalue = this[this.tableSeznamNevyrizeneNerozdelene.uzoColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((gvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneNerozdelene.uzoColumn] = global::System.DBNull.Value;
                        }
                    } else {
						string newVal = value.BaseValue;
						if (((gvalue.GetType() != typeof(string)) 
									|| (!(newVal == ((string)(gvalue)))))) {
							this[this.tableSeznamNevyrizeneNerozdelene.uzoColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_ag {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamNevyrizeneNerozdelene.typ_agColumn]);
                }
                set {
                    object gvalue = this[this.tableSeznamNevyrizeneNerozdelene.typ_agColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((gvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneNerozdelene.typ_agColumn] = global::System.DBNull.Value;
                        }
                    } else {
						short newVal = value.BaseValue;
						if (((gvalue.GetType() != typeof(short)) 
									|| (!(newVal == ((short)(gvalue)))))) {
							this[this.tableSeznamNevyrizeneNerozdelene.typ_agColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_pod {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznamNevyrizeneNerozdelene.dat_podColumn]);
                }
                set {
                    object gvalue = this[this.tableSeznamNevyrizeneNerozdelene.dat_podColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((gvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneNerozdelene.dat_podColumn] = global::System.DBNull.Value;
                        }
                    } else {
						System.DateTime newVal = value.BaseValue;
						if (((gvalue.GetType() != typeof(System.DateTime)) 
									|| (!(newVal == ((System.DateTime)(gvalue)))))) {
							this[this.tableSeznamNevyrizeneNerozdelene.dat_podColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uziv_sl_1 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneNerozdelene.uziv_sl_1Column], (ushort)this.tableSeznamNevyrizeneNerozdelene.uziv_sl_1Column.MaxLength, true);
                }
                set {
                    object gvalue = this[this.tableSeznamNevyrizeneNerozdelene.uziv_sl_1Column];
                    if ((value == null) || (value.IsNull)) {
                        if ((gvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneNerozdelene.uziv_sl_1Column] = global::System.DBNull.Value;
                        }
                    } else {
						string newVal = value.BaseValue;
						if (((gvalue.GetType() != typeof(string)) 
									|| (!(newVal == ((string)(gvalue)))))) {
							this[this.tableSeznamNevyrizeneNerozdelene.uziv_sl_1Column] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uziv_sl_2 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneNerozdelene.uziv_sl_2Column], (ushort)this.tableSeznamNevyrizeneNerozdelene.uziv_sl_2Column.MaxLength, true);
                }
                set {
                    object gvalue = this[this.tableSeznamNevyrizeneNerozdelene.uziv_sl_2Column];
                    if ((value == null) || (value.IsNull)) {
                        if ((gvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneNerozdelene.uziv_sl_2Column] = global::System.DBNull.Value;
                        }
                    } else {
						string newVal = value.BaseValue;
						if (((gvalue.GetType() != typeof(string)) 
									|| (!(newVal == ((string)(gvalue)))))) {
							this[this.tableSeznamNevyrizeneNerozdelene.uziv_sl_2Column] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uziv_sl_3 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneNerozdelene.uziv_sl_3Column], (ushort)this.tableSeznamNevyrizeneNerozdelene.uziv_sl_3Column.MaxLength, true);
                }
                set {
                    object gvalue = this[this.tableSeznamNevyrizeneNerozdelene.uziv_sl_3Column];
                    if ((value == null) || (value.IsNull)) {
                        if ((gvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneNerozdelene.uziv_sl_3Column] = global::System.DBNull.Value;
                        }
                    } else {
						string newVal = value.BaseValue;
						if (((gvalue.GetType() != typeof(string)) 
									|| (!(newVal == ((string)(gvalue)))))) {
							this[this.tableSeznamNevyrizeneNerozdelene.uziv_sl_3Column] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uziv_sl_4 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneNerozdelene.uziv_sl_4Column], (ushort)this.tableSeznamNevyrizeneNerozdelene.uziv_sl_4Column.MaxLength, true);
                }
                set {
                    object gvalue = this[this.tableSeznamNevyrizeneNerozdelene.uziv_sl_4Column];
                    if ((value == null) || (value.IsNull)) {
                        if ((gvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneNerozdelene.uziv_sl_4Column] = global::System.DBNull.Value;
                        }
                    } else {
						string newVal = value.BaseValue;
						if (((gvalue.GetType() != typeof(string)) 
									|| (!(newVal == ((string)(gvalue)))))) {
							this[this.tableSeznamNevyrizeneNerozdelene.uziv_sl_4Column] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uziv_sl_5 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneNerozdelene.uziv_sl_5Column], (ushort)this.tableSeznamNevyrizeneNerozdelene.uziv_sl_5Column.MaxLength, true);
                }
                set {
                    object gvalue = this[this.tableSeznamNevyrizeneNerozdelene.uziv_sl_5Column];
                    if ((value == null) || (value.IsNull)) {
                        if ((gvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneNerozdelene.uziv_sl_5Column] = global::System.DBNull.Value;
                        }
                    } else {
						string newVal = value.BaseValue;
						if (((gvalue.GetType() != typeof(string)) 
									|| (!(newVal == ((string)(gvalue)))))) {
							this[this.tableSeznamNevyrizeneNerozdelene.uziv_sl_5Column] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uziv_sl_6 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneNerozdelene.uziv_sl_6Column], (ushort)this.tableSeznamNevyrizeneNerozdelene.uziv_sl_6Column.MaxLength, true);
                }
                set {
                    object gvalue = this[this.tableSeznamNevyrizeneNerozdelene.uziv_sl_6Column];
                    if ((value == null) || (value.IsNull)) {
                        if ((gvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneNerozdelene.uziv_sl_6Column] = global::System.DBNull.Value;
                        }
                    } else {
						string newVal = value.BaseValue;
						if (((gvalue.GetType() != typeof(string)) 
									|| (!(newVal == ((string)(gvalue)))))) {
							this[this.tableSeznamNevyrizeneNerozdelene.uziv_sl_6Column] = newVal;
						}
					}
                }
            }
        }
		
		public enum ColSeznamNevyrizeneNerozdelene
		{
            ixp,
            nazev,
            dat_zmena,
            akt_znacka,
            misto_vzniku,
            ixs_esu,
            typ_esu,
            ixs_esu_spis,
            typ_esu_spis,
            stav_pis,
            ucel_dist,
            stav_dist,
            priz_spis,
            typ_spis,
            ixs_fun_akt,
            ixs_fun_cil,
            vlastnik,
            s_ele,
            s_sgn,
            s_fyz,
            s_prij,
            puvod,
            priz_view_ssl,
            ixp_spis_prir,
            uzo,
            typ_ag,
            dat_pod,
            uziv_sl_1,
            uziv_sl_2,
            uziv_sl_3,
            uziv_sl_4,
            uziv_sl_5,
            uziv_sl_6,
		}

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamNevyrizeneNerozdeleneRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamNevyrizeneNerozdeleneRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamNevyrizeneNerozdeleneRowChangeEvent(SeznamNevyrizeneNerozdeleneRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamNevyrizeneNerozdeleneRow Row {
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
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
		public delegate void SeznamNevyrizeneNerozdeleneRowChangeEventHandler(object sender, SeznamNevyrizeneNerozdeleneRowChangeEvent e);
    }
}

#pragma warning restore 1591
