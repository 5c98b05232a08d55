using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Collections;
using System.CodeDom.Compiler;
using Telvovio.General;

namespace Telvovio.Spi.Interface {

	/// <summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>

	[GeneratedCode("GDataSetGenerator478", "525.10.0.0")]
	[Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.ComponentModel.ToolboxItem(true)]
	[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
	[global::System.Xml.Serialization.XmlRootAttribute("GSpitskeDataSet")]
	[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
	public class GSpitskeDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {

		[GeneratedCode("GDataSetGenerator478", "525.10.0.0")]
		public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);

		private SeznamDataTable tableSeznam;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public SeznamDataTable Seznam {
			get {
				return this.tableSeznam;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[global::System.ComponentModel.Browsable(true)]
		public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
			get {
				return this._schemaSerializationMode;
			}
			set {
				this._schemaSerializationMode = value;
			}
		}

		global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

		[global::System.Diagnostics.DebuggerNonUserCode]
		public GSpitskeDataSet() {
			this.BeginInit();
			this.InitClass();
			global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			((global::System.Data.DataSet)(this)).Tables.CollectionChanged += schemaChangedHandler;
			((global::System.Data.DataSet)(this)).Relations.CollectionChanged += schemaChangedHandler;
			this.EndInit();
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		protected GSpitskeDataSet(SerializationInfo info, StreamingContext context) : 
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
				if ((ds.Tables["Seznam"] != null)) {
					((global::System.Data.DataSet)(this)).Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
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

		[global::System.Diagnostics.DebuggerNonUserCode]
		protected override void InitializeDerivedDataSet() {
			this.BeginInit();
			this.InitClass();
			this.EndInit();
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public override global::System.Data.DataSet Clone() {
			GSpitskeDataSet cln = ((GSpitskeDataSet)(base.Clone()));
			cln.InitVars();
			cln.SchemaSerializationMode = this.SchemaSerializationMode;
			return cln;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		protected override bool ShouldSerializeTables() {
			return false;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		protected override bool ShouldSerializeRelations() {
			return false;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		protected override void ReadXmlSerializable(XmlReader reader) {
			if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
				this.Reset();
				global::System.Data.DataSet ds = new global::System.Data.DataSet();
				ds.ReadXml(reader);
				if ((ds.Tables["Seznam"] != null)) {
					((global::System.Data.DataSet)(this)).Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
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

		[global::System.Diagnostics.DebuggerNonUserCode]
		protected override XmlSchema GetSchemaSerializable() {
			global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
			this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
			stream.Position = 0;
			return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		internal void InitVars() {
			this.InitVars(true);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		protected virtual void InitVars(bool initTable) {
			this.tableSeznam = ((SeznamDataTable)(((global::System.Data.DataSet)(this)).Tables["Seznam"]));
			if ((initTable == true)) {
				if ((this.tableSeznam != null)) {
					this.tableSeznam.InitVars();
				}
			}
			this.UpdateFromNamespace(true);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		private void InitClass() {
			this.DataSetName = "GSpitskeDataSet";
			this.Prefix = "";
			this.Namespace = "http://data.example/TR/data/Spi.GSpiSpitske/1.0";
			this.Locale = new System.Globalization.CultureInfo("en-US");
			this.EnforceConstraints = false;
			this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
			this.tableSeznam = new SeznamDataTable();
			((global::System.Data.DataSet)(this)).Tables.Add(this.tableSeznam);
			this.m_ixsxme = "Spi.GSpiSpitske";
			this.m_xmeta_ver = 1;
			this.m_xmeta_subver = (ushort)(0);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		private bool ShouldSerializeSeznam() {
			return false;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
			if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
				this.InitVars();
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
			GSpitskeDataSet ds = new GSpitskeDataSet();
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			XmlSchemaAny any = new XmlSchemaAny();
			any.Namespace = ds.Namespace;
			sequence.Items.Add(any);
			type.Particle = sequence;
			XmlSchema dsSchema = ds.GetSchemaSerializable();
			if (xs.Contains(dsSchema.TargetNamespace)) {
				global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
				global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
				try {
					dsSchema.Write(s1);
					for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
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

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public DataTableCollection Tables {
			get {
				return ((global::System.Data.DataSet)(this)).Tables;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public DataRelationCollection Relations {
			get {
				return ((global::System.Data.DataSet)(this)).Relations;
			}
		}

		[GeneratedCode("GDataSetGenerator478", "525.10.0.0")]
		public enum ColSeznam {
			log_por_cislo = 0,
			ikc = 1,
			ixp = 2,
			por_cislo = 3,
			priz_spis = 4,
			typ_spis = 5,
			priz_zup = 6,
			stav_sul = 7,
			priz_vyp = 8,
			priz_skn = 9,
			nazev = 10,
			akt_znacka = 11,
			rok_spo_uda = 12,
			rok_skartace = 13,
			spis_pl = 14,
			spis_znak = 15,
			skar_znak = 16,
			skar_lhuta = 17,
			spz_nazev = 18,
			ixs_su_od = 19,
			ixs_zmp_od = 20,
			ixs_spi = 21,
			ixs_fun = 22,
			poz_skar = 23,
			dat_prij_spi = 24,
			dat_zmena = 25,
			s_fyz = 26,
			s_ele = 27,
			puv_skz = 28,
			priz_pos_na = 29,
			pos_na_txt = 30,
			od_txt = 31,
			su_od_txt = 32,
			su_od_txt_t = 33,
			fun_akt = 34,
			spi_zkratka = 35,
			typ_duv_del = 36,
			priz_neevid = 37,
			ixb_sip = 38,
			id_ext_arch = 39,
			dat_uzav = 40,
			stav_ext_arch = 41,
			stav_ext_txt = 42,
			ixs_zup = 43,
			pocet_pis_z = 44,
			pocet_j_z = 45,
			ixs_ulm_z = 46,
			nazev_z = 47,
			popis_z = 48,
			znacka_zup = 49,
			rok_spo_uda_z = 50,
			rok_skartace_z = 51,
			stav_sul_z = 52,
			priz_vyp_z = 53,
			priz_skn_z = 54,
			kod_tyz_z = 55,
			spis_pl_z = 56,
			spis_znak_z = 57,
			skar_znak_z = 58,
			skar_lhuta_z = 59,
			spz_nazev_z = 60,
			bm_z = 61,
			bm_pos_z = 62,
			umisteni_z = 63,
			ixs_su_od_z = 64,
			ixs_zmp_od_z = 65,
			ixs_spi_do_z = 66,
			ixs_fun_do_z = 67,
			ixs_spi_akt_z = 68,
			ixs_fun_akt_z = 69,
			poz_skar_z = 70,
			dat_skar_z = 71,
			dat_vzniku_z = 72,
			dat_uloz_spi_z = 73,
			dat_zmena_z = 74,
			s_fyz_z = 75,
			s_ele_z = 76,
			puv_skz_z = 77,
			priz_pos_na_z = 78,
			pos_na_txt_z = 79,
			od_txt_z = 80,
			su_od_txt_z = 81,
			su_od_txt_t_z = 82,
			fun_akt_z = 83,
			spi_zkratka_z = 84,
			poznamka_z = 85,
			prevzal_txt = 86,
			prevzato_od_txt = 87,
			prevzato_od_su_txt = 88,
			poc_krabic_z = 89,
			rok_od_z = 90,
			rok_do_z = 91,
			m_tisk = 92,
			m_zup = 93,
			m_vyber = 94,
			priz_pos_na_txt = 95,
			doctype_bitmap = 96,
			typ_entity_ico = 97,
			pozice_spis_ico = 98,
			stav_sip = 99,
			dat_gen_sip = 100,
			m_err = 101,
			ixs_vsk = 102,
			ixs_vsk_z = 103,
			rok_uzav_add = 104,
			IDPrimaryKeyGriduGenerated = 105,
			typ_ag = 106,
		}

		/// <summary>
		///Represents the strongly named DataTable class.
		///</summary>
		[GeneratedCode("GDataSetGenerator478", "525.10.0.0")]
		[Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public class SeznamDataTable : global::System.Data.DataTable, System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {

			private global::System.Data.DataColumn columnlog_por_cislo;

			private global::System.Data.DataColumn columnikc;

			private global::System.Data.DataColumn columnixp;

			private global::System.Data.DataColumn columnpor_cislo;

			private global::System.Data.DataColumn columnpriz_spis;

			private global::System.Data.DataColumn columntyp_spis;

			private global::System.Data.DataColumn columnpriz_zup;

			private global::System.Data.DataColumn columnstav_sul;

			private global::System.Data.DataColumn columnpriz_vyp;

			private global::System.Data.DataColumn columnpriz_skn;

			private global::System.Data.DataColumn columnnazev;

			private global::System.Data.DataColumn columnakt_znacka;

			private global::System.Data.DataColumn columnrok_spo_uda;

			private global::System.Data.DataColumn columnrok_skartace;

			private global::System.Data.DataColumn columnspis_pl;

			private global::System.Data.DataColumn columnspis_znak;

			private global::System.Data.DataColumn columnskar_znak;

			private global::System.Data.DataColumn columnskar_lhuta;

			private global::System.Data.DataColumn columnspz_nazev;

			private global::System.Data.DataColumn columnixs_su_od;

			private global::System.Data.DataColumn columnixs_zmp_od;

			private global::System.Data.DataColumn columnixs_spi;

			private global::System.Data.DataColumn columnixs_fun;

			private global::System.Data.DataColumn columnpoz_skar;

			private global::System.Data.DataColumn columndat_prij_spi;

			private global::System.Data.DataColumn columndat_zmena;

			private global::System.Data.DataColumn columns_fyz;

			private global::System.Data.DataColumn columns_ele;

			private global::System.Data.DataColumn columnpuv_skz;

			private global::System.Data.DataColumn columnpriz_pos_na;

			private global::System.Data.DataColumn columnpos_na_txt;

			private global::System.Data.DataColumn columnod_txt;

			private global::System.Data.DataColumn columnsu_od_txt;

			private global::System.Data.DataColumn columnsu_od_txt_t;

			private global::System.Data.DataColumn columnfun_akt;

			private global::System.Data.DataColumn columnspi_zkratka;

			private global::System.Data.DataColumn columntyp_duv_del;

			private global::System.Data.DataColumn columnpriz_neevid;

			private global::System.Data.DataColumn columnixb_sip;

			private global::System.Data.DataColumn columnid_ext_arch;

			private global::System.Data.DataColumn columndat_uzav;

			private global::System.Data.DataColumn columnstav_ext_arch;

			private global::System.Data.DataColumn columnstav_ext_txt;

			private global::System.Data.DataColumn columnixs_zup;

			private global::System.Data.DataColumn columnpocet_pis_z;

			private global::System.Data.DataColumn columnpocet_j_z;

			private global::System.Data.DataColumn columnixs_ulm_z;

			private global::System.Data.DataColumn columnnazev_z;

			private global::System.Data.DataColumn columnpopis_z;

			private global::System.Data.DataColumn columnznacka_zup;

			private global::System.Data.DataColumn columnrok_spo_uda_z;

			private global::System.Data.DataColumn columnrok_skartace_z;

			private global::System.Data.DataColumn columnstav_sul_z;

			private global::System.Data.DataColumn columnpriz_vyp_z;

			private global::System.Data.DataColumn columnpriz_skn_z;

			private global::System.Data.DataColumn columnkod_tyz_z;

			private global::System.Data.DataColumn columnspis_pl_z;

			private global::System.Data.DataColumn columnspis_znak_z;

			private global::System.Data.DataColumn columnskar_znak_z;

			private global::System.Data.DataColumn columnskar_lhuta_z;

			private global::System.Data.DataColumn columnspz_nazev_z;

			private global::System.Data.DataColumn columnbm_z;

			private global::System.Data.DataColumn columnbm_pos_z;

			private global::System.Data.DataColumn columnumisteni_z;

			private global::System.Data.DataColumn columnixs_su_od_z;

			private global::System.Data.DataColumn columnixs_zmp_od_z;

			private global::System.Data.DataColumn columnixs_spi_do_z;

			private global::System.Data.DataColumn columnixs_fun_do_z;

			private global::System.Data.DataColumn columnixs_spi_akt_z;

			private global::System.Data.DataColumn columnixs_fun_akt_z;

			private global::System.Data.DataColumn columnpoz_skar_z;

			private global::System.Data.DataColumn columndat_skar_z;

			private global::System.Data.DataColumn columndat_vzniku_z;

			private global::System.Data.DataColumn columndat_uloz_spi_z;

			private global::System.Data.DataColumn columndat_zmena_z;

			private global::System.Data.DataColumn columns_fyz_z;

			private global::System.Data.DataColumn columns_ele_z;

			private global::System.Data.DataColumn columnpuv_skz_z;

			private global::System.Data.DataColumn columnpriz_pos_na_z;

			private global::System.Data.DataColumn columnpos_na_txt_z;

			private global::System.Data.DataColumn columnod_txt_z;

			private global::System.Data.DataColumn columnsu_od_txt_z;

			private global::System.Data.DataColumn columnsu_od_txt_t_z;

			private global::System.Data.DataColumn columnfun_akt_z;

			private global::System.Data.DataColumn columnspi_zkratka_z;

			private global::System.Data.DataColumn columnpoznamka_z;

			private global::System.Data.DataColumn columnprevzal_txt;

			private global::System.Data.DataColumn columnprevzato_od_txt;

			private global::System.Data.DataColumn columnprevzato_od_su_txt;

			private global::System.Data.DataColumn columnpoc_krabic_z;

			private global::System.Data.DataColumn columnrok_od_z;

			private global::System.Data.DataColumn columnrok_do_z;

			private global::System.Data.DataColumn columnm_tisk;

			private global::System.Data.DataColumn columnm_zup;

			private global::System.Data.DataColumn columnm_vyber;

			private global::System.Data.DataColumn columnpriz_pos_na_txt;

			private global::System.Data.DataColumn columndoctype_bitmap;

			private global::System.Data.DataColumn columntyp_entity_ico;

			private global::System.Data.DataColumn columnpozice_spis_ico;

			private global::System.Data.DataColumn columnstav_sip;

			private global::System.Data.DataColumn columndat_gen_sip;

			private global::System.Data.DataColumn columnm_err;

			private global::System.Data.DataColumn columnixs_vsk;

			private global::System.Data.DataColumn columnixs_vsk_z;

			private global::System.Data.DataColumn columnrok_uzav_add;

			private global::System.Data.DataColumn columnIDPrimaryKeyGriduGenerated;
			
			private global::System.Data.DataColumn columntyp_ag;

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn log_por_cisloColumn {
				get {
					return this.columnlog_por_cislo;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn ikcColumn {
				get {
					return this.columnikc;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn ixpColumn {
				get {
					return this.columnixp;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn por_cisloColumn {
				get {
					return this.columnpor_cislo;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn priz_spisColumn {
				get {
					return this.columnpriz_spis;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn typ_spisColumn {
				get {
					return this.columntyp_spis;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn priz_zupColumn {
				get {
					return this.columnpriz_zup;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn stav_sulColumn {
				get {
					return this.columnstav_sul;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn priz_vypColumn {
				get {
					return this.columnpriz_vyp;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn priz_sknColumn {
				get {
					return this.columnpriz_skn;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn nazevColumn {
				get {
					return this.columnnazev;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn akt_znackaColumn {
				get {
					return this.columnakt_znacka;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn rok_spo_udaColumn {
				get {
					return this.columnrok_spo_uda;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn rok_skartaceColumn {
				get {
					return this.columnrok_skartace;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn spis_plColumn {
				get {
					return this.columnspis_pl;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn spis_znakColumn {
				get {
					return this.columnspis_znak;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn skar_znakColumn {
				get {
					return this.columnskar_znak;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn skar_lhutaColumn {
				get {
					return this.columnskar_lhuta;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn spz_nazevColumn {
				get {
					return this.columnspz_nazev;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn ixs_su_odColumn {
				get {
					return this.columnixs_su_od;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn ixs_zmp_odColumn {
				get {
					return this.columnixs_zmp_od;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn ixs_spiColumn {
				get {
					return this.columnixs_spi;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn ixs_funColumn {
				get {
					return this.columnixs_fun;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn poz_skarColumn {
				get {
					return this.columnpoz_skar;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn dat_prij_spiColumn {
				get {
					return this.columndat_prij_spi;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn dat_zmenaColumn {
				get {
					return this.columndat_zmena;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn s_fyzColumn {
				get {
					return this.columns_fyz;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn s_eleColumn {
				get {
					return this.columns_ele;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn puv_skzColumn {
				get {
					return this.columnpuv_skz;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn priz_pos_naColumn {
				get {
					return this.columnpriz_pos_na;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn pos_na_txtColumn {
				get {
					return this.columnpos_na_txt;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn od_txtColumn {
				get {
					return this.columnod_txt;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn su_od_txtColumn {
				get {
					return this.columnsu_od_txt;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn su_od_txt_tColumn {
				get {
					return this.columnsu_od_txt_t;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn fun_aktColumn {
				get {
					return this.columnfun_akt;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn spi_zkratkaColumn {
				get {
					return this.columnspi_zkratka;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn typ_duv_delColumn {
				get {
					return this.columntyp_duv_del;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn priz_neevidColumn {
				get {
					return this.columnpriz_neevid;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn ixb_sipColumn {
				get {
					return this.columnixb_sip;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn id_ext_archColumn {
				get {
					return this.columnid_ext_arch;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn dat_uzavColumn {
				get {
					return this.columndat_uzav;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn stav_ext_archColumn {
				get {
					return this.columnstav_ext_arch;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn stav_ext_txtColumn {
				get {
					return this.columnstav_ext_txt;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn ixs_zupColumn {
				get {
					return this.columnixs_zup;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn pocet_pis_zColumn {
				get {
					return this.columnpocet_pis_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn pocet_j_zColumn {
				get {
					return this.columnpocet_j_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn ixs_ulm_zColumn {
				get {
					return this.columnixs_ulm_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn nazev_zColumn {
				get {
					return this.columnnazev_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn popis_zColumn {
				get {
					return this.columnpopis_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn znacka_zupColumn {
				get {
					return this.columnznacka_zup;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn rok_spo_uda_zColumn {
				get {
					return this.columnrok_spo_uda_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn rok_skartace_zColumn {
				get {
					return this.columnrok_skartace_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn stav_sul_zColumn {
				get {
					return this.columnstav_sul_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn priz_vyp_zColumn {
				get {
					return this.columnpriz_vyp_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn priz_skn_zColumn {
				get {
					return this.columnpriz_skn_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn kod_tyz_zColumn {
				get {
					return this.columnkod_tyz_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn spis_pl_zColumn {
				get {
					return this.columnspis_pl_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn spis_znak_zColumn {
				get {
					return this.columnspis_znak_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn skar_znak_zColumn {
				get {
					return this.columnskar_znak_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn skar_lhuta_zColumn {
				get {
					return this.columnskar_lhuta_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn spz_nazev_zColumn {
				get {
					return this.columnspz_nazev_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn bm_zColumn {
				get {
					return this.columnbm_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn bm_pos_zColumn {
				get {
					return this.columnbm_pos_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn umisteni_zColumn {
				get {
					return this.columnumisteni_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn ixs_su_od_zColumn {
				get {
					return this.columnixs_su_od_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn ixs_zmp_od_zColumn {
				get {
					return this.columnixs_zmp_od_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn ixs_spi_do_zColumn {
				get {
					return this.columnixs_spi_do_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn ixs_fun_do_zColumn {
				get {
					return this.columnixs_fun_do_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn ixs_spi_akt_zColumn {
				get {
					return this.columnixs_spi_akt_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn ixs_fun_akt_zColumn {
				get {
					return this.columnixs_fun_akt_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn poz_skar_zColumn {
				get {
					return this.columnpoz_skar_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn dat_skar_zColumn {
				get {
					return this.columndat_skar_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn dat_vzniku_zColumn {
				get {
					return this.columndat_vzniku_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn dat_uloz_spi_zColumn {
				get {
					return this.columndat_uloz_spi_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn dat_zmena_zColumn {
				get {
					return this.columndat_zmena_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn s_fyz_zColumn {
				get {
					return this.columns_fyz_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn s_ele_zColumn {
				get {
					return this.columns_ele_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn puv_skz_zColumn {
				get {
					return this.columnpuv_skz_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn priz_pos_na_zColumn {
				get {
					return this.columnpriz_pos_na_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn pos_na_txt_zColumn {
				get {
					return this.columnpos_na_txt_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn od_txt_zColumn {
				get {
					return this.columnod_txt_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn su_od_txt_zColumn {
				get {
					return this.columnsu_od_txt_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn su_od_txt_t_zColumn {
				get {
					return this.columnsu_od_txt_t_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn fun_akt_zColumn {
				get {
					return this.columnfun_akt_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn spi_zkratka_zColumn {
				get {
					return this.columnspi_zkratka_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn poznamka_zColumn {
				get {
					return this.columnpoznamka_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn prevzal_txtColumn {
				get {
					return this.columnprevzal_txt;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn prevzato_od_txtColumn {
				get {
					return this.columnprevzato_od_txt;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn prevzato_od_su_txtColumn {
				get {
					return this.columnprevzato_od_su_txt;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn poc_krabic_zColumn {
				get {
					return this.columnpoc_krabic_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn rok_od_zColumn {
				get {
					return this.columnrok_od_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn rok_do_zColumn {
				get {
					return this.columnrok_do_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn m_tiskColumn {
				get {
					return this.columnm_tisk;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn m_zupColumn {
				get {
					return this.columnm_zup;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn m_vyberColumn {
				get {
					return this.columnm_vyber;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn priz_pos_na_txtColumn {
				get {
					return this.columnpriz_pos_na_txt;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn doctype_bitmapColumn {
				get {
					return this.columndoctype_bitmap;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn typ_entity_icoColumn {
				get {
					return this.columntyp_entity_ico;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn pozice_spis_icoColumn {
				get {
					return this.columnpozice_spis_ico;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn stav_sipColumn {
				get {
					return this.columnstav_sip;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn dat_gen_sipColumn {
				get {
					return this.columndat_gen_sip;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn m_errColumn {
				get {
					return this.columnm_err;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn ixs_vskColumn {
				get {
					return this.columnixs_vsk;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn ixs_vsk_zColumn {
				get {
					return this.columnixs_vsk_z;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn rok_uzav_addColumn {
				get {
					return this.columnrok_uzav_add;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn IDPrimaryKeyGriduGeneratedColumn {
				get {
					return this.columnIDPrimaryKeyGriduGenerated;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataColumn typ_agColumn {
				get {
					return this.columntyp_ag;
				}
			}

            /// <summary>
			/// Return the number of rows in the table
			/// </summary>
            [BrowsableAttribute(false)]
            [global::System.Diagnostics.DebuggerNonUserCode]
			public int Count {
						get {
                            return Rows.Count;
						}
			}
            
            /// <summary>
			/// Get typed SeznamRow on the specified indexes
			/// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
			public SeznamRow this[int index] {
                get{
				return (this.Rows[index]);
				}
            }

			public event SeznamRowChangeEventHandler SeznamRowChanging;

			public event SeznamRowChangeEventHandler SeznamRowChanged;

			public event SeznamRowChangeEventHandler SeznamRowDeleting;

			public event SeznamRowChangeEventHandler SeznamRowDeleted;

			
			[global::System.Diagnostics.DebuggerNonUserCode]
			public SeznamDataTable() {
				this.TableName = "Seznam";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode]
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
			
			[global::System.Diagnostics.DebuggerNonUserCode]
			protected SeznamDataTable(SerializationInfo info, StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public void AddSeznamRow(SeznamRow row) {
        		this.Rows.Add(row);
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public SeznamRow FindBylog_por_cisloikcixp(int log_por_cislo, long ikc, string ixp) {
				return ((SeznamRow)(this.Rows.Find(new object[] {
							log_por_cislo,
							ikc,
							ixp})));
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
				return this.Rows.GetEnumerator();
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public override global::System.Data.DataTable Clone() {
				SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			protected override global::System.Data.DataTable CreateInstance() {
				return new SeznamDataTable();
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			internal void InitVars() {
				this.columnlog_por_cislo = base.Columns["log_por_cislo"];
				this.columnikc = base.Columns["ikc"];
				this.columnixp = base.Columns["ixp"];
				this.columnpor_cislo = base.Columns["por_cislo"];
				this.columnpriz_spis = base.Columns["priz_spis"];
				this.columntyp_spis = base.Columns["typ_spis"];
				this.columnpriz_zup = base.Columns["priz_zup"];
				this.columnstav_sul = base.Columns["stav_sul"];
				this.columnpriz_vyp = base.Columns["priz_vyp"];
				this.columnpriz_skn = base.Columns["priz_skn"];
				this.columnnazev = base.Columns["nazev"];
				this.columnakt_znacka = base.Columns["akt_znacka"];
				this.columnrok_spo_uda = base.Columns["rok_spo_uda"];
				this.columnrok_skartace = base.Columns["rok_skartace"];
				this.columnspis_pl = base.Columns["spis_pl"];
				this.columnspis_znak = base.Columns["spis_znak"];
				this.columnskar_znak = base.Columns["skar_znak"];
				this.columnskar_lhuta = base.Columns["skar_lhuta"];
				this.columnspz_nazev = base.Columns["spz_nazev"];
				this.columnixs_su_od = base.Columns["ixs_su_od"];
				this.columnixs_zmp_od = base.Columns["ixs_zmp_od"];
				this.columnixs_spi = base.Columns["ixs_spi"];
				this.columnixs_fun = base.Columns["ixs_fun"];
				this.columnpoz_skar = base.Columns["poz_skar"];
				this.columndat_prij_spi = base.Columns["dat_prij_spi"];
				this.columndat_zmena = base.Columns["dat_zmena"];
				this.columns_fyz = base.Columns["s_fyz"];
				this.columns_ele = base.Columns["s_ele"];
				this.columnpuv_skz = base.Columns["puv_skz"];
				this.columnpriz_pos_na = base.Columns["priz_pos_na"];
				this.columnpos_na_txt = base.Columns["pos_na_txt"];
				this.columnod_txt = base.Columns["od_txt"];
				this.columnsu_od_txt = base.Columns["su_od_txt"];
				this.columnsu_od_txt_t = base.Columns["su_od_txt_t"];
				this.columnfun_akt = base.Columns["fun_akt"];
				this.columnspi_zkratka = base.Columns["spi_zkratka"];
				this.columntyp_duv_del = base.Columns["typ_duv_del"];
				this.columnpriz_neevid = base.Columns["priz_neevid"];
				this.columnixb_sip = base.Columns["ixb_sip"];
				this.columnid_ext_arch = base.Columns["id_ext_arch"];
				this.columndat_uzav = base.Columns["dat_uzav"];
				this.columnstav_ext_arch = base.Columns["stav_ext_arch"];
				this.columnstav_ext_txt = base.Columns["stav_ext_txt"];
				this.columnixs_zup = base.Columns["ixs_zup"];
				this.columnpocet_pis_z = base.Columns["pocet_pis_z"];
				this.columnpocet_j_z = base.Columns["pocet_j_z"];
				this.columnixs_ulm_z = base.Columns["ixs_ulm_z"];
				this.columnnazev_z = base.Columns["nazev_z"];
				this.columnpopis_z = base.Columns["popis_z"];
				this.columnznacka_zup = base.Columns["znacka_zup"];
				this.columnrok_spo_uda_z = base.Columns["rok_spo_uda_z"];
				this.columnrok_skartace_z = base.Columns["rok_skartace_z"];
				this.columnstav_sul_z = base.Columns["stav_sul_z"];
				this.columnpriz_vyp_z = base.Columns["priz_vyp_z"];
				this.columnpriz_skn_z = base.Columns["priz_skn_z"];
				this.columnkod_tyz_z = base.Columns["kod_tyz_z"];
				this.columnspis_pl_z = base.Columns["spis_pl_z"];
				this.columnspis_znak_z = base.Columns["spis_znak_z"];
				this.columnskar_znak_z = base.Columns["skar_znak_z"];
				this.columnskar_lhuta_z = base.Columns["skar_lhuta_z"];
				this.columnspz_nazev_z = base.Columns["spz_nazev_z"];
				this.columnbm_z = base.Columns["bm_z"];
				this.columnbm_pos_z = base.Columns["bm_pos_z"];
				this.columnumisteni_z = base.Columns["umisteni_z"];
				this.columnixs_su_od_z = base.Columns["ixs_su_od_z"];
				this.columnixs_zmp_od_z = base.Columns["ixs_zmp_od_z"];
				this.columnixs_spi_do_z = base.Columns["ixs_spi_do_z"];
				this.columnixs_fun_do_z = base.Columns["ixs_fun_do_z"];
				this.columnixs_spi_akt_z = base.Columns["ixs_spi_akt_z"];
				this.columnixs_fun_akt_z = base.Columns["ixs_fun_akt_z"];
				this.columnpoz_skar_z = base.Columns["poz_skar_z"];
				this.columndat_skar_z = base.Columns["dat_skar_z"];
				this.columndat_vzniku_z = base.Columns["dat_vzniku_z"];
				this.columndat_uloz_spi_z = base.Columns["dat_uloz_spi_z"];
				this.columndat_zmena_z = base.Columns["dat_zmena_z"];
				this.columns_fyz_z = base.Columns["s_fyz_z"];
				this.columns_ele_z = base.Columns["s_ele_z"];
				this.columnpuv_skz_z = base.Columns["puv_skz_z"];
				this.columnpriz_pos_na_z = base.Columns["priz_pos_na_z"];
				this.columnpos_na_txt_z = base.Columns["pos_na_txt_z"];
				this.columnod_txt_z = base.Columns["od_txt_z"];
				this.columnsu_od_txt_z = base.Columns["su_od_txt_z"];
				this.columnsu_od_txt_t_z = base.Columns["su_od_txt_t_z"];
				this.columnfun_akt_z = base.Columns["fun_akt_z"];
				this.columnspi_zkratka_z = base.Columns["spi_zkratka_z"];
				this.columnpoznamka_z = base.Columns["poznamka_z"];
				this.columnprevzal_txt = base.Columns["prevzal_txt"];
				this.columnprevzato_od_txt = base.Columns["prevzato_od_txt"];
				this.columnprevzato_od_su_txt = base.Columns["prevzato_od_su_txt"];
				this.columnpoc_krabic_z = base.Columns["poc_krabic_z"];
				this.columnrok_od_z = base.Columns["rok_od_z"];
				this.columnrok_do_z = base.Columns["rok_do_z"];
				this.columnm_tisk = base.Columns["m_tisk"];
				this.columnm_zup = base.Columns["m_zup"];
				this.columnm_vyber = base.Columns["m_vyber"];
				this.columnpriz_pos_na_txt = base.Columns["priz_pos_na_txt"];
				this.columndoctype_bitmap = base.Columns["doctype_bitmap"];
				this.columntyp_entity_ico = base.Columns["typ_entity_ico"];
				this.columnpozice_spis_ico = base.Columns["pozice_spis_ico"];
				this.columnstav_sip = base.Columns["stav_sip"];
				this.columndat_gen_sip = base.Columns["dat_gen_sip"];
				this.columnm_err = base.Columns["m_err"];
				this.columnixs_vsk = base.Columns["ixs_vsk"];
				this.columnixs_vsk_z = base.Columns["ixs_vsk_z"];
				this.columnrok_uzav_add = base.Columns["rok_uzav_add"];
				this.columnIDPrimaryKeyGriduGenerated = base.Columns["IDPrimaryKeyGriduGenerated"];
				this.columntyp_ag = base.Columns["typ_ag"];
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode]
			private void InitClass() {
				this.columnlog_por_cislo = new global::System.Data.DataColumn("log_por_cislo", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnlog_por_cislo);
				this.columnikc = new global::System.Data.DataColumn("ikc", typeof(long), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnikc);
				this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixp);
				this.columnpor_cislo = new global::System.Data.DataColumn("por_cislo", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpor_cislo);
				this.columnpriz_spis = new global::System.Data.DataColumn("priz_spis", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_spis);
				this.columntyp_spis = new global::System.Data.DataColumn("typ_spis", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columntyp_spis);
				this.columnpriz_zup = new global::System.Data.DataColumn("priz_zup", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_zup);
				this.columnstav_sul = new global::System.Data.DataColumn("stav_sul", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnstav_sul);
				this.columnpriz_vyp = new global::System.Data.DataColumn("priz_vyp", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_vyp);
				this.columnpriz_skn = new global::System.Data.DataColumn("priz_skn", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_skn);
				this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnnazev);
				this.columnakt_znacka = new global::System.Data.DataColumn("akt_znacka", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnakt_znacka);
				this.columnrok_spo_uda = new global::System.Data.DataColumn("rok_spo_uda", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnrok_spo_uda);
				this.columnrok_skartace = new global::System.Data.DataColumn("rok_skartace", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnrok_skartace);
				this.columnspis_pl = new global::System.Data.DataColumn("spis_pl", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnspis_pl);
				this.columnspis_znak = new global::System.Data.DataColumn("spis_znak", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnspis_znak);
				this.columnskar_znak = new global::System.Data.DataColumn("skar_znak", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnskar_znak);
				this.columnskar_lhuta = new global::System.Data.DataColumn("skar_lhuta", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnskar_lhuta);
				this.columnspz_nazev = new global::System.Data.DataColumn("spz_nazev", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnspz_nazev);
				this.columnixs_su_od = new global::System.Data.DataColumn("ixs_su_od", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_su_od);
				this.columnixs_zmp_od = new global::System.Data.DataColumn("ixs_zmp_od", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_zmp_od);
				this.columnixs_spi = new global::System.Data.DataColumn("ixs_spi", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_spi);
				this.columnixs_fun = new global::System.Data.DataColumn("ixs_fun", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_fun);
				this.columnpoz_skar = new global::System.Data.DataColumn("poz_skar", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpoz_skar);
				this.columndat_prij_spi = new global::System.Data.DataColumn("dat_prij_spi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columndat_prij_spi);
				this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columndat_zmena);
				this.columns_fyz = new global::System.Data.DataColumn("s_fyz", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columns_fyz);
				this.columns_ele = new global::System.Data.DataColumn("s_ele", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columns_ele);
				this.columnpuv_skz = new global::System.Data.DataColumn("puv_skz", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpuv_skz);
				this.columnpriz_pos_na = new global::System.Data.DataColumn("priz_pos_na", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_pos_na);
				this.columnpos_na_txt = new global::System.Data.DataColumn("pos_na_txt", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpos_na_txt);
				this.columnod_txt = new global::System.Data.DataColumn("od_txt", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnod_txt);
				this.columnsu_od_txt = new global::System.Data.DataColumn("su_od_txt", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnsu_od_txt);
				this.columnsu_od_txt_t = new global::System.Data.DataColumn("su_od_txt_t", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnsu_od_txt_t);
				this.columnfun_akt = new global::System.Data.DataColumn("fun_akt", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnfun_akt);
				this.columnspi_zkratka = new global::System.Data.DataColumn("spi_zkratka", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnspi_zkratka);
				this.columntyp_duv_del = new global::System.Data.DataColumn("typ_duv_del", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columntyp_duv_del);
				this.columnpriz_neevid = new global::System.Data.DataColumn("priz_neevid", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_neevid);
				this.columnixb_sip = new global::System.Data.DataColumn("ixb_sip", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixb_sip);
				this.columnid_ext_arch = new global::System.Data.DataColumn("id_ext_arch", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnid_ext_arch);
				this.columndat_uzav = new global::System.Data.DataColumn("dat_uzav", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columndat_uzav);
				this.columnstav_ext_arch = new global::System.Data.DataColumn("stav_ext_arch", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnstav_ext_arch);
				this.columnstav_ext_txt = new global::System.Data.DataColumn("stav_ext_txt", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnstav_ext_txt);
				this.columnixs_zup = new global::System.Data.DataColumn("ixs_zup", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_zup);
				this.columnpocet_pis_z = new global::System.Data.DataColumn("pocet_pis_z", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpocet_pis_z);
				this.columnpocet_j_z = new global::System.Data.DataColumn("pocet_j_z", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpocet_j_z);
				this.columnixs_ulm_z = new global::System.Data.DataColumn("ixs_ulm_z", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_ulm_z);
				this.columnnazev_z = new global::System.Data.DataColumn("nazev_z", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnnazev_z);
				this.columnpopis_z = new global::System.Data.DataColumn("popis_z", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpopis_z);
				this.columnznacka_zup = new global::System.Data.DataColumn("znacka_zup", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnznacka_zup);
				this.columnrok_spo_uda_z = new global::System.Data.DataColumn("rok_spo_uda_z", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnrok_spo_uda_z);
				this.columnrok_skartace_z = new global::System.Data.DataColumn("rok_skartace_z", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnrok_skartace_z);
				this.columnstav_sul_z = new global::System.Data.DataColumn("stav_sul_z", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnstav_sul_z);
				this.columnpriz_vyp_z = new global::System.Data.DataColumn("priz_vyp_z", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_vyp_z);
				this.columnpriz_skn_z = new global::System.Data.DataColumn("priz_skn_z", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_skn_z);
				this.columnkod_tyz_z = new global::System.Data.DataColumn("kod_tyz_z", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnkod_tyz_z);
				this.columnspis_pl_z = new global::System.Data.DataColumn("spis_pl_z", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnspis_pl_z);
				this.columnspis_znak_z = new global::System.Data.DataColumn("spis_znak_z", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnspis_znak_z);
				this.columnskar_znak_z = new global::System.Data.DataColumn("skar_znak_z", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnskar_znak_z);
				this.columnskar_lhuta_z = new global::System.Data.DataColumn("skar_lhuta_z", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnskar_lhuta_z);
				this.columnspz_nazev_z = new global::System.Data.DataColumn("spz_nazev_z", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnspz_nazev_z);
				this.columnbm_z = new global::System.Data.DataColumn("bm_z", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnbm_z);
				this.columnbm_pos_z = new global::System.Data.DataColumn("bm_pos_z", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnbm_pos_z);
				this.columnumisteni_z = new global::System.Data.DataColumn("umisteni_z", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnumisteni_z);
				this.columnixs_su_od_z = new global::System.Data.DataColumn("ixs_su_od_z", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_su_od_z);
				this.columnixs_zmp_od_z = new global::System.Data.DataColumn("ixs_zmp_od_z", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_zmp_od_z);
				this.columnixs_spi_do_z = new global::System.Data.DataColumn("ixs_spi_do_z", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_spi_do_z);
				this.columnixs_fun_do_z = new global::System.Data.DataColumn("ixs_fun_do_z", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_fun_do_z);
				this.columnixs_spi_akt_z = new global::System.Data.DataColumn("ixs_spi_akt_z", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_spi_akt_z);
				this.columnixs_fun_akt_z = new global::System.Data.DataColumn("ixs_fun_akt_z", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_fun_akt_z);
				this.columnpoz_skar_z = new global::System.Data.DataColumn("poz_skar_z", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpoz_skar_z);
				this.columndat_skar_z = new global::System.Data.DataColumn("dat_skar_z", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columndat_skar_z);
				this.columndat_vzniku_z = new global::System.Data.DataColumn("dat_vzniku_z", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columndat_vzniku_z);
				this.columndat_uloz_spi_z = new global::System.Data.DataColumn("dat_uloz_spi_z", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columndat_uloz_spi_z);
				this.columndat_zmena_z = new global::System.Data.DataColumn("dat_zmena_z", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columndat_zmena_z);
				this.columns_fyz_z = new global::System.Data.DataColumn("s_fyz_z", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columns_fyz_z);
				this.columns_ele_z = new global::System.Data.DataColumn("s_ele_z", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columns_ele_z);
				this.columnpuv_skz_z = new global::System.Data.DataColumn("puv_skz_z", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpuv_skz_z);
				this.columnpriz_pos_na_z = new global::System.Data.DataColumn("priz_pos_na_z", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_pos_na_z);
				this.columnpos_na_txt_z = new global::System.Data.DataColumn("pos_na_txt_z", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpos_na_txt_z);
				this.columnod_txt_z = new global::System.Data.DataColumn("od_txt_z", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnod_txt_z);
				this.columnsu_od_txt_z = new global::System.Data.DataColumn("su_od_txt_z", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnsu_od_txt_z);
				this.columnsu_od_txt_t_z = new global::System.Data.DataColumn("su_od_txt_t_z", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnsu_od_txt_t_z);
				this.columnfun_akt_z = new global::System.Data.DataColumn("fun_akt_z", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnfun_akt_z);
				this.columnspi_zkratka_z = new global::System.Data.DataColumn("spi_zkratka_z", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnspi_zkratka_z);
				this.columnpoznamka_z = new global::System.Data.DataColumn("poznamka_z", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpoznamka_z);
				this.columnprevzal_txt = new global::System.Data.DataColumn("prevzal_txt", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnprevzal_txt);
				this.columnprevzato_od_txt = new global::System.Data.DataColumn("prevzato_od_txt", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnprevzato_od_txt);
				this.columnprevzato_od_su_txt = new global::System.Data.DataColumn("prevzato_od_su_txt", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnprevzato_od_su_txt);
				this.columnpoc_krabic_z = new global::System.Data.DataColumn("poc_krabic_z", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpoc_krabic_z);
				this.columnrok_od_z = new global::System.Data.DataColumn("rok_od_z", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnrok_od_z);
				this.columnrok_do_z = new global::System.Data.DataColumn("rok_do_z", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnrok_do_z);
				this.columnm_tisk = new global::System.Data.DataColumn("m_tisk", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnm_tisk);
				this.columnm_zup = new global::System.Data.DataColumn("m_zup", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnm_zup);
				this.columnm_vyber = new global::System.Data.DataColumn("m_vyber", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnm_vyber);
				this.columnpriz_pos_na_txt = new global::System.Data.DataColumn("priz_pos_na_txt", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_pos_na_txt);
				this.columndoctype_bitmap = new global::System.Data.DataColumn("doctype_bitmap", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columndoctype_bitmap);
				this.columntyp_entity_ico = new global::System.Data.DataColumn("typ_entity_ico", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columntyp_entity_ico);
				this.columnpozice_spis_ico = new global::System.Data.DataColumn("pozice_spis_ico", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpozice_spis_ico);
				this.columnstav_sip = new global::System.Data.DataColumn("stav_sip", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnstav_sip);
				this.columndat_gen_sip = new global::System.Data.DataColumn("dat_gen_sip", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columndat_gen_sip);
				this.columnm_err = new global::System.Data.DataColumn("m_err", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnm_err);
				this.columnixs_vsk = new global::System.Data.DataColumn("ixs_vsk", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_vsk);
				this.columnixs_vsk_z = new global::System.Data.DataColumn("ixs_vsk_z", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_vsk_z);
				this.columnrok_uzav_add = new global::System.Data.DataColumn("rok_uzav_add", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnrok_uzav_add);
				this.columnIDPrimaryKeyGriduGenerated = new global::System.Data.DataColumn("IDPrimaryKeyGriduGenerated", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnIDPrimaryKeyGriduGenerated);
				this.columntyp_ag = new global::System.Data.DataColumn("typ_ag", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columntyp_ag);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
								this.columnlog_por_cislo,
								this.columnikc,
								this.columnixp}, true));
				this.columnlog_por_cislo.AllowDBNull = false;
				this.columnikc.AllowDBNull = false;
				this.columnixp.AllowDBNull = false;
				this.columnixp.MaxLength = 12;
				this.columnnazev.MaxLength = 100;
				this.columnakt_znacka.MaxLength = 50;
				this.columnspis_pl.MaxLength = 5;
				this.columnspis_znak.MaxLength = 50;
				this.columnskar_znak.MaxLength = 2;
				this.columnspz_nazev.MaxLength = 100;
				this.columnixs_su_od.MaxLength = 12;
				this.columnixs_zmp_od.MaxLength = 12;
				this.columnixs_spi.MaxLength = 12;
				this.columnixs_fun.MaxLength = 12;
				this.columnpoz_skar.MaxLength = 50;
				this.columnpuv_skz.MaxLength = 2;
				this.columnpos_na_txt.MaxLength = 50;
				this.columnod_txt.MaxLength = 254;
				this.columnsu_od_txt.MaxLength = 25;
				this.columnsu_od_txt_t.MaxLength = 100;
				this.columnfun_akt.MaxLength = 254;
				this.columnspi_zkratka.MaxLength = 5;
				this.columnixb_sip.MaxLength = 12;
				this.columnid_ext_arch.MaxLength = 50;
				this.columnstav_ext_txt.MaxLength = 50;
				this.columnixs_zup.MaxLength = 12;
				this.columnixs_ulm_z.MaxLength = 12;
				this.columnnazev_z.MaxLength = 100;
				this.columnpopis_z.MaxLength = 100;
				this.columnznacka_zup.MaxLength = 30;
				this.columnspis_pl_z.MaxLength = 5;
				this.columnspis_znak_z.MaxLength = 50;
				this.columnskar_znak_z.MaxLength = 2;
				this.columnspz_nazev_z.MaxLength = 100;
				this.columnumisteni_z.MaxLength = 100;
				this.columnixs_su_od_z.MaxLength = 12;
				this.columnixs_zmp_od_z.MaxLength = 12;
				this.columnixs_spi_do_z.MaxLength = 12;
				this.columnixs_fun_do_z.MaxLength = 12;
				this.columnixs_spi_akt_z.MaxLength = 12;
				this.columnixs_fun_akt_z.MaxLength = 12;
				this.columnpoz_skar_z.MaxLength = 50;
				this.columnpuv_skz_z.MaxLength = 2;
				this.columnpos_na_txt_z.MaxLength = 50;
				this.columnod_txt_z.MaxLength = 254;
				this.columnsu_od_txt_z.MaxLength = 25;
				this.columnsu_od_txt_t_z.MaxLength = 100;
				this.columnfun_akt_z.MaxLength = 254;
				this.columnspi_zkratka_z.MaxLength = 5;
				this.columnpoznamka_z.MaxLength = 50;
				this.columnpriz_pos_na_txt.MaxLength = 100;
				this.columndoctype_bitmap.DefaultValue = 0;
				this.columntyp_entity_ico.DefaultValue = 0;
				this.columnpozice_spis_ico.DefaultValue = 0;
				this.columnstav_sip.AllowDBNull = false;
				this.columndat_gen_sip.AllowDBNull = false;
				this.columnm_err.MaxLength = 254;
				this.columnixs_vsk.MaxLength = 12;
				this.columnixs_vsk_z.MaxLength = 12;
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public SeznamRow NewSeznamRow() {
				return ((SeznamRow)(this.NewRow()));
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode]
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
				return new SeznamRow(builder);
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanged(e);
				if ((this.SeznamRowChanged != null)) {
					this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanging(e);
				if ((this.SeznamRowChanging != null)) {
					this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleted(e);
				if ((this.SeznamRowDeleted != null)) {
					this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleting(e);
				if ((this.SeznamRowDeleting != null)) {
					this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public void RemoveSeznamRow(SeznamRow row) {
				this.Rows.Remove(row);
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
				XmlSchemaComplexType type = new XmlSchemaComplexType();
				XmlSchemaSequence sequence = new XmlSchemaSequence();
				GSpitskeDataSet ds = new GSpitskeDataSet();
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
				attribute2.FixedValue = "SeznamDataTable";
				type.Attributes.Add(attribute2);
				type.Particle = sequence;
				XmlSchema dsSchema = ds.GetSchemaSerializable();
				if (xs.Contains(dsSchema.TargetNamespace)) {
					global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
					global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
					try {
						dsSchema.Write(s1);
						for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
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

            #region TypedGetters

            public Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GSpitskeDataSet.SeznamRow AddSeznamRow(global::Telvovio.General.GInt32 log_por_cislo, global::Telvovio.General.GInt64 ikc, global::Telvovio.General.GString ixp, global::Telvovio.General.GInt32 por_cislo, global::Telvovio.General.GInt16 priz_spis, global::Telvovio.General.GInt16 typ_spis, global::Telvovio.General.GInt16 priz_zup, global::Telvovio.General.GInt16 stav_sul, global::Telvovio.General.GInt16 priz_vyp, global::Telvovio.General.GInt16 priz_skn, global::Telvovio.General.GString nazev, global::Telvovio.General.GString akt_znacka, global::Telvovio.General.GInt16 rok_spo_uda, global::Telvovio.General.GInt16 rok_skartace, global::Telvovio.General.GString spis_pl, global::Telvovio.General.GString spis_znak, global::Telvovio.General.GString skar_znak, global::Telvovio.General.GInt16 skar_lhuta, global::Telvovio.General.GString spz_nazev, global::Telvovio.General.GString ixs_su_od, global::Telvovio.General.GString ixs_zmp_od, global::Telvovio.General.GString ixs_spi, global::Telvovio.General.GString ixs_fun, global::Telvovio.General.GString poz_skar, global::Telvovio.General.GDateTime dat_prij_spi, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GInt16 s_fyz, global::Telvovio.General.GInt16 s_ele, global::Telvovio.General.GString puv_skz, global::Telvovio.General.GInt16 priz_pos_na, global::Telvovio.General.GString pos_na_txt, global::Telvovio.General.GString od_txt, global::Telvovio.General.GString su_od_txt, global::Telvovio.General.GString su_od_txt_t, global::Telvovio.General.GString fun_akt, global::Telvovio.General.GString spi_zkratka, global::Telvovio.General.GInt16 typ_duv_del, global::Telvovio.General.GInt16 priz_neevid, global::Telvovio.General.GString ixb_sip, global::Telvovio.General.GString id_ext_arch, global::Telvovio.General.GDate dat_uzav, global::Telvovio.General.GInt16 stav_ext_arch, global::Telvovio.General.GString stav_ext_txt, global::Telvovio.General.GString ixs_zup, global::Telvovio.General.GInt32 pocet_pis_z, global::Telvovio.General.GInt32 pocet_j_z, global::Telvovio.General.GString ixs_ulm_z, global::Telvovio.General.GString nazev_z, global::Telvovio.General.GString popis_z, global::Telvovio.General.GString znacka_zup, global::Telvovio.General.GInt16 rok_spo_uda_z, global::Telvovio.General.GInt16 rok_skartace_z, global::Telvovio.General.GInt16 stav_sul_z, global::Telvovio.General.GInt16 priz_vyp_z, global::Telvovio.General.GInt16 priz_skn_z, global::Telvovio.General.GInt16 kod_tyz_z, global::Telvovio.General.GString spis_pl_z, global::Telvovio.General.GString spis_znak_z, global::Telvovio.General.GString skar_znak_z, global::Telvovio.General.GInt16 skar_lhuta_z, global::Telvovio.General.GString spz_nazev_z, global::Telvovio.General.GDecimal bm_z, global::Telvovio.General.GDecimal bm_pos_z, global::Telvovio.General.GString umisteni_z, global::Telvovio.General.GString ixs_su_od_z, global::Telvovio.General.GString ixs_zmp_od_z, global::Telvovio.General.GString ixs_spi_do_z, global::Telvovio.General.GString ixs_fun_do_z, global::Telvovio.General.GString ixs_spi_akt_z, global::Telvovio.General.GString ixs_fun_akt_z, global::Telvovio.General.GString poz_skar_z, global::Telvovio.General.GDateTime dat_skar_z, global::Telvovio.General.GDateTime dat_vzniku_z, global::Telvovio.General.GDateTime dat_uloz_spi_z, global::Telvovio.General.GDateTime dat_zmena_z, global::Telvovio.General.GInt16 s_fyz_z, global::Telvovio.General.GInt16 s_ele_z, global::Telvovio.General.GString puv_skz_z, global::Telvovio.General.GInt16 priz_pos_na_z, global::Telvovio.General.GString pos_na_txt_z, global::Telvovio.General.GString od_txt_z, global::Telvovio.General.GString su_od_txt_z, global::Telvovio.General.GString su_od_txt_t_z, global::Telvovio.General.GString fun_akt_z, global::Telvovio.General.GString spi_zkratka_z, global::Telvovio.General.GString poznamka_z, global::Telvovio.General.GString prevzal_txt, global::Telvovio.General.GString prevzato_od_txt, global::Telvovio.General.GString prevzato_od_su_txt, global::Telvovio.General.GInt32 poc_krabic_z, global::Telvovio.General.GInt16 rok_od_z, global::Telvovio.General.GInt16 rok_do_z, global::Telvovio.General.GInt16 m_tisk, global::Telvovio.General.GInt16 m_zup, global::Telvovio.General.GInt16 m_vyber, global::Telvovio.General.GString priz_pos_na_txt, global::Telvovio.General.GInt32 doctype_bitmap, global::Telvovio.General.GInt32 typ_entity_ico, global::Telvovio.General.GInt32 pozice_spis_ico, global::Telvovio.General.GString stav_sip, global::Telvovio.General.GDateTime dat_gen_sip, global::Telvovio.General.GString m_err, global::Telvovio.General.GString ixs_vsk, global::Telvovio.General.GString ixs_vsk_z, global::Telvovio.General.GInt16 rok_uzav_add, global::Telvovio.General.GString IDPrimaryKeyGriduGenerated, global::Telvovio.General.GInt16 typ_ag) {
				GSpitskeDataSet.SeznamRow rowSeznamRow = ((GSpitskeDataSet.SeznamRow)(this.NewRow()));
				object[] columnValuesArray = new object[] {
						(log_por_cislo != null) ? ((global::Telvovio.General.GDbType) log_por_cislo).DbValue : null,
						(ikc != null) ? ((global::Telvovio.General.GDbType) ikc).DbValue : null,
						(ixp != null) ? ((global::Telvovio.General.GDbType) ixp).DbValue : null,
						(por_cislo != null) ? ((global::Telvovio.General.GDbType) por_cislo).DbValue : null,
						(priz_spis != null) ? ((global::Telvovio.General.GDbType) priz_spis).DbValue : null,
						(typ_spis != null) ? ((global::Telvovio.General.GDbType) typ_spis).DbValue : null,
						(priz_zup != null) ? ((global::Telvovio.General.GDbType) priz_zup).DbValue : null,
						(stav_sul != null) ? ((global::Telvovio.General.GDbType) stav_sul).DbValue : null,
						(priz_vyp != null) ? ((global::Telvovio.General.GDbType) priz_vyp).DbValue : null,
						(priz_skn != null) ? ((global::Telvovio.General.GDbType) priz_skn).DbValue : null,
						(nazev != null) ? ((global::Telvovio.General.GDbType) nazev).DbValue : null,
						(akt_znacka != null) ? ((global::Telvovio.General.GDbType) akt_znacka).DbValue : null,
						(rok_spo_uda != null) ? ((global::Telvovio.General.GDbType) rok_spo_uda).DbValue : null,
						(rok_skartace != null) ? ((global::Telvovio.General.GDbType) rok_skartace).DbValue : null,
						(spis_pl != null) ? ((global::Telvovio.General.GDbType) spis_pl).DbValue : null,
						(spis_znak != null) ? ((global::Telvovio.General.GDbType) spis_znak).DbValue : null,
						(skar_znak != null) ? ((global::Telvovio.General.GDbType) skar_znak).DbValue : null,
						(skar_lhuta != null) ? ((global::Telvovio.General.GDbType) skar_lhuta).DbValue : null,
						(spz_nazev != null) ? ((global::Telvovio.General.GDbType) spz_nazev).DbValue : null,
						(ixs_su_od != null) ? ((global::Telvovio.General.GDbType) ixs_su_od).DbValue : null,
						(ixs_zmp_od != null) ? ((global::Telvovio.General.GDbType) ixs_zmp_od).DbValue : null,
						(ixs_spi != null) ? ((global::Telvovio.General.GDbType) ixs_spi).DbValue : null,
						(ixs_fun != null) ? ((global::Telvovio.General.GDbType) ixs_fun).DbValue : null,
						(poz_skar != null) ? ((global::Telvovio.General.GDbType) poz_skar).DbValue : null,
						(dat_prij_spi != null) ? ((global::Telvovio.General.GDbType) dat_prij_spi).DbValue : null,
						(dat_zmena != null) ? ((global::Telvovio.General.GDbType) dat_zmena).DbValue : null,
						(s_fyz != null) ? ((global::Telvovio.General.GDbType) s_fyz).DbValue : null,
						(s_ele != null) ? ((global::Telvovio.General.GDbType) s_ele).DbValue : null,
						(puv_skz != null) ? ((global::Telvovio.General.GDbType) puv_skz).DbValue : null,
						(priz_pos_na != null) ? ((global::Telvovio.General.GDbType) priz_pos_na).DbValue : null,
						(pos_na_txt != null) ? ((global::Telvovio.General.GDbType) pos_na_txt).DbValue : null,
						(od_txt != null) ? ((global::Telvovio.General.GDbType) od_txt).DbValue : null,
						(su_od_txt != null) ? ((global::Telvovio.General.GDbType) su_od_txt).DbValue : null,
						(su_od_txt_t != null) ? ((global::Telvovio.General.GDbType) su_od_txt_t).DbValue : null,
						(fun_akt != null) ? ((global::Telvovio.General.GDbType) fun_akt).DbValue : null,
						(spi_zkratka != null) ? ((global::Telvovio.General.GDbType) spi_zkratka).DbValue : null,
						(typ_duv_del != null) ? ((global::Telvovio.General.GDbType) typ_duv_del).DbValue : null,
						(priz_neevid != null) ? ((global::Telvovio.General.GDbType) priz_neevid).DbValue : null,
						(ixb_sip != null) ? ((global::Telvovio.General.GDbType) ixb_sip).DbValue : null,
						(id_ext_arch != null) ? ((global::Telvovio.General.GDbType) id_ext_arch).DbValue : null,
						(dat_uzav != null) ? dat_uzav.DbValue : null,
						(stav_ext_arch != null) ? ((global::Telvovio.General.GDbType) stav_ext_arch).DbValue : null,
						(stav_ext_txt != null) ? ((global::Telvovio.General.GDbType) stav_ext_txt).DbValue : null,
						(ixs_zup != null) ? ((global::Telvovio.General.GDbType) ixs_zup).DbValue : null,
						(pocet_pis_z != null) ? ((global::Telvovio.General.GDbType) pocet_pis_z).DbValue : null,
						(pocet_j_z != null) ? ((global::Telvovio.General.GDbType) pocet_j_z).DbValue : null,
						(ixs_ulm_z != null) ? ((global::Telvovio.General.GDbType) ixs_ulm_z).DbValue : null,
						(nazev_z != null) ? ((global::Telvovio.General.GDbType) nazev_z).DbValue : null,
						(popis_z != null) ? ((global::Telvovio.General.GDbType) popis_z).DbValue : null,
						(znacka_zup != null) ? ((global::Telvovio.General.GDbType) znacka_zup).DbValue : null,
						(rok_spo_uda_z != null) ? ((global::Telvovio.General.GDbType) rok_spo_uda_z).DbValue : null,
						(rok_skartace_z != null) ? ((global::Telvovio.General.GDbType) rok_skartace_z).DbValue : null,
						(stav_sul_z != null) ? ((global::Telvovio.General.GDbType) stav_sul_z).DbValue : null,
						(priz_vyp_z != null) ? ((global::Telvovio.General.GDbType) priz_vyp_z).DbValue : null,
						(priz_skn_z != null) ? ((global::Telvovio.General.GDbType) priz_skn_z).DbValue : null,
						(kod_tyz_z != null) ? ((global::Telvovio.General.GDbType) kod_tyz_z).DbValue : null,
						(spis_pl_z != null) ? ((global::Telvovio.General.GDbType) spis_pl_z).DbValue : null,
						(spis_znak_z != null) ? ((global::Telvovio.General.GDbType) spis_znak_z).DbValue : null,
						(skar_znak_z != null) ? ((global::Telvovio.General.GDbType) skar_znak_z).DbValue : null,
						(skar_lhuta_z != null) ? ((global::Telvovio.General.GDbType) skar_lhuta_z).DbValue : null,
						(spz_nazev_z != null) ? ((global::Telvovio.General.GDbType) spz_nazev_z).DbValue : null,
						(bm_z != null) ? ((global::Telvovio.General.GDbType) bm_z).DbValue : null,
						(bm_pos_z != null) ? ((global::Telvovio.General.GDbType) bm_pos_z).DbValue : null,
						(umisteni_z != null) ? ((global::Telvovio.General.GDbType) umisteni_z).DbValue : null,
						(ixs_su_od_z != null) ? ((global::Telvovio.General.GDbType) ixs_su_od_z).DbValue : null,
						(ixs_zmp_od_z != null) ? ((global::Telvovio.General.GDbType) ixs_zmp_od_z).DbValue : null,
						(ixs_spi_do_z != null) ? ((global::Telvovio.General.GDbType) ixs_spi_do_z).DbValue : null,
						(ixs_fun_do_z != null) ? ((global::Telvovio.General.GDbType) ixs_fun_do_z).DbValue : null,
						(ixs_spi_akt_z != null) ? ((global::Telvovio.General.GDbType) ixs_spi_akt_z).DbValue : null,
						(ixs_fun_akt_z != null) ? ((global::Telvovio.General.GDbType) ixs_fun_akt_z).DbValue : null,
						(poz_skar_z != null) ? ((global::Telvovio.General.GDbType) poz_skar_z).DbValue : null,
						(dat_skar_z != null) ? ((global::Telvovio.General.GDbType) dat_skar_z).DbValue : null,
						(dat_vzniku_z != null) ? ((global::Telvovio.General.GDbType) dat_vzniku_z).DbValue : null,
						(dat_uloz_spi_z != null) ? ((global::Telvovio.General.GDbType) dat_uloz_spi_z).DbValue : null,
						(dat_zmena_z != null) ? ((global::Telvovio.General.GDbType) dat_zmena_z).DbValue : null,
						(s_fyz_z != null) ? ((global::Telvovio.General.GDbType) s_fyz_z).DbValue : null,
						(s_ele_z != null) ? ((global::Telvovio.General.GDbType) s_ele_z).DbValue : null,
						(puv_skz_z != null) ? ((global::Telvovio.General.GDbType) puv_skz_z).DbValue : null,
						(priz_pos_na_z != null) ? ((global::Telvovio.General.GDbType) priz_pos_na_z).DbValue : null,
						(pos_na_txt_z != null) ? ((global::Telvovio.General.GDbType) pos_na_txt_z).DbValue : null,
						(od_txt_z != null) ? ((global::Telvovio.General.GDbType) od_txt_z).DbValue : null,
						(su_od_txt_z != null) ? ((global::Telvovio.General.GDbType) su_od_txt_z).DbValue : null,
						(su_od_txt_t_z != null) ? ((global::Telvovio.General.GDbType) su_od_txt_t_z).DbValue : null,
						(fun_akt_z != null) ? ((global::Telvovio.General.GDbType) fun_akt_z).DbValue : null,
						(spi_zkratka_z != null) ? ((global::Telvovio.General.GDbType) spi_zkratka_z).DbValue : null,
						(poznamka_z != null) ? ((global::Telvovio.General.GDbType) poznamka_z).DbValue : null,
						(prevzal_txt != null) ? ((global::Telvovio.General.GDbType) prevzal_txt).DbValue : null,
						(prevzato_od_txt != null) ? ((global::Telvovio.General.GDbType) prevzato_od_txt).DbValue : null,
						(prevzato_od_su_txt != null) ? ((global::Telvovio.General.GDbType) prevzato_od_su_txt).DbValue : null,
						(poc_krabic_z != null) ? ((global::Telvovio.General.GDbType) poc_krabic_z).DbValue : null,
						(rok_od_z != null) ? ((global::Telvovio.General.GDbType) rok_od_z).DbValue : null,
						(rok_do_z != null) ? ((global::Telvovio.General.GDbType) rok_do_z).DbValue : null,
						(m_tisk != null) ? ((global::Telvovio.General.GDbType) m_tisk).DbValue : null,
						(m_zup != null) ? ((global::Telvovio.General.GDbType) m_zup).DbValue : null,
						(m_vyber != null) ? ((global::Telvovio.General.GDbType) m_vyber).DbValue : null,
						(priz_pos_na_txt != null) ? ((global::Telvovio.General.GDbType) priz_pos_na_txt).DbValue : null,
						(doctype_bitmap != null) ? ((global::Telvovio.General.GDbType) doctype_bitmap).DbValue : null,
						(typ_entity_ico != null) ? ((global::Telvovio.General.GDbType) typ_entity_ico).DbValue : null,
						(pozice_spis_ico != null) ? ((global::Telvovio.General.GDbType) pozice_spis_ico).DbValue : null,
						(stav_sip != null) ? ((global::Telvovio.General.GDbType) stav_sip).DbValue : null,
						(dat_gen_sip != null) ? ((global::Telvovio.General.GDbType) dat_gen_sip).DbValue : null,
						(m_err != null) ? ((global::Telvovio.General.GDbType) m_err).DbValue : null,
						(ixs_vsk != null) ? ((global::Telvovio.General.GDbType) ixs_vsk).DbValue : null,
						(ixs_vsk_z != null) ? ((global::Telvovio.General.GDbType) ixs_vsk_z).DbValue : null,
						(rok_uzav_add != null) ? ((global::Telvovio.General.GDbType) rok_uzav_add).DbValue : null,
						(IDPrimaryKeyGriduGenerated != null) ? ((global::Telvovio.General.GDbType) IDPrimaryKeyGriduGenerated).DbValue : null,
						(typ_ag != null) ? ((global::Telvovio.General.GDbType) typ_ag).DbValue : null};
				rowSeznamRow.ItemArray = columnValuesArray;
				this.Rows.Add(rowSeznamRow);
				return rowSeznamRow;
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public GSpitskeDataSet.SeznamRow AddSeznamRow() {
				GSpitskeDataSet.SeznamRow rowSeznamRow = ((GSpitskeDataSet.SeznamRow)(this.NewRow()));
				this.Rows.Add(rowSeznamRow);
				return rowSeznamRow;
			}

			#endregion 
             
             #region IEnumerable<SeznamRow> Members
             
             public virtual System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
             }
             #endregion
		}
		
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[GeneratedCode("GDataSetGenerator478", "525.10.0.0")]
		public class SeznamRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {

			private SeznamDataTable tableSeznam;

			[global::System.Diagnostics.DebuggerNonUserCode]
			internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
					base(rb) {
				this.tableSeznam = ((SeznamDataTable)(this.Table));
			}
			

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt32 log_por_cislo {
				get {
					return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.log_por_cisloColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.log_por_cisloColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.log_por_cisloColumn] = global::System.DBNull.Value;
						}
					} else {
						int baseValue = (int) value.BaseValue;
						if ((currentValue.GetType() != typeof(int)) 
									|| (baseValue != ((int)(currentValue)))) {
							this[this.tableSeznam.log_por_cisloColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt64 ikc {
				get {
					return global::Telvovio.General.GInt64.Parse(this[this.tableSeznam.ikcColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.ikcColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.ikcColumn] = global::System.DBNull.Value;
						}
					} else {
						long baseValue = (long) value.BaseValue;
						if ((currentValue.GetType() != typeof(long)) 
									|| (baseValue != ((long)(currentValue)))) {
							this[this.tableSeznam.ikcColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(12, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString ixp {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixpColumn], (ushort)this.tableSeznam.ixpColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.ixpColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.ixpColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.ixpColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt32 por_cislo {
				get {
					return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.por_cisloColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.por_cisloColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.por_cisloColumn] = global::System.DBNull.Value;
						}
					} else {
						int baseValue = (int) value.BaseValue;
						if ((currentValue.GetType() != typeof(int)) 
									|| (baseValue != ((int)(currentValue)))) {
							this[this.tableSeznam.por_cisloColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt16 priz_spis {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_spisColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.priz_spisColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.priz_spisColumn] = global::System.DBNull.Value;
						}
					} else {
						short baseValue = (short) value.BaseValue;
						if ((currentValue.GetType() != typeof(short)) 
									|| (baseValue != ((short)(currentValue)))) {
							this[this.tableSeznam.priz_spisColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt16 typ_spis {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_spisColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.typ_spisColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.typ_spisColumn] = global::System.DBNull.Value;
						}
					} else {
						short baseValue = (short) value.BaseValue;
						if ((currentValue.GetType() != typeof(short)) 
									|| (baseValue != ((short)(currentValue)))) {
							this[this.tableSeznam.typ_spisColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt16 priz_zup {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_zupColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.priz_zupColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.priz_zupColumn] = global::System.DBNull.Value;
						}
					} else {
						short baseValue = (short) value.BaseValue;
						if ((currentValue.GetType() != typeof(short)) 
									|| (baseValue != ((short)(currentValue)))) {
							this[this.tableSeznam.priz_zupColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt16 stav_sul {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.stav_sulColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.stav_sulColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.stav_sulColumn] = global::System.DBNull.Value;
						}
					} else {
						short baseValue = (short) value.BaseValue;
						if ((currentValue.GetType() != typeof(short)) 
									|| (baseValue != ((short)(currentValue)))) {
							this[this.tableSeznam.stav_sulColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt16 priz_vyp {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_vypColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.priz_vypColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.priz_vypColumn] = global::System.DBNull.Value;
						}
					} else {
						short baseValue = (short) value.BaseValue;
						if ((currentValue.GetType() != typeof(short)) 
									|| (baseValue != ((short)(currentValue)))) {
							this[this.tableSeznam.priz_vypColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt16 priz_skn {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_sknColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.priz_sknColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.priz_sknColumn] = global::System.DBNull.Value;
						}
					} else {
						short baseValue = (short) value.BaseValue;
						if ((currentValue.GetType() != typeof(short)) 
									|| (baseValue != ((short)(currentValue)))) {
							this[this.tableSeznam.priz_sknColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(100, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString nazev {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn], (ushort)this.tableSeznam.nazevColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.nazevColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.nazevColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.nazevColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(50, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString akt_znacka {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.akt_znackaColumn], (ushort)this.tableSeznam.akt_znackaColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.akt_znackaColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.akt_znackaColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.akt_znackaColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt16 rok_spo_uda {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.rok_spo_udaColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.rok_spo_udaColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.rok_spo_udaColumn] = global::System.DBNull.Value;
						}
					} else {
						short baseValue = (short) value.BaseValue;
						if ((currentValue.GetType() != typeof(short)) 
									|| (baseValue != ((short)(currentValue)))) {
							this[this.tableSeznam.rok_spo_udaColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt16 rok_skartace {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.rok_skartaceColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.rok_skartaceColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.rok_skartaceColumn] = global::System.DBNull.Value;
						}
					} else {
						short baseValue = (short) value.BaseValue;
						if ((currentValue.GetType() != typeof(short)) 
									|| (baseValue != ((short)(currentValue)))) {
							this[this.tableSeznam.rok_skartaceColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(5, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString spis_pl {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.spis_plColumn], (ushort)this.tableSeznam.spis_plColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.spis_plColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.spis_plColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.spis_plColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(50, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString spis_znak {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.spis_znakColumn], (ushort)this.tableSeznam.spis_znakColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.spis_znakColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.spis_znakColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.spis_znakColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(2, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString skar_znak {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.skar_znakColumn], (ushort)this.tableSeznam.skar_znakColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.skar_znakColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.skar_znakColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.skar_znakColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt16 skar_lhuta {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.skar_lhutaColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.skar_lhutaColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.skar_lhutaColumn] = global::System.DBNull.Value;
						}
					} else {
						short baseValue = (short) value.BaseValue;
						if ((currentValue.GetType() != typeof(short)) 
									|| (baseValue != ((short)(currentValue)))) {
							this[this.tableSeznam.skar_lhutaColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(100, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString spz_nazev {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.spz_nazevColumn], (ushort)this.tableSeznam.spz_nazevColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.spz_nazevColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.spz_nazevColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.spz_nazevColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(12, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString ixs_su_od {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_su_odColumn], (ushort)this.tableSeznam.ixs_su_odColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.ixs_su_odColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.ixs_su_odColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.ixs_su_odColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(12, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString ixs_zmp_od {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_zmp_odColumn], (ushort)this.tableSeznam.ixs_zmp_odColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.ixs_zmp_odColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.ixs_zmp_odColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.ixs_zmp_odColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(12, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString ixs_spi {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_spiColumn], (ushort)this.tableSeznam.ixs_spiColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.ixs_spiColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.ixs_spiColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.ixs_spiColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(12, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString ixs_fun {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_funColumn], (ushort)this.tableSeznam.ixs_funColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.ixs_funColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.ixs_funColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.ixs_funColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(50, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString poz_skar {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.poz_skarColumn], (ushort)this.tableSeznam.poz_skarColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.poz_skarColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.poz_skarColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.poz_skarColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GDateTime dat_prij_spi {
				get {
					return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_prij_spiColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.dat_prij_spiColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.dat_prij_spiColumn] = global::System.DBNull.Value;
						}
					} else {
						System.DateTime baseValue = (System.DateTime) value.BaseValue;
						if ((currentValue.GetType() != typeof(System.DateTime)) 
									|| (baseValue != ((System.DateTime)(currentValue)))) {
							this[this.tableSeznam.dat_prij_spiColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GDateTime dat_zmena {
				get {
					return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.dat_zmenaColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.dat_zmenaColumn] = global::System.DBNull.Value;
						}
					} else {
						System.DateTime baseValue = (System.DateTime) value.BaseValue;
						if ((currentValue.GetType() != typeof(System.DateTime)) 
									|| (baseValue != ((System.DateTime)(currentValue)))) {
							this[this.tableSeznam.dat_zmenaColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt16 s_fyz {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_fyzColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.s_fyzColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.s_fyzColumn] = global::System.DBNull.Value;
						}
					} else {
						short baseValue = (short) value.BaseValue;
						if ((currentValue.GetType() != typeof(short)) 
									|| (baseValue != ((short)(currentValue)))) {
							this[this.tableSeznam.s_fyzColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt16 s_ele {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_eleColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.s_eleColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.s_eleColumn] = global::System.DBNull.Value;
						}
					} else {
						short baseValue = (short) value.BaseValue;
						if ((currentValue.GetType() != typeof(short)) 
									|| (baseValue != ((short)(currentValue)))) {
							this[this.tableSeznam.s_eleColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(2, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString puv_skz {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.puv_skzColumn], (ushort)this.tableSeznam.puv_skzColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.puv_skzColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.puv_skzColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.puv_skzColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt16 priz_pos_na {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_pos_naColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.priz_pos_naColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.priz_pos_naColumn] = global::System.DBNull.Value;
						}
					} else {
						short baseValue = (short) value.BaseValue;
						if ((currentValue.GetType() != typeof(short)) 
									|| (baseValue != ((short)(currentValue)))) {
							this[this.tableSeznam.priz_pos_naColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(50, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString pos_na_txt {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.pos_na_txtColumn], (ushort)this.tableSeznam.pos_na_txtColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.pos_na_txtColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.pos_na_txtColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.pos_na_txtColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(254, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString od_txt {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.od_txtColumn], (ushort)this.tableSeznam.od_txtColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.od_txtColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.od_txtColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.od_txtColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(25, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString su_od_txt {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.su_od_txtColumn], (ushort)this.tableSeznam.su_od_txtColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.su_od_txtColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.su_od_txtColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.su_od_txtColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(100, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString su_od_txt_t {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.su_od_txt_tColumn], (ushort)this.tableSeznam.su_od_txt_tColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.su_od_txt_tColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.su_od_txt_tColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.su_od_txt_tColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(254, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString fun_akt {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.fun_aktColumn], (ushort)this.tableSeznam.fun_aktColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.fun_aktColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.fun_aktColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.fun_aktColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(5, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString spi_zkratka {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.spi_zkratkaColumn], (ushort)this.tableSeznam.spi_zkratkaColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.spi_zkratkaColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.spi_zkratkaColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.spi_zkratkaColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt16 typ_duv_del {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_duv_delColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.typ_duv_delColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.typ_duv_delColumn] = global::System.DBNull.Value;
						}
					} else {
						short baseValue = (short) value.BaseValue;
						if ((currentValue.GetType() != typeof(short)) 
									|| (baseValue != ((short)(currentValue)))) {
							this[this.tableSeznam.typ_duv_delColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt16 priz_neevid {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_neevidColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.priz_neevidColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.priz_neevidColumn] = global::System.DBNull.Value;
						}
					} else {
						short baseValue = (short) value.BaseValue;
						if ((currentValue.GetType() != typeof(short)) 
									|| (baseValue != ((short)(currentValue)))) {
							this[this.tableSeznam.priz_neevidColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(12, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString ixb_sip {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixb_sipColumn], (ushort)this.tableSeznam.ixb_sipColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.ixb_sipColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.ixb_sipColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.ixb_sipColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(50, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString id_ext_arch {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.id_ext_archColumn], (ushort)this.tableSeznam.id_ext_archColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.id_ext_archColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.id_ext_archColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.id_ext_archColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GDate dat_uzav {
				get {
					return global::Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_uzavColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.dat_uzavColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.dat_uzavColumn] = global::System.DBNull.Value;
						}
					} else {
						System.DateTime baseValue = (System.DateTime) value.BaseValue;
						if ((currentValue.GetType() != typeof(System.DateTime)) 
									|| (baseValue != ((System.DateTime)(currentValue)))) {
							this[this.tableSeznam.dat_uzavColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt16 stav_ext_arch {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.stav_ext_archColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.stav_ext_archColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.stav_ext_archColumn] = global::System.DBNull.Value;
						}
					} else {
						short baseValue = (short) value.BaseValue;
						if ((currentValue.GetType() != typeof(short)) 
									|| (baseValue != ((short)(currentValue)))) {
							this[this.tableSeznam.stav_ext_archColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(50, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString stav_ext_txt {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.stav_ext_txtColumn], (ushort)this.tableSeznam.stav_ext_txtColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.stav_ext_txtColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.stav_ext_txtColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.stav_ext_txtColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(12, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString ixs_zup {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_zupColumn], (ushort)this.tableSeznam.ixs_zupColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.ixs_zupColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.ixs_zupColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.ixs_zupColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt32 pocet_pis_z {
				get {
					return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.pocet_pis_zColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.pocet_pis_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.pocet_pis_zColumn] = global::System.DBNull.Value;
						}
					} else {
						int baseValue = (int) value.BaseValue;
						if ((currentValue.GetType() != typeof(int)) 
									|| (baseValue != ((int)(currentValue)))) {
							this[this.tableSeznam.pocet_pis_zColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt32 pocet_j_z {
				get {
					return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.pocet_j_zColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.pocet_j_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.pocet_j_zColumn] = global::System.DBNull.Value;
						}
					} else {
						int baseValue = (int) value.BaseValue;
						if ((currentValue.GetType() != typeof(int)) 
									|| (baseValue != ((int)(currentValue)))) {
							this[this.tableSeznam.pocet_j_zColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(12, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString ixs_ulm_z {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_ulm_zColumn], (ushort)this.tableSeznam.ixs_ulm_zColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.ixs_ulm_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.ixs_ulm_zColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.ixs_ulm_zColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(100, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString nazev_z {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.nazev_zColumn], (ushort)this.tableSeznam.nazev_zColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.nazev_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.nazev_zColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.nazev_zColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(100, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString popis_z {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.popis_zColumn], (ushort)this.tableSeznam.popis_zColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.popis_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.popis_zColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.popis_zColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(30, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString znacka_zup {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.znacka_zupColumn], (ushort)this.tableSeznam.znacka_zupColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.znacka_zupColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.znacka_zupColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.znacka_zupColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt16 rok_spo_uda_z {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.rok_spo_uda_zColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.rok_spo_uda_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.rok_spo_uda_zColumn] = global::System.DBNull.Value;
						}
					} else {
						short baseValue = (short) value.BaseValue;
						if ((currentValue.GetType() != typeof(short)) 
									|| (baseValue != ((short)(currentValue)))) {
							this[this.tableSeznam.rok_spo_uda_zColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt16 rok_skartace_z {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.rok_skartace_zColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.rok_skartace_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.rok_skartace_zColumn] = global::System.DBNull.Value;
						}
					} else {
						short baseValue = (short) value.BaseValue;
						if ((currentValue.GetType() != typeof(short)) 
									|| (baseValue != ((short)(currentValue)))) {
							this[this.tableSeznam.rok_skartace_zColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt16 stav_sul_z {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.stav_sul_zColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.stav_sul_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.stav_sul_zColumn] = global::System.DBNull.Value;
						}
					} else {
						short baseValue = (short) value.BaseValue;
						if ((currentValue.GetType() != typeof(short)) 
									|| (baseValue != ((short)(currentValue)))) {
							this[this.tableSeznam.stav_sul_zColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt16 priz_vyp_z {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_vyp_zColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.priz_vyp_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.priz_vyp_zColumn] = global::System.DBNull.Value;
						}
					} else {
						short baseValue = (short) value.BaseValue;
						if ((currentValue.GetType() != typeof(short)) 
									|| (baseValue != ((short)(currentValue)))) {
							this[this.tableSeznam.priz_vyp_zColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt16 priz_skn_z {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_skn_zColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.priz_skn_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.priz_skn_zColumn] = global::System.DBNull.Value;
						}
					} else {
						short baseValue = (short) value.BaseValue;
						if ((currentValue.GetType() != typeof(short)) 
									|| (baseValue != ((short)(currentValue)))) {
							this[this.tableSeznam.priz_skn_zColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt16 kod_tyz_z {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.kod_tyz_zColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.kod_tyz_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.kod_tyz_zColumn] = global::System.DBNull.Value;
						}
					} else {
						short baseValue = (short) value.BaseValue;
						if ((currentValue.GetType() != typeof(short)) 
									|| (baseValue != ((short)(currentValue)))) {
							this[this.tableSeznam.kod_tyz_zColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(5, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString spis_pl_z {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.spis_pl_zColumn], (ushort)this.tableSeznam.spis_pl_zColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.spis_pl_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.spis_pl_zColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.spis_pl_zColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(50, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString spis_znak_z {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.spis_znak_zColumn], (ushort)this.tableSeznam.spis_znak_zColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.spis_znak_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.spis_znak_zColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.spis_znak_zColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(2, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString skar_znak_z {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.skar_znak_zColumn], (ushort)this.tableSeznam.skar_znak_zColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.skar_znak_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.skar_znak_zColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.skar_znak_zColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt16 skar_lhuta_z {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.skar_lhuta_zColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.skar_lhuta_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.skar_lhuta_zColumn] = global::System.DBNull.Value;
						}
					} else {
						short baseValue = (short) value.BaseValue;
						if ((currentValue.GetType() != typeof(short)) 
									|| (baseValue != ((short)(currentValue)))) {
							this[this.tableSeznam.skar_lhuta_zColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(100, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString spz_nazev_z {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.spz_nazev_zColumn], (ushort)this.tableSeznam.spz_nazev_zColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.spz_nazev_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.spz_nazev_zColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.spz_nazev_zColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GDecimal bm_z {
				get {
					return global::Telvovio.General.GDecimal.Parse(this[this.tableSeznam.bm_zColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.bm_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.bm_zColumn] = global::System.DBNull.Value;
						}
					} else {
						decimal baseValue = (decimal) value.BaseValue;
						if ((currentValue.GetType() != typeof(decimal)) 
									|| (baseValue != ((decimal)(currentValue)))) {
							this[this.tableSeznam.bm_zColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GDecimal bm_pos_z {
				get {
					return global::Telvovio.General.GDecimal.Parse(this[this.tableSeznam.bm_pos_zColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.bm_pos_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.bm_pos_zColumn] = global::System.DBNull.Value;
						}
					} else {
						decimal baseValue = (decimal) value.BaseValue;
						if ((currentValue.GetType() != typeof(decimal)) 
									|| (baseValue != ((decimal)(currentValue)))) {
							this[this.tableSeznam.bm_pos_zColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(100, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString umisteni_z {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.umisteni_zColumn], (ushort)this.tableSeznam.umisteni_zColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.umisteni_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.umisteni_zColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.umisteni_zColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(12, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString ixs_su_od_z {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_su_od_zColumn], (ushort)this.tableSeznam.ixs_su_od_zColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.ixs_su_od_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.ixs_su_od_zColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.ixs_su_od_zColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(12, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString ixs_zmp_od_z {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_zmp_od_zColumn], (ushort)this.tableSeznam.ixs_zmp_od_zColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.ixs_zmp_od_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.ixs_zmp_od_zColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.ixs_zmp_od_zColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(12, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString ixs_spi_do_z {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_spi_do_zColumn], (ushort)this.tableSeznam.ixs_spi_do_zColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.ixs_spi_do_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.ixs_spi_do_zColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.ixs_spi_do_zColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(12, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString ixs_fun_do_z {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_fun_do_zColumn], (ushort)this.tableSeznam.ixs_fun_do_zColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.ixs_fun_do_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.ixs_fun_do_zColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.ixs_fun_do_zColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(12, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString ixs_spi_akt_z {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_spi_akt_zColumn], (ushort)this.tableSeznam.ixs_spi_akt_zColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.ixs_spi_akt_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.ixs_spi_akt_zColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.ixs_spi_akt_zColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(12, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString ixs_fun_akt_z {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_fun_akt_zColumn], (ushort)this.tableSeznam.ixs_fun_akt_zColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.ixs_fun_akt_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.ixs_fun_akt_zColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.ixs_fun_akt_zColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(50, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString poz_skar_z {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.poz_skar_zColumn], (ushort)this.tableSeznam.poz_skar_zColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.poz_skar_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.poz_skar_zColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.poz_skar_zColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GDateTime dat_skar_z {
				get {
					return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_skar_zColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.dat_skar_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.dat_skar_zColumn] = global::System.DBNull.Value;
						}
					} else {
						System.DateTime baseValue = (System.DateTime) value.BaseValue;
						if ((currentValue.GetType() != typeof(System.DateTime)) 
									|| (baseValue != ((System.DateTime)(currentValue)))) {
							this[this.tableSeznam.dat_skar_zColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GDateTime dat_vzniku_z {
				get {
					return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_vzniku_zColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.dat_vzniku_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.dat_vzniku_zColumn] = global::System.DBNull.Value;
						}
					} else {
						System.DateTime baseValue = (System.DateTime) value.BaseValue;
						if ((currentValue.GetType() != typeof(System.DateTime)) 
									|| (baseValue != ((System.DateTime)(currentValue)))) {
							this[this.tableSeznam.dat_vzniku_zColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GDateTime dat_uloz_spi_z {
				get {
					return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_uloz_spi_zColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.dat_uloz_spi_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.dat_uloz_spi_zColumn] = global::System.DBNull.Value;
						}
					} else {
						System.DateTime baseValue = (System.DateTime) value.BaseValue;
						if ((currentValue.GetType() != typeof(System.DateTime)) 
									|| (baseValue != ((System.DateTime)(currentValue)))) {
							this[this.tableSeznam.dat_uloz_spi_zColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GDateTime dat_zmena_z {
				get {
					return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmena_zColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.dat_zmena_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.dat_zmena_zColumn] = global::System.DBNull.Value;
						}
					} else {
						System.DateTime baseValue = (System.DateTime) value.BaseValue;
						if ((currentValue.GetType() != typeof(System.DateTime)) 
									|| (baseValue != ((System.DateTime)(currentValue)))) {
							this[this.tableSeznam.dat_zmena_zColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt16 s_fyz_z {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_fyz_zColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.s_fyz_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.s_fyz_zColumn] = global::System.DBNull.Value;
						}
					} else {
						short baseValue = (short) value.BaseValue;
						if ((currentValue.GetType() != typeof(short)) 
									|| (baseValue != ((short)(currentValue)))) {
							this[this.tableSeznam.s_fyz_zColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt16 s_ele_z {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_ele_zColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.s_ele_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.s_ele_zColumn] = global::System.DBNull.Value;
						}
					} else {
						short baseValue = (short) value.BaseValue;
						if ((currentValue.GetType() != typeof(short)) 
									|| (baseValue != ((short)(currentValue)))) {
							this[this.tableSeznam.s_ele_zColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(2, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString puv_skz_z {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.puv_skz_zColumn], (ushort)this.tableSeznam.puv_skz_zColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.puv_skz_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.puv_skz_zColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.puv_skz_zColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt16 priz_pos_na_z {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_pos_na_zColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.priz_pos_na_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.priz_pos_na_zColumn] = global::System.DBNull.Value;
						}
					} else {
						short baseValue = (short) value.BaseValue;
						if ((currentValue.GetType() != typeof(short)) 
									|| (baseValue != ((short)(currentValue)))) {
							this[this.tableSeznam.priz_pos_na_zColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(50, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString pos_na_txt_z {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.pos_na_txt_zColumn], (ushort)this.tableSeznam.pos_na_txt_zColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.pos_na_txt_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.pos_na_txt_zColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.pos_na_txt_zColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(254, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString od_txt_z {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.od_txt_zColumn], (ushort)this.tableSeznam.od_txt_zColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.od_txt_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.od_txt_zColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.od_txt_zColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(25, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString su_od_txt_z {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.su_od_txt_zColumn], (ushort)this.tableSeznam.su_od_txt_zColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.su_od_txt_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.su_od_txt_zColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.su_od_txt_zColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(100, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString su_od_txt_t_z {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.su_od_txt_t_zColumn], (ushort)this.tableSeznam.su_od_txt_t_zColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.su_od_txt_t_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.su_od_txt_t_zColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.su_od_txt_t_zColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(254, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString fun_akt_z {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.fun_akt_zColumn], (ushort)this.tableSeznam.fun_akt_zColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.fun_akt_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.fun_akt_zColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.fun_akt_zColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(5, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString spi_zkratka_z {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.spi_zkratka_zColumn], (ushort)this.tableSeznam.spi_zkratka_zColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.spi_zkratka_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.spi_zkratka_zColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.spi_zkratka_zColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(50, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString poznamka_z {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.poznamka_zColumn], (ushort)this.tableSeznam.poznamka_zColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.poznamka_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.poznamka_zColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.poznamka_zColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString prevzal_txt {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.prevzal_txtColumn], (ushort)this.tableSeznam.prevzal_txtColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.prevzal_txtColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.prevzal_txtColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.prevzal_txtColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString prevzato_od_txt {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.prevzato_od_txtColumn], (ushort)this.tableSeznam.prevzato_od_txtColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.prevzato_od_txtColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.prevzato_od_txtColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.prevzato_od_txtColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString prevzato_od_su_txt {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.prevzato_od_su_txtColumn], (ushort)this.tableSeznam.prevzato_od_su_txtColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.prevzato_od_su_txtColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.prevzato_od_su_txtColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.prevzato_od_su_txtColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt32 poc_krabic_z {
				get {
					return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.poc_krabic_zColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.poc_krabic_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.poc_krabic_zColumn] = global::System.DBNull.Value;
						}
					} else {
						int baseValue = (int) value.BaseValue;
						if ((currentValue.GetType() != typeof(int)) 
									|| (baseValue != ((int)(currentValue)))) {
							this[this.tableSeznam.poc_krabic_zColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt16 rok_od_z {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.rok_od_zColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.rok_od_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.rok_od_zColumn] = global::System.DBNull.Value;
						}
					} else {
						short baseValue = (short) value.BaseValue;
						if ((currentValue.GetType() != typeof(short)) 
									|| (baseValue != ((short)(currentValue)))) {
							this[this.tableSeznam.rok_od_zColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt16 rok_do_z {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.rok_do_zColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.rok_do_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.rok_do_zColumn] = global::System.DBNull.Value;
						}
					} else {
						short baseValue = (short) value.BaseValue;
						if ((currentValue.GetType() != typeof(short)) 
									|| (baseValue != ((short)(currentValue)))) {
							this[this.tableSeznam.rok_do_zColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt16 m_tisk {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.m_tiskColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.m_tiskColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.m_tiskColumn] = global::System.DBNull.Value;
						}
					} else {
						short baseValue = (short) value.BaseValue;
						if ((currentValue.GetType() != typeof(short)) 
									|| (baseValue != ((short)(currentValue)))) {
							this[this.tableSeznam.m_tiskColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt16 m_zup {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.m_zupColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.m_zupColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.m_zupColumn] = global::System.DBNull.Value;
						}
					} else {
						short baseValue = (short) value.BaseValue;
						if ((currentValue.GetType() != typeof(short)) 
									|| (baseValue != ((short)(currentValue)))) {
							this[this.tableSeznam.m_zupColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt16 m_vyber {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.m_vyberColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.m_vyberColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.m_vyberColumn] = global::System.DBNull.Value;
						}
					} else {
						short baseValue = (short) value.BaseValue;
						if ((currentValue.GetType() != typeof(short)) 
									|| (baseValue != ((short)(currentValue)))) {
							this[this.tableSeznam.m_vyberColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(100, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString priz_pos_na_txt {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.priz_pos_na_txtColumn], (ushort)this.tableSeznam.priz_pos_na_txtColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.priz_pos_na_txtColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.priz_pos_na_txtColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.priz_pos_na_txtColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt32 doctype_bitmap {
				get {
					return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.doctype_bitmapColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.doctype_bitmapColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.doctype_bitmapColumn] = global::System.DBNull.Value;
						}
					} else {
						int baseValue = (int) value.BaseValue;
						if ((currentValue.GetType() != typeof(int)) 
									|| (baseValue != ((int)(currentValue)))) {
							this[this.tableSeznam.doctype_bitmapColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt32 typ_entity_ico {
				get {
					return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.typ_entity_icoColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.typ_entity_icoColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.typ_entity_icoColumn] = global::System.DBNull.Value;
						}
					} else {
						int baseValue = (int) value.BaseValue;
						if ((currentValue.GetType() != typeof(int)) 
									|| (baseValue != ((int)(currentValue)))) {
							this[this.tableSeznam.typ_entity_icoColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt32 pozice_spis_ico {
				get {
					return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.pozice_spis_icoColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.pozice_spis_icoColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.pozice_spis_icoColumn] = global::System.DBNull.Value;
						}
					} else {
						int baseValue = (int) value.BaseValue;
						if ((currentValue.GetType() != typeof(int)) 
									|| (baseValue != ((int)(currentValue)))) {
							this[this.tableSeznam.pozice_spis_icoColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString stav_sip {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.stav_sipColumn], (ushort)this.tableSeznam.stav_sipColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.stav_sipColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.stav_sipColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.stav_sipColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GDateTime dat_gen_sip {
				get {
					return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_gen_sipColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.dat_gen_sipColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.dat_gen_sipColumn] = global::System.DBNull.Value;
						}
					} else {
						System.DateTime baseValue = (System.DateTime) value.BaseValue;
						if ((currentValue.GetType() != typeof(System.DateTime)) 
									|| (baseValue != ((System.DateTime)(currentValue)))) {
							this[this.tableSeznam.dat_gen_sipColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(254, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString m_err {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.m_errColumn], (ushort)this.tableSeznam.m_errColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.m_errColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.m_errColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.m_errColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(12, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString ixs_vsk {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_vskColumn], (ushort)this.tableSeznam.ixs_vskColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.ixs_vskColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.ixs_vskColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.ixs_vskColumn] = baseValue;
						}
					}
				}
			}

			[GLengthAttribute(12, 0)]
			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString ixs_vsk_z {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_vsk_zColumn], (ushort)this.tableSeznam.ixs_vsk_zColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.ixs_vsk_zColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.ixs_vsk_zColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.ixs_vsk_zColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt16 rok_uzav_add {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.rok_uzav_addColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.rok_uzav_addColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.rok_uzav_addColumn] = global::System.DBNull.Value;
						}
					} else {
						short baseValue = (short) value.BaseValue;
						if ((currentValue.GetType() != typeof(short)) 
									|| (baseValue != ((short)(currentValue)))) {
							this[this.tableSeznam.rok_uzav_addColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GString IDPrimaryKeyGriduGenerated {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.IDPrimaryKeyGriduGeneratedColumn], (ushort)this.tableSeznam.IDPrimaryKeyGriduGeneratedColumn.MaxLength, true);
				}
				set {
					object currentValue = this[this.tableSeznam.IDPrimaryKeyGriduGeneratedColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.IDPrimaryKeyGriduGeneratedColumn] = global::System.DBNull.Value;
						}
					} else {
						string baseValue = (string) value.BaseValue;
						if ((currentValue.GetType() != typeof(string)) 
									|| (baseValue != ((string)(currentValue)))) {
							this[this.tableSeznam.IDPrimaryKeyGriduGeneratedColumn] = baseValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::Telvovio.General.GInt16 typ_ag {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_agColumn]);
				}
				set {
					object currentValue = this[this.tableSeznam.typ_agColumn];
					if ((value == null) || ((global::Telvovio.General.GDbType)value).IsNull) {
						if ((currentValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.typ_agColumn] = global::System.DBNull.Value;
						}
					} else {
						short baseValue = (short) value.BaseValue;
						if ((currentValue.GetType() != typeof(short)) 
									|| (baseValue != ((short)(currentValue)))) {
							this[this.tableSeznam.typ_agColumn] = baseValue;
						}
					}
				}
			}
		}
	
		/// <summary>
		///Row event argument class.
		///</summary>
		[GeneratedCode("GDataSetGenerator478", "525.10.0.0")]
		public class SeznamRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {

			private SeznamRow eventRow;

			private global::System.Data.DataRowAction eventAction;

			[global::System.Diagnostics.DebuggerNonUserCode]
			public SeznamRowChangeEvent(SeznamRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public SeznamRow Row {
				get {
					return this.eventRow;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public global::System.Data.DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}
	}
}
#pragma warning restore 1591
