using System;
using System.Data;
using System.Xml;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Collections;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.ComponentModel.Design;
using System.Globalization;
namespace Telvovio.ControlsLogic.Interface {
	using Telvovio.General;
	
	
	/// <summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
	[Serializable()]
	[DesignerCategoryAttribute("code")]
	[ToolboxItem(true)]
	[GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
	[System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
	[global::System.Xml.Serialization.XmlRootAttribute("GBlrsverDataSet")]
	[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
	public class GBlrsverDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
		private SeznamDataTable tableSeznam;
		private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
		[DebuggerNonUserCode()]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Browsable(false)]
		public SeznamDataTable Seznam {
			get {
				return this.tableSeznam;
			}
		}
		
		[DebuggerNonUserCode()]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
			get {
				return this._schemaSerializationMode;
			}
			set {
				this._schemaSerializationMode = value;
			}
		}
		
		[DebuggerNonUserCode()]
		public GBlrsverDataSet() {
			this.BeginInit();
			this.InitClass();
			System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			this.Tables.CollectionChanged += schemaChangedHandler1;
			this.Relations.CollectionChanged += schemaChangedHandler1;
			this.EndInit();
		}

		[DebuggerNonUserCode()]
		protected GBlrsverDataSet(SerializationInfo info, StreamingContext context) : 
				base(info, context, false) {
			if ((this.IsBinarySerialized(info, context) == true)) {
				this.InitVars(false);
				System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
				this.Tables.CollectionChanged += schemaChangedHandler1;
				this.Relations.CollectionChanged += schemaChangedHandler1;
				return;
			}
			string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
			if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
				DataSet ds = new DataSet();
				ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
				if ((ds.Tables["Seznam"] != null)) {
					this.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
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
			this.Tables.CollectionChanged += schemaChangedHandler;
			this.Relations.CollectionChanged += schemaChangedHandler;
		}

		[DebuggerNonUserCode()]
		protected override void InitializeDerivedDataSet() {
			this.BeginInit();
			this.InitClass();
			this.EndInit();
		}

		[DebuggerNonUserCode()]
		public override DataSet Clone() {
			GBlrsverDataSet cln = ((GBlrsverDataSet)(base.Clone()));
			cln.InitVars();
			cln.SchemaSerializationMode = this.SchemaSerializationMode;
			return cln;
		}
		
		[DebuggerNonUserCode()]
		protected override bool ShouldSerializeTables() {
			return false;
		}
		
		[DebuggerNonUserCode()]
		protected override bool ShouldSerializeRelations() {
			return false;
		}

		[DebuggerNonUserCode()]
		protected override void ReadXmlSerializable(XmlReader reader) {
			if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
				this.Reset();
				DataSet ds = new DataSet();
				ds.ReadXml(reader);
				if ((ds.Tables["Seznam"] != null)) {
					this.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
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

		[DebuggerNonUserCode()]
		protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			this.WriteXmlSchema(new XmlTextWriter(stream, null));
			stream.Position = 0;
			return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
		}
		
		[DebuggerNonUserCode()]
		internal void InitVars() {
			this.InitVars(true);
		}
		
		[DebuggerNonUserCode()]
		protected virtual void InitVars(bool initTable) {
			this.tableSeznam = ((SeznamDataTable)(this.Tables["Seznam"]));
			if ((initTable == true)) {
				if ((this.tableSeznam != null)) {
					this.tableSeznam.InitVars();
				}
			}
			this.UpdateFromNamespace(true);
		}
		
		[DebuggerNonUserCode()]
		private void InitClass() {
			this.DataSetName = "GBlrsverDataSet";
			this.Prefix = "";
			this.Namespace = "http://www.telvovio.cz/TR/data/ControlsLogic.GControlsLogicBlrsver/1.0";
			this.Locale = new System.Globalization.CultureInfo("en-US");
			this.EnforceConstraints = false;
			this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
			this.tableSeznam = new SeznamDataTable();
			this.Tables.Add(this.tableSeznam);
			this.m_ixsxme = "ControlsLogic.GControlsLogicBlrsver";
			this.m_xmeta_ver = ((ushort)(1));
			this.m_xmeta_subver = ((ushort)(0));
		}
		
		[DebuggerNonUserCode()]
		private bool ShouldSerializeSeznam() {
			return false;
		}
		
		[DebuggerNonUserCode()]
		private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
			if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
				this.InitVars();
			}
		}
		
		[DebuggerNonUserCode()]
		public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
			GBlrsverDataSet ds = new GBlrsverDataSet();
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			XmlSchemaAny any = new XmlSchemaAny();
			any.Namespace = ds.Namespace;
			sequence.Items.Add(any);
			type.Particle = sequence;
			System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
			if (xs.Contains(dsSchema.TargetNamespace)) {
				System.IO.MemoryStream s1 = new System.IO.MemoryStream();
				System.IO.MemoryStream s2 = new System.IO.MemoryStream();
				try {
					dsSchema.Write(s1);
					for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
						System.Xml.Schema.XmlSchema schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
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
		
		[DebuggerNonUserCode()]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new DataTableCollection Tables {
			get {
				return base.Tables;
			}
		}
		
		[DebuggerNonUserCode()]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new DataRelationCollection Relations {
			get {
				return base.Relations;
			}
		}
		/// <summary>
		///Represents the strongly named DataTable class.
		///</summary>
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		[GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
		public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamRow> {
			
			private global::System.Data.DataColumn columnico;
			
			private global::System.Data.DataColumn columnrok;
			
			private global::System.Data.DataColumn columnkomp_dec;
			
			private global::System.Data.DataColumn columnverze_c;
			
			private global::System.Data.DataColumn columnverze_k;
			
			private global::System.Data.DataColumn columns_nav;
			
			private global::System.Data.DataColumn columnpriz_sehr;
			
			private global::System.Data.DataColumn columndat_zmena;
			
			private global::System.Data.DataColumn columnzmenu_prov;
			
			private global::System.Data.DataColumn columnc_max;
			
			private global::System.Data.DataColumn columnverze_c_num;
			
			private global::System.Data.DataColumn columnpopis;
			
			private global::System.Data.DataColumn columnpriz_prac;
			
			private global::System.Data.DataColumn columnpriz_xx;
			
			private global::System.Data.DataColumn columnpriz_sehr_txt;
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn icoColumn {
				get {
					return this.columnico;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn rokColumn {
				get {
					return this.columnrok;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn komp_decColumn {
				get {
					return this.columnkomp_dec;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn verze_cColumn {
				get {
					return this.columnverze_c;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn verze_kColumn {
				get {
					return this.columnverze_k;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn s_navColumn {
				get {
					return this.columns_nav;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn priz_sehrColumn {
				get {
					return this.columnpriz_sehr;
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
			public global::System.Data.DataColumn c_maxColumn {
				get {
					return this.columnc_max;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn verze_c_numColumn {
				get {
					return this.columnverze_c_num;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn popisColumn {
				get {
					return this.columnpopis;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn priz_pracColumn {
				get {
					return this.columnpriz_prac;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn priz_xxColumn {
				get {
					return this.columnpriz_xx;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn priz_sehr_txtColumn {
				get {
					return this.columnpriz_sehr_txt;
				}
			}
			
		[DebuggerNonUserCode()]
		[Browsable(false)]
		public int Count {
			get {
				return this.Rows.Count;
			}
		}
		
		[DebuggerNonUserCode()]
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
			public SeznamRow FindByicorokkomp_decverze_cverze_k(string ico, short rok, string komp_dec, string verze_c, short verze_k) {
				return ((SeznamRow)(this.Rows.Find(new object[] {
							ico,
							rok,
							komp_dec,
							verze_c,
							verze_k})));
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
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
				this.columnrok = base.Columns["rok"];
				this.columnkomp_dec = base.Columns["komp_dec"];
				this.columnverze_c = base.Columns["verze_c"];
				this.columnverze_k = base.Columns["verze_k"];
				this.columns_nav = base.Columns["s_nav"];
				this.columnpriz_sehr = base.Columns["priz_sehr"];
				this.columndat_zmena = base.Columns["dat_zmena"];
				this.columnzmenu_prov = base.Columns["zmenu_prov"];
				this.columnc_max = base.Columns["c_max"];
				this.columnverze_c_num = base.Columns["verze_c_num"];
				this.columnpopis = base.Columns["popis"];
				this.columnpriz_prac = base.Columns["priz_prac"];
				this.columnpriz_xx = base.Columns["priz_xx"];
				this.columnpriz_sehr_txt = base.Columns["priz_sehr_txt"];
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			private void InitClass() {
				this.columnico = new global::System.Data.DataColumn("ico", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnico);
				this.columnrok = new global::System.Data.DataColumn("rok", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnrok);
				this.columnkomp_dec = new global::System.Data.DataColumn("komp_dec", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnkomp_dec);
				this.columnverze_c = new global::System.Data.DataColumn("verze_c", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnverze_c);
				this.columnverze_k = new global::System.Data.DataColumn("verze_k", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnverze_k);
				this.columns_nav = new global::System.Data.DataColumn("s_nav", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columns_nav);
				this.columnpriz_sehr = new global::System.Data.DataColumn("priz_sehr", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_sehr);
				this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columndat_zmena);
				this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnzmenu_prov);
				this.columnc_max = new global::System.Data.DataColumn("c_max", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnc_max);
				this.columnverze_c_num = new global::System.Data.DataColumn("verze_c_num", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnverze_c_num);
				this.columnpopis = new global::System.Data.DataColumn("popis", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpopis);
				this.columnpriz_prac = new global::System.Data.DataColumn("priz_prac", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_prac);
				this.columnpriz_xx = new global::System.Data.DataColumn("priz_xx", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_xx);
				this.columnpriz_sehr_txt = new global::System.Data.DataColumn("priz_sehr_txt", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_sehr_txt);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
								this.columnico,
								this.columnrok,
								this.columnkomp_dec,
								this.columnverze_c,
								this.columnverze_k}, true));
				this.columnico.AllowDBNull = false;
				this.columnico.MaxLength = 10;
				this.columnrok.AllowDBNull = false;
				this.columnkomp_dec.AllowDBNull = false;
				this.columnkomp_dec.MaxLength = 10;
				this.columnverze_c.AllowDBNull = false;
				this.columnverze_c.MaxLength = 10;
				this.columnverze_k.AllowDBNull = false;
				this.columns_nav.AllowDBNull = false;
				this.columnpriz_sehr.AllowDBNull = false;
				this.columndat_zmena.AllowDBNull = false;
				this.columnzmenu_prov.AllowDBNull = false;
				this.columnzmenu_prov.MaxLength = 12;
				this.columnc_max.AllowDBNull = false;
				this.columnverze_c_num.AllowDBNull = false;
				this.columnpopis.MaxLength = 254;
				this.columnpriz_prac.AllowDBNull = false;
				this.columnpriz_xx.AllowDBNull = false;
				this.columnpriz_sehr_txt.MaxLength = 50;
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
			public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
				System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
				System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
				GBlrsverDataSet ds = new GBlrsverDataSet();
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
							System.Xml.Schema.XmlSchema schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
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
			
			public Telvovio.General.GDataRowCollection<SeznamRow> Rows {
				get {
					return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public SeznamRow AddSeznamRow(Telvovio.General.GString ico, Telvovio.General.GInt16 rok, Telvovio.General.GString komp_dec, Telvovio.General.GString verze_c, Telvovio.General.GInt16 verze_k, Telvovio.General.GInt16 s_nav, Telvovio.General.GInt16 priz_sehr, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GDecimal c_max, Telvovio.General.GInt16 verze_c_num, Telvovio.General.GString popis, Telvovio.General.GInt16 priz_prac, Telvovio.General.GInt16 priz_xx, Telvovio.General.GString priz_sehr_txt) {
				SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
				object[] columnValuesArray = new object[] {
						((ico == null) ? null : ((Telvovio.General.GDbType)(ico)).DbValue),
						((rok == null) ? null : ((Telvovio.General.GDbType)(rok)).DbValue),
						((komp_dec == null) ? null : ((Telvovio.General.GDbType)(komp_dec)).DbValue),
						((verze_c == null) ? null : ((Telvovio.General.GDbType)(verze_c)).DbValue),
						((verze_k == null) ? null : ((Telvovio.General.GDbType)(verze_k)).DbValue),
						((s_nav == null) ? null : ((Telvovio.General.GDbType)(s_nav)).DbValue),
						((priz_sehr == null) ? null : ((Telvovio.General.GDbType)(priz_sehr)).DbValue),
						((dat_zmena == null) ? null : ((Telvovio.General.GDbType)(dat_zmena)).DbValue),
						((zmenu_prov == null) ? null : ((Telvovio.General.GDbType)(zmenu_prov)).DbValue),
						((c_max == null) ? null : ((Telvovio.General.GDbType)(c_max)).DbValue),
						((verze_c_num == null) ? null : ((Telvovio.General.GDbType)(verze_c_num)).DbValue),
						((popis == null) ? null : ((Telvovio.General.GDbType)(popis)).DbValue),
						((priz_prac == null) ? null : ((Telvovio.General.GDbType)(priz_prac)).DbValue),
						((priz_xx == null) ? null : ((Telvovio.General.GDbType)(priz_xx)).DbValue),
						((priz_sehr_txt == null) ? null : ((Telvovio.General.GDbType)(priz_sehr_txt)).DbValue)};
				rowSeznamRow.ItemArray = columnValuesArray;
				this.Rows.Add(rowSeznamRow);
				return rowSeznamRow;
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public SeznamRow AddSeznamRow() {
				SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
				this.Rows.Add(rowSeznamRow);
				return rowSeznamRow;
			}

			public virtual global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
				return this.Rows.GetEnumerator();
			}
		}
		
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
		public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
			
			private SeznamDataTable tableSeznam;

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
					base(rb) {
				this.tableSeznam = ((SeznamDataTable)(this.Table));
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLength(10, 0)]
			public Telvovio.General.GString ico {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.icoColumn], (ushort)this.tableSeznam.icoColumn.MaxLength, true);
				}
				set {
					object swtv = this[this.tableSeznam.icoColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((swtv != global::System.DBNull.Value)) {
							this[this.tableSeznam.icoColumn] = global::System.DBNull.Value;
						}
						return ;
					}
					string newval = value.BaseValue;
					if ((((swtv.GetType() != typeof(string)) 
								|| (newval != ((string)(swtv)))) 
								== false)) {
						return ;
					}
					this[this.tableSeznam.icoColumn] = newval;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GInt16 rok {
				get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.rokColumn]);
				}
				set {
					object swtv = this[this.tableSeznam.rokColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((swtv != global::System.DBNull.Value)) {
							this[this.tableSeznam.rokColumn] = global::System.DBNull.Value;
						}
						return ;
					}
					short newval = value.BaseValue;
					if ((((swtv.GetType() != typeof(short)) 
								|| (newval != ((short)(swtv)))) 
								== false)) {
						return ;
					}
					this[this.tableSeznam.rokColumn] = newval;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLength(10, 0)]
			public Telvovio.General.GString komp_dec {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.komp_decColumn], (ushort)this.tableSeznam.komp_decColumn.MaxLength, true);
				}
				set {
					object swtv = this[this.tableSeznam.komp_decColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((swtv != global::System.DBNull.Value)) {
							this[this.tableSeznam.komp_decColumn] = global::System.DBNull.Value;
						}
						return ;
					}
					string newval = value.BaseValue;
					if ((((swtv.GetType() != typeof(string)) 
								|| (newval != ((string)(swtv)))) 
								== false)) {
						return ;
					}
					this[this.tableSeznam.komp_decColumn] = newval;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLength(10, 0)]
			public Telvovio.General.GString verze_c {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.verze_cColumn], (ushort)this.tableSeznam.verze_cColumn.MaxLength, true);
				}
				set {
					object swtv = this[this.tableSeznam.verze_cColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((swtv != global::System.DBNull.Value)) {
							this[this.tableSeznam.verze_cColumn] = global::System.DBNull.Value;
						}
						return ;
					}
					string newval = value.BaseValue;
					if ((((swtv.GetType() != typeof(string)) 
								|| (newval != ((string)(swtv)))) 
								== false)) {
						return ;
					}
					this[this.tableSeznam.verze_cColumn] = newval;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GInt16 verze_k {
				get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.verze_kColumn]);
				}
				set {
					object swtv = this[this.tableSeznam.verze_kColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((swtv != global::System.DBNull.Value)) {
							this[this.tableSeznam.verze_kColumn] = global::System.DBNull.Value;
						}
						return ;
					}
					short newval = value.BaseValue;
					if ((((swtv.GetType() != typeof(short)) 
								|| (newval != ((short)(swtv)))) 
								== false)) {
						return ;
					}
					this[this.tableSeznam.verze_kColumn] = newval;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GInt16 s_nav {
				get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_navColumn]);
				}
				set {
					object swtv = this[this.tableSeznam.s_navColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((swtv != global::System.DBNull.Value)) {
							this[this.tableSeznam.s_navColumn] = global::System.DBNull.Value;
						}
						return ;
					}
					short newval = value.BaseValue;
					if ((((swtv.GetType() != typeof(short)) 
								|| (newval != ((short)(swtv)))) 
								== false)) {
						return ;
					}
					this[this.tableSeznam.s_navColumn] = newval;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GInt16 priz_sehr {
				get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_sehrColumn]);
				}
				set {
					object swtv = this[this.tableSeznam.priz_sehrColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((swtv != global::System.DBNull.Value)) {
							this[this.tableSeznam.priz_sehrColumn] = global::System.DBNull.Value;
						}
						return ;
					}
					short newval = value.BaseValue;
					if ((((swtv.GetType() != typeof(short)) 
								|| (newval != ((short)(swtv)))) 
								== false)) {
						return ;
					}
					this[this.tableSeznam.priz_sehrColumn] = newval;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GDateTime dat_zmena {
				get {
					return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
				}
				set {
					object swtv = this[this.tableSeznam.dat_zmenaColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((swtv != global::System.DBNull.Value)) {
							this[this.tableSeznam.dat_zmenaColumn] = global::System.DBNull.Value;
						}
						return ;
					}
					System.DateTime newval = value.BaseValue;
					if ((((swtv.GetType() != typeof(System.DateTime)) 
								|| (newval != ((System.DateTime)(swtv)))) 
								== false)) {
						return ;
					}
					this[this.tableSeznam.dat_zmenaColumn] = newval;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLength(12, 0)]
			public Telvovio.General.GString zmenu_prov {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort)this.tableSeznam.zmenu_provColumn.MaxLength, true);
				}
				set {
					object swtv = this[this.tableSeznam.zmenu_provColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((swtv != global::System.DBNull.Value)) {
							this[this.tableSeznam.zmenu_provColumn] = global::System.DBNull.Value;
						}
						return ;
					}
					string newval = value.BaseValue;
					if ((((swtv.GetType() != typeof(string)) 
								|| (newval != ((string)(swtv)))) 
								== false)) {
						return ;
					}
					this[this.tableSeznam.zmenu_provColumn] = newval;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GDecimal c_max {
				get {
					return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.c_maxColumn]);
				}
				set {
					object swtv = this[this.tableSeznam.c_maxColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((swtv != global::System.DBNull.Value)) {
							this[this.tableSeznam.c_maxColumn] = global::System.DBNull.Value;
						}
						return ;
					}
					decimal newval = value.BaseValue;
					if ((((swtv.GetType() != typeof(decimal)) 
								|| (newval != ((decimal)(swtv)))) 
								== false)) {
						return ;
					}
					this[this.tableSeznam.c_maxColumn] = newval;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GInt16 verze_c_num {
				get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.verze_c_numColumn]);
				}
				set {
					object swtv = this[this.tableSeznam.verze_c_numColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((swtv != global::System.DBNull.Value)) {
							this[this.tableSeznam.verze_c_numColumn] = global::System.DBNull.Value;
						}
						return ;
					}
					short newval = value.BaseValue;
					if ((((swtv.GetType() != typeof(short)) 
								|| (newval != ((short)(swtv)))) 
								== false)) {
						return ;
					}
					this[this.tableSeznam.verze_c_numColumn] = newval;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLength(254, 0)]
			public Telvovio.General.GString popis {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.popisColumn], (ushort)this.tableSeznam.popisColumn.MaxLength, true);
				}
				set {
					object swtv = this[this.tableSeznam.popisColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((swtv != global::System.DBNull.Value)) {
							this[this.tableSeznam.popisColumn] = global::System.DBNull.Value;
						}
						return ;
					}
					string newval = value.BaseValue;
					if ((((swtv.GetType() != typeof(string)) 
								|| (newval != ((string)(swtv)))) 
								== false)) {
						return ;
					}
					this[this.tableSeznam.popisColumn] = newval;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GInt16 priz_prac {
				get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_pracColumn]);
				}
				set {
					object swtv = this[this.tableSeznam.priz_pracColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((swtv != global::System.DBNull.Value)) {
							this[this.tableSeznam.priz_pracColumn] = global::System.DBNull.Value;
						}
						return ;
					}
					short newval = value.BaseValue;
					if ((((swtv.GetType() != typeof(short)) 
								|| (newval != ((short)(swtv)))) 
								== false)) {
						return ;
					}
					this[this.tableSeznam.priz_pracColumn] = newval;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GInt16 priz_xx {
				get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_xxColumn]);
				}
				set {
					object swtv = this[this.tableSeznam.priz_xxColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((swtv != global::System.DBNull.Value)) {
							this[this.tableSeznam.priz_xxColumn] = global::System.DBNull.Value;
						}
						return ;
					}
					short newval = value.BaseValue;
					if ((((swtv.GetType() != typeof(short)) 
								|| (newval != ((short)(swtv)))) 
								== false)) {
						return ;
					}
					this[this.tableSeznam.priz_xxColumn] = newval;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLength(50, 0)]
			public Telvovio.General.GString priz_sehr_txt {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.priz_sehr_txtColumn], (ushort)this.tableSeznam.priz_sehr_txtColumn.MaxLength, true);
				}
				set {
					object swtv = this[this.tableSeznam.priz_sehr_txtColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((swtv != global::System.DBNull.Value)) {
							this[this.tableSeznam.priz_sehr_txtColumn] = global::System.DBNull.Value;
						}
						return ;
					}
					string newval = value.BaseValue;
					if ((((swtv.GetType() != typeof(string)) 
								|| (newval != ((string)(swtv)))) 
								== false)) {
						return ;
					}
					this[this.tableSeznam.priz_sehr_txtColumn] = newval;
				}
			}
		}
		
		/// <summary>
		///Row event argument class
		///</summary>
		[GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
		public class SeznamRowChangeEvent : EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
			
			private SeznamRow eventRow;
			
			private DataRowAction eventAction;
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public SeznamRowChangeEvent(SeznamRow row, DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			public SeznamRow Row {
				get {
					return this.eventRow;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}
		
		[GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
		public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
		public enum ColSeznam: int {
			@ico = 0,
			@rok = 1,
			@komp_dec = 2,
			@verze_c = 3,
			@verze_k = 4,
			@s_nav = 5,
			@priz_sehr = 6,
			@dat_zmena = 7,
			@zmenu_prov = 8,
			@c_max = 9,
			@verze_c_num = 10,
			@popis = 11,
			@priz_prac = 12,
			@priz_xx = 13,
			@priz_sehr_txt = 14,
		}
	}
}
