namespace Telvovio.Gin.Interface { 
	using System; 
	using System.Data;
	using System.Xml.Schema;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.ComponentModel;
using System.Collections;
using System.Diagnostics;


	[Serializable()]
	[DesignerCategoryAttribute("code")]
	[ToolboxItem(true)]
	[XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
	    [XmlRootAttribute("DetailGinszmpDataSet")]
	[System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
	public class DetailGinszmpDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478
	{
		
		private DetailGinszmpDataTable tableDetailGinszmp;
		
		private System.Data.SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		public DetailGinszmpDataTable DetailGinszmp {
			get {
				return this.tableDetailGinszmp;
			}
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public override System.Data.SchemaSerializationMode SchemaSerializationMode {
			get {
				return this._schemaSerializationMode;
			}
			set {
				this._schemaSerializationMode = value;
			}
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public DetailGinszmpDataSet() {
			this.BeginInit();
			this.InitClass();
			System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler1;
			base.Relations.CollectionChanged += schemaChangedHandler1;
			this.EndInit();
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected DetailGinszmpDataSet(SerializationInfo info, StreamingContext context) : 
				base(info, context, false) {
			if ((this.IsBinarySerialized(info, context) == true)) {
				this.InitVars(false);
				System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
				this.Tables.CollectionChanged += schemaChangedHandler1;
				this.Relations.CollectionChanged += schemaChangedHandler1;
				return;
			}
			string schemaSerialized = ((string)(info.GetValue("XmlSchema", typeof(string))));
			if ((this.DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)) {
				System.Data.DataSet ds = new System.Data.DataSet();
				ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(schemaSerialized)));
				if ((ds.Tables["DetailGinszmp"] != null)) {
					base.Tables.Add(new DetailGinszmpDataTable(ds.Tables["DetailGinszmp"]));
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
				this.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(schemaSerialized)));
			}
			this.GetSerializationData(info, context);
			System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler;
			this.Relations.CollectionChanged += schemaChangedHandler;
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void InitializeDerivedDataSet() {
			this.BeginInit();
			this.InitClass();
			this.EndInit();
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override System.Data.DataSet Clone() {
			DetailGinszmpDataSet cln = ((DetailGinszmpDataSet)(base.Clone()));
			cln.InitVars();
			cln.SchemaSerializationMode = this.SchemaSerializationMode;
			return cln;
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override bool ShouldSerializeTables() {
			return false;
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override bool ShouldSerializeRelations() {
			return false;
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void ReadXmlSerializable(XmlReader reader) {
			if ((this.DetermineSchemaSerializationMode(reader) == System.Data.SchemaSerializationMode.IncludeSchema)) {
				this.Reset();
				System.Data.DataSet ds = new System.Data.DataSet();
				ds.ReadXml(reader);
				if ((ds.Tables["DetailGinszmp"] != null)) {
					base.Tables.Add(new DetailGinszmpDataTable(ds.Tables["DetailGinszmp"]));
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

		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			this.WriteXmlSchema(new XmlTextWriter(stream, null));
			stream.Position = 0;
			return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		internal void InitVars() {
			this.InitVars(true);
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected virtual void InitVars(bool initTable) {
			this.tableDetailGinszmp = ((DetailGinszmpDataTable)(base.Tables["DetailGinszmp"]));
			if ((initTable == true)) {
				if ((this.tableDetailGinszmp != null)) {
					this.tableDetailGinszmp.InitVars();
				}
			}
			this.UpdateFromNamespace(true);
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void InitClass() {
			this.DataSetName = "DetailGinszmpDataSet";
			this.Prefix = "";
			this.Namespace = "http://www.vendor.example/TR/data/Gin.DetailGinszmp/1.0";
			this.Locale = new System.Globalization.CultureInfo("en-US");
			this.EnforceConstraints = true;
			this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			this.tableDetailGinszmp = new DetailGinszmpDataTable();
			base.Tables.Add(this.tableDetailGinszmp);
            m_ixsxme = "Gin.DetailGinszmp";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private bool ShouldSerializeDetailGinszmp() {
			return false;
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
			if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
				this.InitVars();
			}
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
			DetailGinszmpDataSet ds = new DetailGinszmpDataSet();
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			XmlSchemaAny any = new XmlSchemaAny();
			any.Namespace = ds.Namespace;
			sequence.Items.Add(any);
			type.Particle = sequence;
			XmlSchema dsSchema = ds.GetSchemaSerializable();
			if (xs.Contains(dsSchema.TargetNamespace)) {
				System.IO.MemoryStream s1 = new System.IO.MemoryStream();
				System.IO.MemoryStream s2 = new System.IO.MemoryStream();
				try {
					dsSchema.Write(s1);
					for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
						XmlSchema schema = ((XmlSchema)(schemas.Current));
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
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new System.Data.DataTableCollection Tables
        {
            get
            {
                return base.Tables;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new System.Data.DataRelationCollection Relations
        {
            get
            {
                return base.Relations;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
		[XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public class DetailGinszmpDataTable : System.Data.DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<DetailGinszmpRow>
		{
			
			private System.Data.DataColumn columnixs_zmp;
			
			private System.Data.DataColumn columnlic;
			
			private System.Data.DataColumn columnaktivita;
			
			private System.Data.DataColumn columnarw;
			
			private System.Data.DataColumn columndat_zmena;
			
			private System.Data.DataColumn columnzmenu_prov;
			
			private System.Data.DataColumn columnixs_ref;
			
			private System.Data.DataColumn columnnazev_ref;
			
			private System.Data.DataColumn columnixs_fun;
			
			private System.Data.DataColumn columnnazev_fun;
			
			private System.Data.DataColumn columnixs_su;
			
			private System.Data.DataColumn columnnazev_su;
			
			private System.Data.DataColumn columnixs_orj;
			
			private System.Data.DataColumn columnnazev_orj;
			
			private System.Data.DataColumn columntyp_zmp;
			
			private System.Data.DataColumn columndat_mpd;
			
			private System.Data.DataColumn columnnazev_rf;
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.Data.DataColumn ixs_zmpColumn {
				get {
					return this.columnixs_zmp;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.Data.DataColumn licColumn {
				get {
					return this.columnlic;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.Data.DataColumn aktivitaColumn {
				get {
					return this.columnaktivita;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.Data.DataColumn arwColumn {
				get {
					return this.columnarw;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.Data.DataColumn dat_zmenaColumn {
				get {
					return this.columndat_zmena;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.Data.DataColumn zmenu_provColumn {
				get {
					return this.columnzmenu_prov;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.Data.DataColumn ixs_refColumn {
				get {
					return this.columnixs_ref;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.Data.DataColumn nazev_refColumn {
				get {
					return this.columnnazev_ref;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.Data.DataColumn ixs_funColumn {
				get {
					return this.columnixs_fun;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.Data.DataColumn nazev_funColumn {
				get {
					return this.columnnazev_fun;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.Data.DataColumn ixs_suColumn {
				get {
					return this.columnixs_su;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.Data.DataColumn nazev_suColumn {
				get {
					return this.columnnazev_su;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.Data.DataColumn ixs_orjColumn {
				get {
					return this.columnixs_orj;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.Data.DataColumn nazev_orjColumn {
				get {
					return this.columnnazev_orj;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.Data.DataColumn typ_zmpColumn {
				get {
					return this.columntyp_zmp;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.Data.DataColumn dat_mpdColumn {
				get {
					return this.columndat_mpd;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.Data.DataColumn nazev_rfColumn {
				get {
					return this.columnnazev_rf;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DetailGinszmpRow this[int index] {
				get {
					return ((DetailGinszmpRow)(this.Rows[index]));
				}
			}
			
			public event DetailGinszmpRowChangeEventHandler DetailGinszmpRowChanging;
			
			public event DetailGinszmpRowChangeEventHandler DetailGinszmpRowChanged;
			
			public event DetailGinszmpRowChangeEventHandler DetailGinszmpRowDeleting;

			public event DetailGinszmpRowChangeEventHandler DetailGinszmpRowDeleted;

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DetailGinszmpDataTable() {
				this.TableName = "DetailGinszmp";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal DetailGinszmpDataTable(System.Data.DataTable table) {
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

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected DetailGinszmpDataTable(SerializationInfo info, StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void AddDetailGinszmpRow(DetailGinszmpRow row) {
				this.Rows.Add(row);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
				return this.Rows.GetEnumerator();
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public override System.Data.DataTable Clone() {
				DetailGinszmpDataTable cln = ((DetailGinszmpDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override System.Data.DataTable CreateInstance() {
				return new DetailGinszmpDataTable();
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal void InitVars() {
				this.columnixs_zmp = base.Columns["ixs_zmp"];
				this.columnlic = base.Columns["lic"];
				this.columnaktivita = base.Columns["aktivita"];
				this.columnarw = base.Columns["arw"];
				this.columndat_zmena = base.Columns["dat_zmena"];
				this.columnzmenu_prov = base.Columns["zmenu_prov"];
				this.columnixs_ref = base.Columns["ixs_ref"];
				this.columnnazev_ref = base.Columns["nazev_ref"];
				this.columnixs_fun = base.Columns["ixs_fun"];
				this.columnnazev_fun = base.Columns["nazev_fun"];
				this.columnixs_su = base.Columns["ixs_su"];
				this.columnnazev_su = base.Columns["nazev_su"];
				this.columnixs_orj = base.Columns["ixs_orj"];
				this.columnnazev_orj = base.Columns["nazev_orj"];
				this.columntyp_zmp = base.Columns["typ_zmp"];
				this.columndat_mpd = base.Columns["dat_mpd"];
				this.columnnazev_rf = base.Columns["nazev_rf"];
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			private void InitClass() {
				this.columnixs_zmp = new System.Data.DataColumn("ixs_zmp", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_zmp);
				this.columnlic = new System.Data.DataColumn("lic", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnlic);
				this.columnaktivita = new System.Data.DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnaktivita);
				this.columnarw = new System.Data.DataColumn("arw", typeof(short), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnarw);
				this.columndat_zmena = new System.Data.DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columndat_zmena);
				this.columnzmenu_prov = new System.Data.DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnzmenu_prov);
				this.columnixs_ref = new System.Data.DataColumn("ixs_ref", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_ref);
				this.columnnazev_ref = new System.Data.DataColumn("nazev_ref", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnnazev_ref);
				this.columnixs_fun = new System.Data.DataColumn("ixs_fun", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_fun);
				this.columnnazev_fun = new System.Data.DataColumn("nazev_fun", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnnazev_fun);
				this.columnixs_su = new System.Data.DataColumn("ixs_su", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_su);
				this.columnnazev_su = new System.Data.DataColumn("nazev_su", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnnazev_su);
				this.columnixs_orj = new System.Data.DataColumn("ixs_orj", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_orj);
				this.columnnazev_orj = new System.Data.DataColumn("nazev_orj", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnnazev_orj);
				this.columntyp_zmp = new System.Data.DataColumn("typ_zmp", typeof(short), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columntyp_zmp);
				this.columndat_mpd = new System.Data.DataColumn("dat_mpd", typeof(System.DateTime), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columndat_mpd);
				this.columnnazev_rf = new System.Data.DataColumn("nazev_rf", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnnazev_rf);
				this.columnixs_zmp.AllowDBNull = false;
				this.columnixs_zmp.MaxLength = 12;
				this.columnlic.AllowDBNull = false;
				this.columnlic.MaxLength = 12;
				this.columnaktivita.AllowDBNull = false;
				this.columndat_zmena.AllowDBNull = false;
				this.columnzmenu_prov.AllowDBNull = false;
				this.columnzmenu_prov.MaxLength = 12;
				this.columnixs_ref.MaxLength = 12;
				this.columnnazev_ref.MaxLength = 200;
				this.columnixs_fun.MaxLength = 12;
				this.columnnazev_fun.MaxLength = 50;
				this.columnixs_su.MaxLength = 12;
				this.columnnazev_su.MaxLength = 50;
				this.columnixs_orj.AllowDBNull = false;
				this.columnixs_orj.MaxLength = 12;
				this.columnnazev_orj.MaxLength = 50;
				this.columntyp_zmp.AllowDBNull = false;
				this.columndat_mpd.AllowDBNull = false;
				this.columnnazev_rf.MaxLength = 200;
            }

            public new Telvovio.General.GDataRowCollection<DetailGinszmpRow> Rows => new Telvovio.General.GDataRowCollection<DetailGinszmpRow>(base.Rows);
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DetailGinszmpRow AddDetailGinszmpRow(Telvovio.General.GString ixs_zmp, Telvovio.General.GString lic, Telvovio.General.GInt16 aktivita, Telvovio.General.GInt16 arw, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GString ixs_ref, Telvovio.General.GString nazev_ref, Telvovio.General.GString ixs_fun, Telvovio.General.GString nazev_fun, Telvovio.General.GString ixs_su, Telvovio.General.GString nazev_su, Telvovio.General.GString ixs_orj, Telvovio.General.GString nazev_orj, Telvovio.General.GInt16 typ_zmp, Telvovio.General.GDateTime dat_mpd, Telvovio.General.GString nazev_rf) {
				DetailGinszmpRow rowDetailGinszmpRow = ((DetailGinszmpRow)(this.NewRow()));
				object[] columnValuesArray = new object[] {
						(ixs_zmp != null ? ixs_zmp.DbValue : null),
						(lic != null ? lic.DbValue : null),
						(aktivita != null ? aktivita.DbValue : null),
						(arw != null ? arw.DbValue : null),
						(dat_zmena != null ? dat_zmena.DbValue : null),
						(zmenu_prov != null ? zmenu_prov.DbValue : null),
						(ixs_ref != null ? ixs_ref.DbValue : null),
						(nazev_ref != null ? nazev_ref.DbValue : null),
						(ixs_fun != null ? ixs_fun.DbValue : null),
						(nazev_fun != null ? nazev_fun.DbValue : null),
						(ixs_su != null ? ixs_su.DbValue : null),
						(nazev_su != null ? nazev_su.DbValue : null),
						(ixs_orj != null ? ixs_orj.DbValue : null),
						(nazev_orj != null ? nazev_orj.DbValue : null),
						(typ_zmp != null ? typ_zmp.DbValue : null),
						(dat_mpd != null ? dat_mpd.DbValue : null),
						(nazev_rf != null ? nazev_rf.DbValue : null)
												};
				rowDetailGinszmpRow.ItemArray = columnValuesArray;
				this.Rows.Add(rowDetailGinszmpRow);
				return rowDetailGinszmpRow;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DetailGinszmpRow AddDetailGinszmpRow() {
				DetailGinszmpRow rowDetailGinszmpRow = ((DetailGinszmpRow)(this.NewRow()));
				this.Rows.Add(rowDetailGinszmpRow);
				return rowDetailGinszmpRow;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DetailGinszmpRow NewDetailGinszmpRow() {
				return ((DetailGinszmpRow)(this.NewRow()));
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
				return new DetailGinszmpRow(builder);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanged(e);
				if ((this.DetailGinszmpRowChanged != null)) {
					this.DetailGinszmpRowChanged(this, new DetailGinszmpRowChangeEvent(((DetailGinszmpRow)(e.Row)), e.Action));
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanging(e);
				if ((this.DetailGinszmpRowChanging != null)) {
					this.DetailGinszmpRowChanging(this, new DetailGinszmpRowChangeEvent(((DetailGinszmpRow)(e.Row)), e.Action));
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleted(e);
				if ((this.DetailGinszmpRowDeleted != null)) {
					this.DetailGinszmpRowDeleted(this, new DetailGinszmpRowChangeEvent(((DetailGinszmpRow)(e.Row)), e.Action));
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleting(e);
				if ((this.DetailGinszmpRowDeleting != null)) {
					this.DetailGinszmpRowDeleting(this, new DetailGinszmpRowChangeEvent(((DetailGinszmpRow)(e.Row)), e.Action));
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void RemoveDetailGinszmpRow(DetailGinszmpRow row) {
				this.Rows.Remove(row);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
				XmlSchemaComplexType type = new XmlSchemaComplexType();
				XmlSchemaSequence sequence = new XmlSchemaSequence();
				DetailGinszmpDataSet ds = new DetailGinszmpDataSet();
				XmlSchemaAny any1 = new XmlSchemaAny();
				any1.Namespace = "http://www.w3.org/2001/XMLSchema";
				any1.MinOccurs = new decimal(0);
				any1.MaxOccurs = decimal.MaxValue;
				any1.ProcessContents = XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any1);
				XmlSchemaAny any2 = new XmlSchemaAny();
				any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
				any2.MinOccurs = new decimal(1);
				any2.ProcessContents = XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any2);
				XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
				attribute1.Name = "namespace";
				attribute1.FixedValue = ds.Namespace;
				type.Attributes.Add(attribute1);
				XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
				attribute2.Name = "tableTypeName";
				attribute2.FixedValue = "DetailGinszmpDataTable";
				type.Attributes.Add(attribute2);
				type.Particle = sequence;
				XmlSchema dsSchema = ds.GetSchemaSerializable();
				if (xs.Contains(dsSchema.TargetNamespace)) {
					System.IO.MemoryStream s1 = new System.IO.MemoryStream();
					System.IO.MemoryStream s2 = new System.IO.MemoryStream();
					try {
						dsSchema.Write(s1);
						for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
							XmlSchema schema = ((XmlSchema)(schemas.Current));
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
			
			
            public virtual System.Collections.Generic.IEnumerator<DetailGinszmpRow> GetEnumerator()
            {
                return Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class DetailGinszmpRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
			
			private DetailGinszmpDataTable tableDetailGinszmp;
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal DetailGinszmpRow(System.Data.DataRowBuilder rb) : 
					base(rb) {
				this.tableDetailGinszmp = ((DetailGinszmpDataTable)(this.Table));
			}

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[Telvovio.General.GLength(12)]
			public Telvovio.General.GString ixs_zmp {
				get {
					return Telvovio.General.GString.Parse(this[this.tableDetailGinszmp.ixs_zmpColumn], (ushort)this.tableDetailGinszmp.ixs_zmpColumn.MaxLength, true);
                }
				set {
                    object val = this[this.tableDetailGinszmp.ixs_zmpColumn];
                    if (value == null || value.IsNull)
                    {
                        if (val != System.DBNull.Value)
                            this[this.tableDetailGinszmp.ixs_zmpColumn] = System.DBNull.Value;
                        return;
                    }
                    string valS = value.BaseValue;
                    if (val.GetType() != typeof(string) || valS != (string)val)
                        this[this.tableDetailGinszmp.ixs_zmpColumn] = valS;
                }
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[Telvovio.General.GLength(12)]
			public Telvovio.General.GString lic {
				get {
					return Telvovio.General.GString.Parse(this[this.tableDetailGinszmp.licColumn], (ushort)this.tableDetailGinszmp.licColumn.MaxLength, true);
                }
				set {
                    object val = this[this.tableDetailGinszmp.licColumn];
                    if (value == null || value.IsNull)
                    {
                        if (val != System.DBNull.Value)
                            this[this.tableDetailGinszmp.licColumn] = System.DBNull.Value;
                        return;
                    }
                    string valS = value.BaseValue;
                    if (val.GetType() != typeof(string) || valS != (string)val)
                        this[this.tableDetailGinszmp.licColumn] = valS;
                }
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GInt16 aktivita {
				get {
					return Telvovio.General.GInt16.Parse(this[this.tableDetailGinszmp.aktivitaColumn]);
                }
				set {
                    object val = this[this.tableDetailGinszmp.aktivitaColumn];
                    if (value == null || value.IsNull)
                    {
                        if (val != System.DBNull.Value)
                            this[this.tableDetailGinszmp.aktivitaColumn] = System.DBNull.Value;
                        return;
                    }
                    short valS = value.BaseValue;
                    if (val.GetType() != typeof(short) || valS != (short)val)
                        this[this.tableDetailGinszmp.aktivitaColumn] = valS;
                }
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GInt16 arw {
				get {
					return Telvovio.General.GInt16.Parse(this[this.tableDetailGinszmp.arwColumn]);
                }
				set {
                    object val = this[this.tableDetailGinszmp.arwColumn];
                    if (value == null || value.IsNull)
                    {
                        if (val != System.DBNull.Value)
                            this[this.tableDetailGinszmp.arwColumn] = System.DBNull.Value;
                        return;
                    }
                    short valS = value.BaseValue;
                    if (val.GetType() != typeof(short) || valS != (short)val)
                        this[this.tableDetailGinszmp.arwColumn] = valS;
                }
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GDateTime dat_zmena {
				get {
					return Telvovio.General.GDateTime.Parse(this[this.tableDetailGinszmp.dat_zmenaColumn]);
                }
				set {
                    object val = this[this.tableDetailGinszmp.dat_zmenaColumn];
                    if (value == null || value.IsNull)
                    {
                        if (val != System.DBNull.Value)
                            this[this.tableDetailGinszmp.dat_zmenaColumn] = System.DBNull.Value;
                        return;
                    }
                    System.DateTime valS = value.BaseValue;
                    if (val.GetType() != typeof(System.DateTime) || valS != (System.DateTime)val)
                        this[this.tableDetailGinszmp.dat_zmenaColumn] = valS;
                }
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[Telvovio.General.GLength(12)]
			public Telvovio.General.GString zmenu_prov {
				get {
					return Telvovio.General.GString.Parse(this[this.tableDetailGinszmp.zmenu_provColumn], (ushort)this.tableDetailGinszmp.zmenu_provColumn.MaxLength, true);
                }
				set {
                    object val = this[this.tableDetailGinszmp.zmenu_provColumn];
                    if (value == null || value.IsNull)
                    {
                        if (val != System.DBNull.Value)
                            this[this.tableDetailGinszmp.zmenu_provColumn] = System.DBNull.Value;
                        return;
                    }
                    string valS = value.BaseValue;
                    if (val.GetType() != typeof(string) || valS != (string)val)
                        this[this.tableDetailGinszmp.zmenu_provColumn] = valS;
                }
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[Telvovio.General.GLength(12)]
			public Telvovio.General.GString ixs_ref {
				get {
					return Telvovio.General.GString.Parse(this[this.tableDetailGinszmp.ixs_refColumn], (ushort)this.tableDetailGinszmp.ixs_refColumn.MaxLength, true);
                }
				set {
                    object val = this[this.tableDetailGinszmp.ixs_refColumn];
                    if (value == null || value.IsNull)
                    {
                        if (val != System.DBNull.Value)
                            this[this.tableDetailGinszmp.ixs_refColumn] = System.DBNull.Value;
                        return;
                    }
                    string valS = value.BaseValue;
                    if (val.GetType() != typeof(string) || valS != (string)val)
                        this[this.tableDetailGinszmp.ixs_refColumn] = valS;
                }
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[Telvovio.General.GLength(200)]
			public Telvovio.General.GString nazev_ref {
				get {
					return Telvovio.General.GString.Parse(this[this.tableDetailGinszmp.nazev_refColumn], (ushort)this.tableDetailGinszmp.nazev_refColumn.MaxLength, true);
                }
				set {
                    object val = this[this.tableDetailGinszmp.nazev_refColumn];
                    if (value == null || value.IsNull)
                    {
                        if (val != System.DBNull.Value)
                            this[this.tableDetailGinszmp.nazev_refColumn] = System.DBNull.Value;
                        return;
                    }
                    string valS = value.BaseValue;
                    if (val.GetType() != typeof(string) || valS != (string)val)
                        this[this.tableDetailGinszmp.nazev_refColumn] = valS;
                }
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[Telvovio.General.GLength(12)]
			public Telvovio.General.GString ixs_fun {
				get {
					return Telvovio.General.GString.Parse(this[this.tableDetailGinszmp.ixs_funColumn], (ushort)this.tableDetailGinszmp.ixs_funColumn.MaxLength, true);
                }
				set {
                    object val = this[this.tableDetailGinszmp.ixs_funColumn];
                    if (value == null || value.IsNull)
                    {
                        if (val != System.DBNull.Value)
                            this[this.tableDetailGinszmp.ixs_funColumn] = System.DBNull.Value;
                        return;
                    }
                    string valS = value.BaseValue;
                    if (val.GetType() != typeof(string) || valS != (string)val)
                        this[this.tableDetailGinszmp.ixs_funColumn] = valS;
                }
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[Telvovio.General.GLength(50)]
			public Telvovio.General.GString nazev_fun {
				get {
					return Telvovio.General.GString.Parse(this[this.tableDetailGinszmp.nazev_funColumn], (ushort)this.tableDetailGinszmp.nazev_funColumn.MaxLength, true);
                }
				set {
                    object val = this[this.tableDetailGinszmp.nazev_funColumn];
                    if (value == null || value.IsNull)
                    {
                        if (val != System.DBNull.Value)
                            this[this.tableDetailGinszmp.nazev_funColumn] = System.DBNull.Value;
                        return;
                    }
                    string valS = value.BaseValue;
                    if (val.GetType() != typeof(string) || valS != (string)val)
                        this[this.tableDetailGinszmp.nazev_funColumn] = valS;
                }
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[Telvovio.General.GLength(12)]
			public Telvovio.General.GString ixs_su {
				get {
					return Telvovio.General.GString.Parse(this[this.tableDetailGinszmp.ixs_suColumn], (ushort)this.tableDetailGinszmp.ixs_suColumn.MaxLength, true);
                }
				set {
                    object val = this[this.tableDetailGinszmp.ixs_suColumn];
                    if (value == null || value.IsNull)
                    {
                        if (val != System.DBNull.Value)
                            this[this.tableDetailGinszmp.ixs_suColumn] = System.DBNull.Value;
                        return;
                    }
                    string valS = value.BaseValue;
                    if (val.GetType() != typeof(string) || valS != (string)val)
                        this[this.tableDetailGinszmp.ixs_suColumn] = valS;
                }
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[Telvovio.General.GLength(50)]
			public Telvovio.General.GString nazev_su {
				get {
					return Telvovio.General.GString.Parse(this[this.tableDetailGinszmp.nazev_suColumn], (ushort)this.tableDetailGinszmp.nazev_suColumn.MaxLength, true);
                }
				set {
                    object val = this[this.tableDetailGinszmp.nazev_suColumn];
                    if (value == null || value.IsNull)
                    {
                        if (val != System.DBNull.Value)
                            this[this.tableDetailGinszmp.nazev_suColumn] = System.DBNull.Value;
                        return;
                    }
                    string valS = value.BaseValue;
                    if (val.GetType() != typeof(string) || valS != (string)val)
                        this[this.tableDetailGinszmp.nazev_suColumn] = valS;
                }
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[Telvovio.General.GLength(12)]
			public Telvovio.General.GString ixs_orj {
				get {
					return Telvovio.General.GString.Parse(this[this.tableDetailGinszmp.ixs_orjColumn], (ushort)this.tableDetailGinszmp.ixs_orjColumn.MaxLength, true);
                }
				set {
                    object val = this[this.tableDetailGinszmp.ixs_orjColumn];
                    if (value == null || value.IsNull)
                    {
                        if (val != System.DBNull.Value)
                            this[this.tableDetailGinszmp.ixs_orjColumn] = System.DBNull.Value;
                        return;
                    }
                    string valS = value.BaseValue;
                    if (val.GetType() != typeof(string) || valS != (string)val)
                        this[this.tableDetailGinszmp.ixs_orjColumn] = valS;
                }
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[Telvovio.General.GLength(50)]
			public Telvovio.General.GString nazev_orj {
				get {
					return Telvovio.General.GString.Parse(this[this.tableDetailGinszmp.nazev_orjColumn], (ushort)this.tableDetailGinszmp.nazev_orjColumn.MaxLength, true);
                }
				set {
                    object val = this[this.tableDetailGinszmp.nazev_orjColumn];
                    if (value == null || value.IsNull)
                    {
                        if (val != System.DBNull.Value)
                            this[this.tableDetailGinszmp.nazev_orjColumn] = System.DBNull.Value;
                        return;
                    }
                    string valS = value.BaseValue;
                    if (val.GetType() != typeof(string) || valS != (string)val)
                        this[this.tableDetailGinszmp.nazev_orjColumn] = valS;
                }
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GInt16 typ_zmp {
				get {
					return Telvovio.General.GInt16.Parse(this[this.tableDetailGinszmp.typ_zmpColumn]);
                }
				set {
                    object val = this[this.tableDetailGinszmp.typ_zmpColumn];
                    if (value == null || value.IsNull)
                    {
                        if (val != System.DBNull.Value)
                            this[this.tableDetailGinszmp.typ_zmpColumn] = System.DBNull.Value;
                        return;
                    }
                    short valS = value.BaseValue;
                    if (val.GetType() != typeof(short) || valS != (short)val)
                        this[this.tableDetailGinszmp.typ_zmpColumn] = valS;
                }
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GDateTime dat_mpd {
				get {
					return Telvovio.General.GDateTime.Parse(this[this.tableDetailGinszmp.dat_mpdColumn]);
                }
				set {
                    object val = this[this.tableDetailGinszmp.dat_mpdColumn];
                    if (value == null || value.IsNull)
                    {
                        if (val != System.DBNull.Value)
                            this[this.tableDetailGinszmp.dat_mpdColumn] = System.DBNull.Value;
                        return;
                    }
                    System.DateTime valS = value.BaseValue;
                    if (val.GetType() != typeof(System.DateTime) || valS != (System.DateTime)val)
                        this[this.tableDetailGinszmp.dat_mpdColumn] = valS;
                }
			}

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(200)]
            public Telvovio.General.GString nazev_rf {
				get {
					return Telvovio.General.GString.Parse(this[this.tableDetailGinszmp.nazev_rfColumn], (ushort)this.tableDetailGinszmp.nazev_rfColumn.MaxLength, true);
                }
				set {
                    object val = this[this.tableDetailGinszmp.nazev_rfColumn];
                    if (value == null || value.IsNull)
                    {
                        if (val != System.DBNull.Value)
                            this[this.tableDetailGinszmp.nazev_rfColumn] = System.DBNull.Value;
                        return;
                    }
                    string valS = value.BaseValue;
                    if (val.GetType() != typeof(string) || valS != (string)val)
                        this[this.tableDetailGinszmp.nazev_rfColumn] = valS;
                }
			}
		}
		
		/// <summary>
		///Row event argument class.
		///</summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
		public class DetailGinszmpRowChangeEvent : System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
			
			private DetailGinszmpRow eventRow;
			
			private System.Data.DataRowAction eventAction;
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DetailGinszmpRowChangeEvent(DetailGinszmpRow row, System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DetailGinszmpRow Row {
				get {
					return this.eventRow;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.Data.DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}
		public enum ColDetailGinszmp {
			ixs_zmp = 0,
			lic = 1,
			aktivita = 2,
			arw = 3,
			dat_zmena = 4,
			zmenu_prov = 5,
			ixs_ref = 6,
			nazev_ref = 7,
			ixs_fun = 8,
			nazev_fun = 9,
			ixs_su = 10,
			nazev_su = 11,
			ixs_orj = 12,
			nazev_orj = 13,
			typ_zmp = 14,
			dat_mpd = 15,
			nazev_rf = 16,
		}

        /// <summary>
        ///Represents the method that handles the RowChanging, RowChanged, RowDeleting, and RowDeleted events.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
		public delegate void DetailGinszmpRowChangeEventHandler(object sender, DetailGinszmpRowChangeEvent e);
	}
}
