using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using Telvovio.General;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Esu.Interface {
    #region the DataSet class
	
	///<summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
	[Serializable()]
	[DesignerCategoryAttribute("code")]
	[ToolboxItem(true)]
	[XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
	[XmlRootAttribute("GGinsesuNepouziteDataSet")]
	[HelpKeywordAttribute("vs.data.DataSet")]
	[GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
	public class GGinsesuNepouziteDataSet : GDataSet, GDataSetGenerator478 {
        #region Columns Enum
        public enum ColSeznamNepouzitych {
            ixs_esu = 0,
            typ_ag = 1,
            zkr_ag = 2,
            aktivita = 3,
            ur_pri = 4,
            ur_pri_txt = 5,
            typ_duv_del_txt = 6,
            dat_mpd = 7,
            dat_zmena = 8,
            zmenu_prov = 9,
            zmenu_prov_nazev_rf = 10,
            revize = 11,
            esu_txt = 12,
            m_vyber = 13,
            m_err = 14,
            typ_esu_txt = 15,
            pocet_id_int = 16,
            pocet_ext_uz = 17,
        }
        #endregion // Columns Enum


        private SeznamNepouzitychDataTable tableSeznamNepouzitych;
        
        #region Table Property

        [DebuggerNonUserCode()]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SeznamNepouzitychDataTable SeznamNepouzitych
        {
            get
            {
                return this.tableSeznamNepouzitych;
            }
        }
        #endregion

#region SchemaSerializationMode
        private System.Data.SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

        [DebuggerNonUserCode()]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override System.Data.SchemaSerializationMode SchemaSerializationMode {
			get {
				return this._schemaSerializationMode;
			}
			set {
				this._schemaSerializationMode = value;
			}
		}
#endregion   

		[DebuggerNonUserCode()]
        public GGinsesuNepouziteDataSet() {
			this.BeginInit();
			this.InitClass();
			CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler1;
			base.Relations.CollectionChanged += schemaChangedHandler1;
			this.EndInit();
		}

		[DebuggerNonUserCode()]
        protected GGinsesuNepouziteDataSet(SerializationInfo info, StreamingContext context) : 
				base(info, context, false) {
			if ((this.IsBinarySerialized(info, context) == true)) {
				this.InitVars(false);
				CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
				this.Tables.CollectionChanged += schemaChangedHandler1;
				this.Relations.CollectionChanged += schemaChangedHandler1;
				return;
			}
			string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
			if ((this.DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)) {
				DataSet ds = new DataSet();
				ds.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)));
				if ((ds.Tables["SeznamNepouzitych"] != null)) {
					base.Tables.Add(new SeznamNepouzitychDataTable(ds.Tables["SeznamNepouzitych"]));
				}
				this.DataSetName = ds.DataSetName;
				this.Prefix = ds.Prefix;
				this.Namespace = ds.Namespace;
				this.Locale = ds.Locale;
				this.CaseSensitive = ds.CaseSensitive;
				this.EnforceConstraints = ds.EnforceConstraints;
				this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
				this.InitVars();
			} else {
				this.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
			}
			this.GetSerializationData(info, context);
			CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
			Tables.CollectionChanged += schemaChangedHandler;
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
			GGinsesuNepouziteDataSet cln = (GGinsesuNepouziteDataSet)base.Clone();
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
				if ((ds.Tables["SeznamNepouzitych"] != null)) {
					base.Tables.Add(new SeznamNepouzitychDataTable(ds.Tables["SeznamNepouzitych"]));
				}
				this.DataSetName = ds.DataSetName;
				this.Prefix = ds.Prefix;
				this.Namespace = ds.Namespace;
				this.Locale = ds.Locale;
				this.CaseSensitive = ds.CaseSensitive;
				this.EnforceConstraints = ds.EnforceConstraints;
				this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
				this.InitVars();
			} else {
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
            this.tableSeznamNepouzitych = ((SeznamNepouzitychDataTable)(this.Tables["SeznamNepouzitych"]));
			if ((initTable == true) && (this.tableSeznamNepouzitych != null)) {
				this.tableSeznamNepouzitych.InitVars();
			}
			this.UpdateFromNamespace(true);
		}

		[DebuggerNonUserCode()]
		private void InitClass() {
            this.DataSetName = "GGinsesuNepouziteDataSet";
			this.Prefix = "";
			this.Namespace = "http://www.telvovio.cz/TR/data/Esu.GEsuEkosduc/1.0";
			this.Locale = new System.Globalization.CultureInfo("en-US");
			this.EnforceConstraints = false;
			this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznamNepouzitych = new GGinsesuNepouziteDataSet.SeznamNepouzitychDataTable();
            base.Tables.Add(this.tableSeznamNepouzitych);
            m_ixsxme = "Esu.GEsuEkosduc"; 
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
		}

        #region SeznamNepouzitych Serialization

        [DebuggerNonUserCode()]
        private bool ShouldSerializeSeznamNepouzitych() {
            return false;
        }
        #endregion // SeznamNepouzitych Serialization
        
        [DebuggerNonUserCode()]
        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
			if ((e.Action == CollectionChangeAction.Remove)) {
				this.InitVars();
			}
		}

		[DebuggerNonUserCode()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
			GGinsesuNepouziteDataSet ds = new GGinsesuNepouziteDataSet();
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			XmlSchemaAny any = new XmlSchemaAny();
			any.Namespace = ds.Namespace;
			sequence.Items.Add(any);
			type.Particle = sequence;
			XmlSchema dsSchema = ds.GetSchemaSerializable();
			if (xs.Contains(dsSchema.TargetNamespace)) {
				MemoryStream s1 = new MemoryStream();
				MemoryStream s2 = new MemoryStream();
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

        #region Tables property
        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables
        {
            get { return base.Tables; }
        }
        #endregion // Tables property

        #region Relations property
        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations
        {
            get { return base.Relations; }
        }
        #endregion // Relations property


        #region the TypedTableSeznamNepouzitych class

        /// <summary>
		///Represents the strongly named DataTable class.
		///</summary>
		[Serializable()]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamNepouzitychDataTable : DataTable, IEnumerable, GDataSetGenerator478, IEnumerable<SeznamNepouzitychRow> 
        {
            #region Column property fields
  
			private DataColumn columnixs_esu;
			private DataColumn columntyp_ag;
			private DataColumn columnzkr_ag;
			private DataColumn columnaktivita;
			private DataColumn columnur_pri;
			private DataColumn columnur_pri_txt;
			private DataColumn columntyp_duv_del_txt;
			private DataColumn columndat_mpd;
			private DataColumn columndat_zmena;
			private DataColumn columnzmenu_prov;
			private DataColumn columnzmenu_prov_nazev_rf;
			private DataColumn columnrevize;
			private DataColumn columnesu_txt;
			private DataColumn columnm_vyber;
			private DataColumn columnm_err;
			private DataColumn columntyp_esu_txt;
			private DataColumn columnpocet_id_int;
			private DataColumn columnpocet_ext_uz;
        
            #region Column Accessors
            [DebuggerNonUserCode()]
			public  DataColumn ixs_esuColumn {
				get {
					return this.columnixs_esu;
				}
			}
            
			[DebuggerNonUserCode()]
			public DataColumn typ_agColumn {
				get {
					return this.columntyp_ag;
				}
			}
            
			[DebuggerNonUserCode()]
			public DataColumn zkr_agColumn {
				get {
					return this.columnzkr_ag;
				}
			}
            
			[DebuggerNonUserCode()]
			public DataColumn aktivitaColumn {
				get {
					return this.columnaktivita;
				}
			}
            
			[DebuggerNonUserCode()]
			public DataColumn ur_priColumn {
				get {
					return this.columnur_pri;
				}
			}
            
			[DebuggerNonUserCode()]
			public DataColumn ur_pri_txtColumn {
				get {
					return this.columnur_pri_txt;
				}
			}
            
			[DebuggerNonUserCode()]
			public DataColumn typ_duv_del_txtColumn {
				get {
					return this.columntyp_duv_del_txt;
				}
			}
            
			[DebuggerNonUserCode()]
			public DataColumn dat_mpdColumn {
				get {
					return this.columndat_mpd;
				}
			}
            
			[DebuggerNonUserCode()]
			public DataColumn dat_zmenaColumn {
				get {
					return this.columndat_zmena;
				}
			}
            
			[DebuggerNonUserCode()]
			public DataColumn zmenu_provColumn {
				get {
					return this.columnzmenu_prov;
				}
			}
            
			[DebuggerNonUserCode()]
			public DataColumn zmenu_prov_nazev_rfColumn {
				get {
					return this.columnzmenu_prov_nazev_rf;
				}
			}
            
			[DebuggerNonUserCode()]
			public DataColumn revizeColumn {
				get {
					return this.columnrevize;
				}
			}
            
			[DebuggerNonUserCode()]
			public DataColumn esu_txtColumn {
				get {
					return this.columnesu_txt;
				}
			}
            
			[DebuggerNonUserCode()]
			public DataColumn m_vyberColumn {
				get {
					return this.columnm_vyber;
				}
			}
            
			[DebuggerNonUserCode()]
			public DataColumn m_errColumn {
				get {
					return this.columnm_err;
				}
			}
            
			[DebuggerNonUserCode()]
			public  DataColumn typ_esu_txtColumn {
				get {
					return this.columntyp_esu_txt;
				}
			}
            
			[DebuggerNonUserCode()]
			public DataColumn pocet_id_intColumn {
				get {
					return this.columnpocet_id_int;
				}
			}
            
			[DebuggerNonUserCode()]
			public DataColumn pocet_ext_uzColumn {
				get {
					return this.columnpocet_ext_uz;
				}
			}        
        	#endregion // Column Accessors
        
            #endregion // Column property fields

            [DebuggerNonUserCode()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
        	
			#region Constructors
            [DebuggerNonUserCode()]
			public SeznamNepouzitychDataTable() {
				this.TableName = "SeznamNepouzitych";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}

			[DebuggerNonUserCode()]
			internal SeznamNepouzitychDataTable(DataTable table) {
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

			[DebuggerNonUserCode()]
            protected SeznamNepouzitychDataTable(SerializationInfo info, StreamingContext context) : 
            				base(info, context) 
            {
            	this.InitVars();
            }
            #endregion // Constructors
            
            #region CRUD - Create, Read, Update, Delete methods

            #region AddRow methods

			[DebuggerNonUserCode()]
			public  void AddSeznamNepouzitychRow(SeznamNepouzitychRow row) {
				this.Rows.Add(row);
			}

            #endregion // AddRow methods

			[DebuggerNonUserCode()]
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
				return this.Rows.GetEnumerator();
            }
            #endregion // CRUD - Create, Read, Update, Delete methods
            
            [DebuggerNonUserCode()]
            public override DataTable Clone() {
                SeznamNepouzitychDataTable cln = ((SeznamNepouzitychDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
			[DebuggerNonUserCode()]
			protected override DataTable CreateInstance() {
				return new SeznamNepouzitychDataTable();
			}

			[DebuggerNonUserCode()]
			internal void InitVars() {
				this.columnixs_esu = base.Columns["ixs_esu"];
				this.columntyp_ag = base.Columns["typ_ag"];
				this.columnzkr_ag = base.Columns["zkr_ag"];
				this.columnaktivita = base.Columns["aktivita"];
				this.columnur_pri = base.Columns["ur_pri"];
				this.columnur_pri_txt = base.Columns["ur_pri_txt"];
				this.columntyp_duv_del_txt = base.Columns["typ_duv_del_txt"];
				this.columndat_mpd = base.Columns["dat_mpd"];
				this.columndat_zmena = base.Columns["dat_zmena"];
				this.columnzmenu_prov = base.Columns["zmenu_prov"];
				this.columnzmenu_prov_nazev_rf = base.Columns["zmenu_prov_nazev_rf"];
				this.columnrevize = base.Columns["revize"];
				this.columnesu_txt = base.Columns["esu_txt"];
				this.columnm_vyber = base.Columns["m_vyber"];
				this.columnm_err = base.Columns["m_err"];
				this.columntyp_esu_txt = base.Columns["typ_esu_txt"];
				this.columnpocet_id_int = base.Columns["pocet_id_int"];
				this.columnpocet_ext_uz = base.Columns["pocet_ext_uz"];
			}



			[DebuggerNonUserCode()]
			private void InitClass() {
				this.columnixs_esu = new DataColumn("ixs_esu", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnixs_esu);
				
				this.columntyp_ag = new DataColumn("typ_ag", typeof(short), null, MappingType.Element);
				base.Columns.Add(this.columntyp_ag);
				
				this.columnzkr_ag = new DataColumn("zkr_ag", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnzkr_ag);
				
				this.columnaktivita = new DataColumn("aktivita", typeof(short), null, MappingType.Element);
				base.Columns.Add(this.columnaktivita);
				
				this.columnur_pri = new DataColumn("ur_pri", typeof(short), null, MappingType.Element);
				base.Columns.Add(this.columnur_pri);
				
				this.columnur_pri_txt = new DataColumn("ur_pri_txt", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnur_pri_txt);
				
				this.columntyp_duv_del_txt = new DataColumn("typ_duv_del_txt", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columntyp_duv_del_txt);
				
				this.columndat_mpd = new DataColumn("dat_mpd", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columndat_mpd);
				
				this.columndat_zmena = new DataColumn("dat_zmena", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columndat_zmena);
				
				this.columnzmenu_prov = new DataColumn("zmenu_prov", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnzmenu_prov);
				
				this.columnzmenu_prov_nazev_rf = new DataColumn("zmenu_prov_nazev_rf", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnzmenu_prov_nazev_rf);
				
				this.columnrevize = new DataColumn("revize", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnrevize);
				
				this.columnesu_txt = new DataColumn("esu_txt", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnesu_txt);
				
				this.columnm_vyber = new DataColumn("m_vyber", typeof(short), null, MappingType.Element);
				base.Columns.Add(this.columnm_vyber);
				
				this.columnm_err = new DataColumn("m_err", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnm_err);
				
				this.columntyp_esu_txt = new DataColumn("typ_esu_txt", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columntyp_esu_txt);
				
				this.columnpocet_id_int = new DataColumn("pocet_id_int", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnpocet_id_int);
				
				this.columnpocet_ext_uz = new DataColumn("pocet_ext_uz", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnpocet_ext_uz);

				this.columnixs_esu.MaxLength = 12;
				this.columntyp_ag.AllowDBNull = false;
				this.columnzkr_ag.AllowDBNull = false;
				this.columnzkr_ag.Caption = "zmenu_prov";
				this.columnzkr_ag.MaxLength = 3;
				this.columnaktivita.AllowDBNull = false;
				this.columndat_zmena.AllowDBNull = false;
				this.columnzmenu_prov.AllowDBNull = false;
				this.columnzmenu_prov.MaxLength = 12;
				this.columnzmenu_prov_nazev_rf.Caption = "esu_txt";
				this.columnzmenu_prov_nazev_rf.MaxLength = 50;
				this.columnesu_txt.MaxLength = 254;
				this.columnm_vyber.DefaultValue = ((short)(0));
				this.columntyp_esu_txt.MaxLength = 50;
				this.columnpocet_id_int.Caption = "pocet_ext_uz";
			}

            #region NewRow

			[DebuggerNonUserCode()]
			public  SeznamNepouzitychRow NewSeznamNepouzitychRow() {
				return ((SeznamNepouzitychRow)(this.NewRow()));
			}
            #endregion // NewRow

			[DebuggerNonUserCode()]
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new SeznamNepouzitychRow(builder);
			}
			
			[DebuggerNonUserCode()]
			protected override void OnRowChanged(DataRowChangeEventArgs e) {
				base.OnRowChanged(e);
				if ((this.SeznamNepouzitychRowChanged != null)) {
					this.SeznamNepouzitychRowChanged(this, new SeznamNepouzitychRowChangeEvent(((SeznamNepouzitychRow)(e.Row)), e.Action));
				}
            }
            
			[DebuggerNonUserCode()]
			protected override void OnRowChanging(DataRowChangeEventArgs e) {
				base.OnRowChanging(e);
				if ((this.SeznamNepouzitychRowChanging != null)) {
					this.SeznamNepouzitychRowChanging(this, new SeznamNepouzitychRowChangeEvent(((SeznamNepouzitychRow)(e.Row)), e.Action));
				}
			}
			
			[DebuggerNonUserCode()]
			protected override void OnRowDeleted(DataRowChangeEventArgs e) {
				base.OnRowDeleted(e);
				if ((this.SeznamNepouzitychRowDeleted != null)) {
					this.SeznamNepouzitychRowDeleted(this, new SeznamNepouzitychRowChangeEvent(((SeznamNepouzitychRow)(e.Row)), e.Action));
				}
				}
			
			[DebuggerNonUserCode()]
			protected override void OnRowDeleting(DataRowChangeEventArgs e) {
				base.OnRowDeleting(e);
				if ((this.SeznamNepouzitychRowDeleting != null)) {
					this.SeznamNepouzitychRowDeleting(this, new SeznamNepouzitychRowChangeEvent(((SeznamNepouzitychRow)(e.Row)), e.Action));
				}
			}

            #region RemoveRow methods

			[DebuggerNonUserCode()]
			public void RemoveSeznamNepouzitychRow(SeznamNepouzitychRow row) {
				this.Rows.Remove(row);
            }

            #endregion // RemoveRow methods

			[DebuggerNonUserCode()]
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
				XmlSchemaComplexType type = new XmlSchemaComplexType();
				XmlSchemaSequence sequence = new XmlSchemaSequence();
				GGinsesuNepouziteDataSet ds = new GGinsesuNepouziteDataSet();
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
				attribute2.FixedValue = "SeznamNepouzitychDataTable";
				type.Attributes.Add(attribute2);
				type.Particle = sequence;
				XmlSchema dsSchema = ds.GetSchemaSerializable();
				if (xs.Contains(dsSchema.TargetNamespace)) {
					MemoryStream s1 = new MemoryStream();
					MemoryStream s2 = new MemoryStream();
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
            
			#region Event Wrappers
        
            [field: NonSerializedAttribute()]
			public event SeznamNepouzitychRowChangeEventHandler SeznamNepouzitychRowChanging;
			
			[field: NonSerializedAttribute()]
			public event SeznamNepouzitychRowChangeEventHandler SeznamNepouzitychRowChanged;
			
			[field: NonSerializedAttribute()]
			public event SeznamNepouzitychRowChangeEventHandler SeznamNepouzitychRowDeleting;
			
			[field: NonSerializedAttribute()]
			public event SeznamNepouzitychRowChangeEventHandler SeznamNepouzitychRowDeleted;
			#endregion // Event Wrappers

            #region Rows Collection
            public GDataRowCollection<SeznamNepouzitychRow> Rows {
                get {
                    return new GDataRowCollection<SeznamNepouzitychRow>(base.Rows);
                }
            }
            #endregion        
        
            [DebuggerNonUserCode()]
            public  SeznamNepouzitychRow this[int index] {
                get {
                    return ((SeznamNepouzitychRow)(this.Rows[index]));
                }
            }
            #region NEW AddNewRow
        
			[DebuggerNonUserCode()]
			public SeznamNepouzitychRow AddSeznamNepouzitychRow(GString ixs_esu, GInt16 typ_ag, GString zkr_ag, 
                GInt16 aktivita, GInt16 ur_pri, GString ur_pri_txt, GString typ_duv_del_txt, 
                GString dat_mpd, GDateTime dat_zmena, GString zmenu_prov, GString zmenu_prov_nazev_rf, 
                GString revize, GString esu_txt, GInt16 m_vyber, GString m_err, GString typ_esu_txt, 
                GInt32 pocet_id_int, GInt32 pocet_ext_uz)
            {
                SeznamNepouzitychRow row = ((SeznamNepouzitychRow)(this.NewRow()));
				object[] objs = new object[] {
                    (ixs_esu != null)?ixs_esu.DbValue:null,
                    (typ_ag != null)?typ_ag.DbValue:null,
                    (zkr_ag != null)?zkr_ag.DbValue:null,
                    (aktivita != null)?aktivita.DbValue:null,
                    (ur_pri != null)?ur_pri.DbValue:null,
                    (ur_pri_txt != null)?ur_pri_txt.DbValue:null,
                    (typ_duv_del_txt != null)?typ_duv_del_txt.DbValue:null,
                    (dat_mpd != null)?dat_mpd.DbValue:null,
                    (dat_zmena != null)?dat_zmena.DbValue:null,
                    (zmenu_prov != null)?zmenu_prov.DbValue:null,
                    (zmenu_prov_nazev_rf != null)?zmenu_prov_nazev_rf.DbValue:null,
                    (revize != null)?revize.DbValue:null,
                    (esu_txt != null)?esu_txt.DbValue:null,
                    (m_vyber != null)?m_vyber.DbValue:null,
                    (m_err != null)?m_err.DbValue:null,
                    (typ_esu_txt != null)?typ_esu_txt.DbValue:null,
                    (pocet_id_int != null)?pocet_id_int.DbValue:null,
                    (pocet_ext_uz != null)?pocet_ext_uz.DbValue:null
                };
				row.ItemArray = objs;
				this.Rows.Add(row);
				return row;
			}

			[DebuggerNonUserCode()]
			public SeznamNepouzitychRow AddSeznamNepouzitychRow() 
            {
				SeznamNepouzitychRow row = ((SeznamNepouzitychRow)(this.NewRow()));
				this.Rows.Add(row);
				return row;
			}

			#endregion        
			#region Generic IEnumerable<SeznamNepouzitychRow>
			public virtual IEnumerator<SeznamNepouzitychRow> GetEnumerator() {
				return Rows.GetEnumerator();
			}
			#endregion
		}
        #endregion // the TypedTableSeznamNepouzitych class

        #region the TypedTableSeznamNepouzitychRow class
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
        [GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamNepouzitychRow : GDataRow, GDataSetGenerator478 
        {
            #region Private Properties
			private SeznamNepouzitychDataTable tableSeznamNepouzitych;
            #endregion // Private Properties
            
            #region Constructors
            [DebuggerNonUserCode()]
			internal SeznamNepouzitychRow(DataRowBuilder rb) : 
                    base(rb) {
				this.tableSeznamNepouzitych = (SeznamNepouzitychDataTable)this.Table;
			}
            #endregion // Constructors
            #region Properties
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixs_esu {
				set {
                    object TempValue = base[this.tableSeznamNepouzitych.ixs_esuColumn];
                    if (value == null || value.IsNull)
                    {
                        if (TempValue != System.DBNull.Value)
                        {
                            base[this.tableSeznamNepouzitych.ixs_esuColumn] = System.DBNull.Value;
                        }
                       return;
                    }
                    else 
                    {
                        if (TempValue.GetType() != typeof(string) || (((string)value.BaseValue) != ((string)(TempValue))))
                        {
                            base[this.tableSeznamNepouzitych.ixs_esuColumn] = value.BaseValue;
                        }
                       return;
                    }
                }
                get{
			        return GString.Parse(base[this.tableSeznamNepouzitych.ixs_esuColumn],
                         (ushort)this.tableSeznamNepouzitych.ixs_esuColumn.MaxLength, true);
                        }
            }

            [DebuggerNonUserCode()]
            public GInt16 typ_ag {
				set {
                    object TempValue = base[this.tableSeznamNepouzitych.typ_agColumn];
                    if (value == null || value.IsNull)
                    {
                        if (TempValue != System.DBNull.Value)
                        {
                            base[this.tableSeznamNepouzitych.typ_agColumn] = System.DBNull.Value;
                        }
                       return;
                    }
                    else 
                    {
                        if (TempValue.GetType() != typeof(short) || (((short)value.BaseValue) != ((short)(TempValue))))
                        {
                            base[this.tableSeznamNepouzitych.typ_agColumn] = value.BaseValue;
                        }
                       return;
                    }
                }
                get{
			        return GInt16.Parse(base[this.tableSeznamNepouzitych.typ_agColumn]);
                        }
            }

            [DebuggerNonUserCode()]
            [GLength(3, 0)]
            public GString zkr_ag {
				set {
                    object TempValue = base[this.tableSeznamNepouzitych.zkr_agColumn];
                    if (value == null || value.IsNull)
                    {
                        if (TempValue != System.DBNull.Value)
                        {
                            base[this.tableSeznamNepouzitych.zkr_agColumn] = System.DBNull.Value;
                        }
                       return;
                    }
                    else 
                    {
                        if (TempValue.GetType() != typeof(string) || (((string)value.BaseValue) != ((string)(TempValue))))
                        {
                            base[this.tableSeznamNepouzitych.zkr_agColumn] = value.BaseValue;
                        }
                       return;
                    }
                }
                get{
			        return GString.Parse(base[this.tableSeznamNepouzitych.zkr_agColumn],
                         (ushort)this.tableSeznamNepouzitych.zkr_agColumn.MaxLength, true);
                        }
            }

            [DebuggerNonUserCode()]
            public GInt16 aktivita {
				set {
                    object TempValue = base[this.tableSeznamNepouzitych.aktivitaColumn];
                    if (value == null || value.IsNull)
                    {
                        if (TempValue != System.DBNull.Value)
                        {
                            base[this.tableSeznamNepouzitych.aktivitaColumn] = System.DBNull.Value;
                        }
                       return;
                    }
                    else 
                    {
                        if (TempValue.GetType() != typeof(short) || (((short)value.BaseValue) != ((short)(TempValue))))
                        {
                            base[this.tableSeznamNepouzitych.aktivitaColumn] = value.BaseValue;
                        }
                       return;
                    }
                }
                get{
			        return GInt16.Parse(base[this.tableSeznamNepouzitych.aktivitaColumn]);
                        }
            }

            [DebuggerNonUserCode()]
            public GInt16 ur_pri {
				set {
                    object TempValue = base[this.tableSeznamNepouzitych.ur_priColumn];
                    if (value == null || value.IsNull)
                    {
                        if (TempValue != System.DBNull.Value)
                        {
                            base[this.tableSeznamNepouzitych.ur_priColumn] = System.DBNull.Value;
                        }
                       return;
                    }
                    else 
                    {
                        if (TempValue.GetType() != typeof(short) || (((short)value.BaseValue) != ((short)(TempValue))))
                        {
                            base[this.tableSeznamNepouzitych.ur_priColumn] = value.BaseValue;
                        }
                       return;
                    }
                }
                get{
			        return GInt16.Parse(base[this.tableSeznamNepouzitych.ur_priColumn]);
                        }
            }

            [DebuggerNonUserCode()]
            public GString ur_pri_txt {
				set {
                    object TempValue = base[this.tableSeznamNepouzitych.ur_pri_txtColumn];
                    if (value == null || value.IsNull)
                    {
                        if (TempValue != System.DBNull.Value)
                        {
                            base[this.tableSeznamNepouzitych.ur_pri_txtColumn] = System.DBNull.Value;
                        }
                       return;
                    }
                    else 
                    {
                        if (TempValue.GetType() != typeof(string) || (((string)value.BaseValue) != ((string)(TempValue))))
                        {
                            base[this.tableSeznamNepouzitych.ur_pri_txtColumn] = value.BaseValue;
                        }
                       return;
                    }
                }
                get{
			        return GString.Parse(base[this.tableSeznamNepouzitych.ur_pri_txtColumn],
                         (ushort)this.tableSeznamNepouzitych.ur_pri_txtColumn.MaxLength, true);
                        }
            }

            [DebuggerNonUserCode()]
            public GString typ_duv_del_txt {
				set {
                    object TempValue = base[this.tableSeznamNepouzitych.typ_duv_del_txtColumn];
                    if (value == null || value.IsNull)
                    {
                        if (TempValue != System.DBNull.Value)
                        {
                            base[this.tableSeznamNepouzitych.typ_duv_del_txtColumn] = System.DBNull.Value;
                        }
                       return;
                    }
                    else 
                    {
                        if (TempValue.GetType() != typeof(string) || (((string)value.BaseValue) != ((string)(TempValue))))
                        {
                            base[this.tableSeznamNepouzitych.typ_duv_del_txtColumn] = value.BaseValue;
                        }
                       return;
                    }
                }
                get{
			        return GString.Parse(base[this.tableSeznamNepouzitych.typ_duv_del_txtColumn],
                         (ushort)this.tableSeznamNepouzitych.typ_duv_del_txtColumn.MaxLength, true);
                        }
            }

            [DebuggerNonUserCode()]
            public GString dat_mpd {
				set {
                    object TempValue = base[this.tableSeznamNepouzitych.dat_mpdColumn];
                    if (value == null || value.IsNull)
                    {
                        if (TempValue != System.DBNull.Value)
                        {
                            base[this.tableSeznamNepouzitych.dat_mpdColumn] = System.DBNull.Value;
                        }
                       return;
                    }
                    else 
                    {
                        if (TempValue.GetType() != typeof(string) || (((string)value.BaseValue) != ((string)(TempValue))))
                        {
                            base[this.tableSeznamNepouzitych.dat_mpdColumn] = value.BaseValue;
                        }
                       return;
                    }
                }
                get{
			        return GString.Parse(base[this.tableSeznamNepouzitych.dat_mpdColumn],
                         (ushort)this.tableSeznamNepouzitych.dat_mpdColumn.MaxLength, true);
                        }
            }

            [DebuggerNonUserCode()]
            public GDateTime dat_zmena {
				set {
                    object TempValue = base[this.tableSeznamNepouzitych.dat_zmenaColumn];
                    if (value == null || value.IsNull)
                    {
                        if (TempValue != System.DBNull.Value)
                        {
                            base[this.tableSeznamNepouzitych.dat_zmenaColumn] = System.DBNull.Value;
                        }
                       return;
                    }
                    else 
                    {
                        if (TempValue.GetType() != typeof(DateTime) || (((DateTime)value.BaseValue) != ((DateTime)(TempValue))))
                        {
                            base[this.tableSeznamNepouzitych.dat_zmenaColumn] = value.BaseValue;
                        }
                       return;
                    }
                }
                get{
			        return GDateTime.Parse(base[this.tableSeznamNepouzitych.dat_zmenaColumn]);
                        }
            }

            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString zmenu_prov {
				set {
                    object TempValue = base[this.tableSeznamNepouzitych.zmenu_provColumn];
                    if (value == null || value.IsNull)
                    {
                        if (TempValue != System.DBNull.Value)
                        {
                            base[this.tableSeznamNepouzitych.zmenu_provColumn] = System.DBNull.Value;
                        }
                       return;
                    }
                    else 
                    {
                        if (TempValue.GetType() != typeof(string) || (((string)value.BaseValue) != ((string)(TempValue))))
                        {
                            base[this.tableSeznamNepouzitych.zmenu_provColumn] = value.BaseValue;
                        }
                       return;
                    }
                }
                get{
			        return GString.Parse(base[this.tableSeznamNepouzitych.zmenu_provColumn],
                         (ushort)this.tableSeznamNepouzitych.zmenu_provColumn.MaxLength, true);
                        }
            }

            [DebuggerNonUserCode()]
            [GLength(50, 0)]
            public GString zmenu_prov_nazev_rf {
				set {
                    object TempValue = base[this.tableSeznamNepouzitych.zmenu_prov_nazev_rfColumn];
                    if (value == null || value.IsNull)
                    {
                        if (TempValue != System.DBNull.Value)
                        {
                            base[this.tableSeznamNepouzitych.zmenu_prov_nazev_rfColumn] = System.DBNull.Value;
                        }
                       return;
                    }
                    else 
                    {
                        if (TempValue.GetType() != typeof(string) || (((string)value.BaseValue) != ((string)(TempValue))))
                        {
                            base[this.tableSeznamNepouzitych.zmenu_prov_nazev_rfColumn] = value.BaseValue;
                        }
                       return;
                    }
                }
                get{
			        return GString.Parse(base[this.tableSeznamNepouzitych.zmenu_prov_nazev_rfColumn],
                         (ushort)this.tableSeznamNepouzitych.zmenu_prov_nazev_rfColumn.MaxLength, true);
                        }
            }

            [DebuggerNonUserCode()]
            public GString revize {
				set {
                    object TempValue = base[this.tableSeznamNepouzitych.revizeColumn];
                    if (value == null || value.IsNull)
                    {
                        if (TempValue != System.DBNull.Value)
                        {
                            base[this.tableSeznamNepouzitych.revizeColumn] = System.DBNull.Value;
                        }
                       return;
                    }
                    else 
                    {
                        if (TempValue.GetType() != typeof(string) || (((string)value.BaseValue) != ((string)(TempValue))))
                        {
                            base[this.tableSeznamNepouzitych.revizeColumn] = value.BaseValue;
                        }
                       return;
                    }
                }
                get{
			        return GString.Parse(base[this.tableSeznamNepouzitych.revizeColumn],
                         (ushort)this.tableSeznamNepouzitych.revizeColumn.MaxLength, true);
                        }
            }

            [DebuggerNonUserCode()]
            [GLength(254, 0)]
            public GString esu_txt {
				set {
                    object TempValue = base[this.tableSeznamNepouzitych.esu_txtColumn];
                    if (value == null || value.IsNull)
                    {
                        if (TempValue != System.DBNull.Value)
                        {
                            base[this.tableSeznamNepouzitych.esu_txtColumn] = System.DBNull.Value;
                        }
                       return;
                    }
                    else 
                    {
                        if (TempValue.GetType() != typeof(string) || (((string)value.BaseValue) != ((string)(TempValue))))
                        {
                            base[this.tableSeznamNepouzitych.esu_txtColumn] = value.BaseValue;
                        }
                       return;
                    }
                }
                get{
			        return GString.Parse(base[this.tableSeznamNepouzitych.esu_txtColumn],
                         (ushort)this.tableSeznamNepouzitych.esu_txtColumn.MaxLength, true);
                        }
            }

            [DebuggerNonUserCode()]
            public GInt16 m_vyber {
				set {
                    object TempValue = base[this.tableSeznamNepouzitych.m_vyberColumn];
                    if (value == null || value.IsNull)
                    {
                        if (TempValue != System.DBNull.Value)
                        {
                            base[this.tableSeznamNepouzitych.m_vyberColumn] = System.DBNull.Value;
                        }
                       return;
                    }
                    else 
                    {
                        if (TempValue.GetType() != typeof(short) || (((short)value.BaseValue) != ((short)(TempValue))))
                        {
                            base[this.tableSeznamNepouzitych.m_vyberColumn] = value.BaseValue;
                        }
                       return;
                    }
                }
                get{
			        return GInt16.Parse(base[this.tableSeznamNepouzitych.m_vyberColumn]);
                        }
            }

            [DebuggerNonUserCode()]
            public GString m_err {
				set {
                    object TempValue = base[this.tableSeznamNepouzitych.m_errColumn];
                    if (value == null || value.IsNull)
                    {
                        if (TempValue != System.DBNull.Value)
                        {
                            base[this.tableSeznamNepouzitych.m_errColumn] = System.DBNull.Value;
                        }
                       return;
                    }
                    else 
                    {
                        if (TempValue.GetType() != typeof(string) || (((string)value.BaseValue) != ((string)(TempValue))))
                        {
                            base[this.tableSeznamNepouzitych.m_errColumn] = value.BaseValue;
                        }
                       return;
                    }
                }
                get{
			        return GString.Parse(base[this.tableSeznamNepouzitych.m_errColumn],
                         (ushort)this.tableSeznamNepouzitych.m_errColumn.MaxLength, true);
                        }
            }

            [DebuggerNonUserCode()]
            [GLength(50, 0)]
            public GString typ_esu_txt {
				set {
                    object TempValue = base[this.tableSeznamNepouzitych.typ_esu_txtColumn];
                    if (value == null || value.IsNull)
                    {
                        if (TempValue != System.DBNull.Value)
                        {
                            base[this.tableSeznamNepouzitych.typ_esu_txtColumn] = System.DBNull.Value;
                        }
                       return;
                    }
                    else 
                    {
                        if (TempValue.GetType() != typeof(string) || (((string)value.BaseValue) != ((string)(TempValue))))
                        {
                            base[this.tableSeznamNepouzitych.typ_esu_txtColumn] = value.BaseValue;
                        }
                       return;
                    }
                }
                get{
			        return GString.Parse(base[this.tableSeznamNepouzitych.typ_esu_txtColumn],
                         (ushort)this.tableSeznamNepouzitych.typ_esu_txtColumn.MaxLength, true);
                        }
            }
			
            [DebuggerNonUserCode()]
            public GInt32 pocet_id_int {
				set {
                    object TempValue = base[this.tableSeznamNepouzitych.pocet_id_intColumn];
                    if (value == null || value.IsNull)
                    {
                        if (TempValue != System.DBNull.Value)
                        {
                            base[this.tableSeznamNepouzitych.pocet_id_intColumn] = System.DBNull.Value;
                        }
                       return;
                    }
                    else 
                    {
                        if (TempValue.GetType() != typeof(int) || (((int)value.BaseValue) != ((int)(TempValue))))
                        {
                            base[this.tableSeznamNepouzitych.pocet_id_intColumn] = value.BaseValue;
                        }
                       return;
                    }
                }
                get{
			        return GInt32.Parse(base[this.tableSeznamNepouzitych.pocet_id_intColumn]);
                        }
            }
			
            [DebuggerNonUserCode()]
            public GInt32 pocet_ext_uz {
				set {
                    object TempValue = base[this.tableSeznamNepouzitych.pocet_ext_uzColumn];
                    if (value == null || value.IsNull)
                    {
                        if (TempValue != System.DBNull.Value)
                        {
                            base[this.tableSeznamNepouzitych.pocet_ext_uzColumn] = System.DBNull.Value;
                        }
                       return;
                    }
                    else 
                    {
                        if (TempValue.GetType() != typeof(int) || (((int)value.BaseValue) != ((int)(TempValue))))
                        {
                            base[this.tableSeznamNepouzitych.pocet_ext_uzColumn] = value.BaseValue;
                        }
                       return;
                    }
                }
                get{
			        return GInt32.Parse(base[this.tableSeznamNepouzitych.pocet_ext_uzColumn]);
                        }
            }			
            #endregion // Properties
        }
        #endregion // the TypedTableSeznamNepouzitychRow class

		#region the SeznamNepouzitychRowChangeEvent class
        [GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamNepouzitychRowChangeEvent : EventArgs, GDataSetGenerator478 
        {
            private SeznamNepouzitychRow eventRow;
			private DataRowAction eventAction;
			
            [DebuggerNonUserCode()]
            public SeznamNepouzitychRowChangeEvent(SeznamNepouzitychRow row, DataRowAction action) 
            {
				this.eventRow = row;
				this.eventAction = action;
			}
			
            [DebuggerNonUserCode()]
            public SeznamNepouzitychRow Row {
				get {
					return this.eventRow;
				}
			}
			
            [DebuggerNonUserCode()]
            public DataRowAction Action {
				get {
					return this.eventAction;
				}
            }
        }
        #endregion // the SeznamNepouzitychRowChangeEvent class

        [GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamNepouzitychRowChangeEventHandler(object sender, SeznamNepouzitychRowChangeEvent e);
    	#endregion // the DataSet class

    }
}
