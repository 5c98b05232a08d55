using System;

namespace Telvovio.Wfl.Interface {
	using System;
	using System.Data;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using System.Diagnostics;
	using System.CodeDom.Compiler;
	using Telvovio.General;
	using Telvovio.General.GeneratedBy;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using System.ComponentModel.Design;

	#region Typed DataSet
	///<summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
	[Serializable()]
	[DesignerCategoryAttribute("code")]
	[ToolboxItem(true)]
	[XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
	[XmlRootAttribute("GWflSearchDataSet")]
	[HelpKeywordAttribute("vs.data.DataSet")]
	[GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
	public partial class GWflSearchDataSet : GDataSet, GDataSetGenerator478 {
		
		private WflElSouboryDataTable tableWflElSoubory;
		
		private WflDokumentyDataTable tableWflDokumenty;
		
		private System.Data.SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
		
		[DebuggerNonUserCode()]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public WflElSouboryDataTable WflElSoubory {
			get {
				return this.tableWflElSoubory;
			}
		}
		
		[DebuggerNonUserCode()]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public WflDokumentyDataTable WflDokumenty {
			get {
				return this.tableWflDokumenty;
			}
		}
		
		[DebuggerNonUserCode()]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override SchemaSerializationMode SchemaSerializationMode {
			get {
				return this._schemaSerializationMode;
			}
			set {
				this._schemaSerializationMode = value;
			}
		}
		
		[DebuggerNonUserCode()]
		public GWflSearchDataSet() {
			this.BeginInit();
			this.InitClass();
			System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler1;
			base.Relations.CollectionChanged += schemaChangedHandler1;
			this.EndInit();
		}
		
		[DebuggerNonUserCode()]
		protected GWflSearchDataSet(SerializationInfo info, StreamingContext context) : 
				base(info, context, false) {
			if ((this.IsBinarySerialized(info, context) == true)) {
				this.InitVars(false);
				System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
				this.Tables.CollectionChanged += schemaChangedHandler1;
				this.Relations.CollectionChanged += schemaChangedHandler1;
				return;
			}
			string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
			if ((this.DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)) {
				DataSet ds = new DataSet();
				ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
				if ((ds.Tables["WflElSoubory"] != null)) {
					base.Tables.Add(new WflElSouboryDataTable(ds.Tables["WflElSoubory"]));
				}
				if ((ds.Tables["WflDokumenty"] != null)) {
					base.Tables.Add(new WflDokumentyDataTable(ds.Tables["WflDokumenty"]));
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
		
		[DebuggerNonUserCode()]
		protected override void InitializeDerivedDataSet() {
			this.BeginInit();
			this.InitClass();
			this.EndInit();
		}
		
		[DebuggerNonUserCode()]
		public override DataSet Clone() {
			GWflSearchDataSet cln = ((GWflSearchDataSet)(base.Clone()));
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
			if ((this.DetermineSchemaSerializationMode(reader) == System.Data.SchemaSerializationMode.IncludeSchema)) {
				this.Reset();
				DataSet ds = new DataSet();
				ds.ReadXml(reader);
				if ((ds.Tables["WflElSoubory"] != null)) {
					base.Tables.Add(new WflElSouboryDataTable(ds.Tables["WflElSoubory"]));
				}
				if ((ds.Tables["WflDokumenty"] != null)) {
					base.Tables.Add(new WflDokumentyDataTable(ds.Tables["WflDokumenty"]));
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
		protected override XmlSchema GetSchemaSerializable() {
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			this.WriteXmlSchema(new XmlTextWriter(stream, null));
			stream.Position = 0;
			return XmlSchema.Read(new XmlTextReader(stream), null);
		}
		
		[DebuggerNonUserCode()]
		internal void InitVars() {
			this.InitVars(true);
		}
		
		[DebuggerNonUserCode()]
		protected virtual void InitVars(bool initTable) {
			this.tableWflElSoubory = ((WflElSouboryDataTable)(base.Tables["WflElSoubory"]));
			if ((initTable == true)) {
				if ((this.tableWflElSoubory != null)) {
					this.tableWflElSoubory.InitVars();
				}
			}
			this.tableWflDokumenty = ((WflDokumentyDataTable)(base.Tables["WflDokumenty"]));
			if ((initTable == true)) {
				if ((this.tableWflDokumenty != null)) {
					this.tableWflDokumenty.InitVars();
				}
			}
			this.UpdateFromNamespace(true);
		}
		
		[DebuggerNonUserCode()]
		private void InitClass() {
			this.DataSetName = "GWflSearchDataSet";
			this.Prefix = "";
			this.Namespace = "http://www.telvovio.cz/TR/data/Telvovio.Wfl.Server.Seznamy.GWflSearchDataSet/1.0";
			this.EnforceConstraints = true;
			this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			this.tableWflElSoubory = new WflElSouboryDataTable();
			base.Tables.Add(this.tableWflElSoubory);
			this.tableWflDokumenty = new WflDokumentyDataTable();
			base.Tables.Add(this.tableWflDokumenty);
			this.m_ixsxme = "Telvovio.Wfl.Server.Seznamy.GWflSearchDataSet";
			this.m_xmeta_ver = 1;
			this.m_xmeta_subver = 0;
		}
		
		[DebuggerNonUserCode()]
		private bool ShouldSerializeWflElSoubory() {
			return false;
		}
		
		[DebuggerNonUserCode()]
		private bool ShouldSerializeWflDokumenty() {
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
			GWflSearchDataSet ds = new GWflSearchDataSet();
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
					System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
					while (schemas.MoveNext()) {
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
		
		[DebuggerNonUserCode()]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DataTableCollection Tables {
			get {
				return base.Tables;
			}
		}
		
		[DebuggerNonUserCode()]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DataRelationCollection Relations {
			get {
				return base.Relations;
			}
		}
	}
	#endregion
}
