using System;

namespace Telvovio.Wfl.Interface {
	using System;
	using System.Data;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using System.Diagnostics;
	using System.CodeDom.Compiler;
	using Telvovio.General;
	using Telvovio.General.GeneratedBy;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	
	#region Typed DataTable
	public partial class GWflSearchDataSet : GDataSet, GDataSetGenerator478 {
		/// <summary>
		/// Represents the strongly named DataTable class.
		/// </summary>
		[Serializable]
		[XmlSchemaProviderAttribute("GetTypedTableSchema")]
		[GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
		public class WflElSouboryDataTable : DataTable, System.Collections.IEnumerable, GDataSetGenerator478, System.Collections.Generic.IEnumerable<WflElSouboryRow> {
			

			private DataColumn columnixp;
			
			private DataColumn columnakt_znacka;

			private DataColumn columnnazev;

			private DataColumn columnpriz_spis;

			private DataColumn columnstav_pis;

			private DataColumn columnstav_dist;
			
			private DataColumn columntyp_ag;

			private DataColumn columns_ssl;

			private DataColumn columnnazev_fun_akt;

			private DataColumn columnixs_fun_akt;

			private DataColumn columnmisto_vzniku;
			
			private DataColumn columnnazev_su_akt;

			private DataColumn columnixs_su_akt;
			
			private DataColumn columnuzo;

			private DataColumn columns_ele;

			private DataColumn columns_sgn;

			private DataColumn columns_fyz;
			
			private DataColumn columns_prij;

			private DataColumn columnpuvod;
			
			private DataColumn columnnazev_typ;

			private DataColumn columndat_pod;
			
			private DataColumn columncj_spis;

			private DataColumn columndat_vyriz_do;
			
			private DataColumn columndat_vyriz;

			private DataColumn columnuziv_sl_1;
			
			private DataColumn columnuziv_sl_2;

			private DataColumn columnuziv_sl_3;

			private DataColumn columnuziv_sl_4;
			
			private DataColumn columnixb;

			private DataColumn columnsoubor;
			
			private DataColumn columnsoubor_pri;

			private DataColumn columnpopis;
			
			private DataColumn columnvelikost;

			private DataColumn columnpriz_elp;

			private DataColumn columntyp_elp;

			private DataColumn columnixs_ulo;

			private DataColumn columnoblast;

			private DataColumn columnoblast_txt;

			[DebuggerNonUserCode()]
			public DataColumn ixpColumn {
				get {
					return this.columnixp;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn akt_znackaColumn {
				get {
					return this.columnakt_znacka;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn nazevColumn {
				get {
					return this.columnnazev;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn priz_spisColumn {
				get {
					return this.columnpriz_spis;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn stav_pisColumn {
				get {
					return this.columnstav_pis;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn stav_distColumn {
				get {
					return this.columnstav_dist;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn typ_agColumn {
				get {
					return this.columntyp_ag;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn s_sslColumn {
				get {
					return this.columns_ssl;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn nazev_fun_aktColumn {
				get {
					return this.columnnazev_fun_akt;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn ixs_fun_aktColumn {
				get {
					return this.columnixs_fun_akt;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn misto_vznikuColumn {
				get {
					return this.columnmisto_vzniku;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn nazev_su_aktColumn {
				get {
					return this.columnnazev_su_akt;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn ixs_su_aktColumn {
				get {
					return this.columnixs_su_akt;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn uzoColumn {
				get {
					return this.columnuzo;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn s_eleColumn {
				get {
					return this.columns_ele;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn s_sgnColumn {
				get {
					return this.columns_sgn;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn s_fyzColumn {
				get {
					return this.columns_fyz;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn s_prijColumn {
				get {
					return this.columns_prij;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn puvodColumn {
				get {
					return this.columnpuvod;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn nazev_typColumn {
				get {
					return this.columnnazev_typ;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn dat_podColumn {
				get {
					return this.columndat_pod;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn cj_spisColumn {
				get {
					return this.columncj_spis;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn dat_vyriz_doColumn {
				get {
					return this.columndat_vyriz_do;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn dat_vyrizColumn {
				get {
					return this.columndat_vyriz;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn uziv_sl_1Column {
				get {
					return this.columnuziv_sl_1;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn uziv_sl_2Column {
				get {
					return this.columnuziv_sl_2;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn uziv_sl_3Column {
				get {
					return this.columnuziv_sl_3;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn uziv_sl_4Column {
				get {
					return this.columnuziv_sl_4;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn ixbColumn {
				get {
					return this.columnixb;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn souborColumn {
				get {
					return this.columnsoubor;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn soubor_priColumn {
				get {
					return this.columnsoubor_pri;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn popisColumn {
				get {
					return this.columnpopis;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn velikostColumn {
				get {
					return this.columnvelikost;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn priz_elpColumn {
				get {
					return this.columnpriz_elp;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn typ_elpColumn {
				get {
					return this.columntyp_elp;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn ixs_uloColumn {
				get {
					return this.columnixs_ulo;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn oblastColumn {
				get {
					return this.columnoblast;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn oblast_txtColumn {
				get {
					return this.columnoblast_txt;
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
			public WflElSouboryRow this[int index] {
				get {
					return ((WflElSouboryRow)(this.Rows[index]));
				}
			}
			
			public event WflElSouboryRowChangeEventHandler WflElSouboryRowChanging;
			
			public event WflElSouboryRowChangeEventHandler WflElSouboryRowChanged;
			
			public event WflElSouboryRowChangeEventHandler WflElSouboryRowDeleting;
			
			public event WflElSouboryRowChangeEventHandler WflElSouboryRowDeleted;

			[DebuggerNonUserCode()]
			public WflElSouboryDataTable() {
				this.TableName = "WflElSoubory";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			
			[DebuggerNonUserCode()]
			internal WflElSouboryDataTable(DataTable table) {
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
			protected WflElSouboryDataTable(SerializationInfo info, StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}

			[DebuggerNonUserCode()]
			public void AddWflElSouboryRow(WflElSouboryRow row) {
				this.Rows.Add(row);
			}

			[DebuggerNonUserCode()]
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
				return this.Rows.GetEnumerator();
			}
			
			[DebuggerNonUserCode()]
			public override DataTable Clone() {
				WflElSouboryDataTable cln = ((WflElSouboryDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			
			[DebuggerNonUserCode()]
			protected override DataTable CreateInstance() {
				return new WflElSouboryDataTable();
			}
			
			[DebuggerNonUserCode()]
			internal void InitVars() {
				this.columnixp = base.Columns["ixp"];
				this.columnakt_znacka = base.Columns["akt_znacka"];
				this.columnnazev = base.Columns["nazev"];
				this.columnpriz_spis = base.Columns["priz_spis"];
				this.columnstav_pis = base.Columns["stav_pis"];
				this.columnstav_dist = base.Columns["stav_dist"];
				this.columntyp_ag = base.Columns["typ_ag"];
				this.columns_ssl = base.Columns["s_ssl"];
				this.columnnazev_fun_akt = base.Columns["nazev_fun_akt"];
				this.columnixs_fun_akt = base.Columns["ixs_fun_akt"];
				this.columnmisto_vzniku = base.Columns["misto_vzniku"];
				this.columnnazev_su_akt = base.Columns["nazev_su_akt"];
				this.columnixs_su_akt = base.Columns["ixs_su_akt"];
				this.columnuzo = base.Columns["uzo"];
				this.columns_ele = base.Columns["s_ele"];
				this.columns_sgn = base.Columns["s_sgn"];
				this.columns_fyz = base.Columns["s_fyz"];
				this.columns_prij = base.Columns["s_prij"];
				this.columnpuvod = base.Columns["puvod"];
				this.columnnazev_typ = base.Columns["nazev_typ"];
				this.columndat_pod = base.Columns["dat_pod"];
				this.columncj_spis = base.Columns["cj_spis"];
				this.columndat_vyriz_do = base.Columns["dat_vyriz_do"];
				this.columndat_vyriz = base.Columns["dat_vyriz"];
				this.columnuziv_sl_1 = base.Columns["uziv_sl_1"];
				this.columnuziv_sl_2 = base.Columns["uziv_sl_2"];
				this.columnuziv_sl_3 = base.Columns["uziv_sl_3"];
				this.columnuziv_sl_4 = base.Columns["uziv_sl_4"];
				this.columnixb = base.Columns["ixb"];
				this.columnsoubor = base.Columns["soubor"];
				this.columnsoubor_pri = base.Columns["soubor_pri"];
				this.columnpopis = base.Columns["popis"];
				this.columnvelikost = base.Columns["velikost"];
				this.columnpriz_elp = base.Columns["priz_elp"];
				this.columntyp_elp = base.Columns["typ_elp"];
				this.columnixs_ulo = base.Columns["ixs_ulo"];
				this.columnoblast = base.Columns["oblast"];
				this.columnoblast_txt = base.Columns["oblast_txt"];
			}
			
			[DebuggerNonUserCode()]
			private void InitClass() {
				this.columnixp = new DataColumn("ixp", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnixp);
				this.columnakt_znacka = new DataColumn("akt_znacka", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnakt_znacka);
				this.columnnazev = new DataColumn("nazev", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnnazev);
				this.columnpriz_spis = new DataColumn("priz_spis", typeof(System.Int16), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_spis);
				this.columnstav_pis = new DataColumn("stav_pis", typeof(System.Int16), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnstav_pis);
				this.columnstav_dist = new DataColumn("stav_dist", typeof(System.Int16), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnstav_dist);
				this.columntyp_ag = new DataColumn("typ_ag", typeof(System.Int16), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columntyp_ag);
				this.columns_ssl = new DataColumn("s_ssl", typeof(System.Int16), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columns_ssl);
				this.columnnazev_fun_akt = new DataColumn("nazev_fun_akt", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnnazev_fun_akt);
				this.columnixs_fun_akt = new DataColumn("ixs_fun_akt", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_fun_akt);
				this.columnmisto_vzniku = new DataColumn("misto_vzniku", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnmisto_vzniku);
				this.columnnazev_su_akt = new DataColumn("nazev_su_akt", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnnazev_su_akt);
				this.columnixs_su_akt = new DataColumn("ixs_su_akt", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_su_akt);
				this.columnuzo = new DataColumn("uzo", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnuzo);
				this.columns_ele = new DataColumn("s_ele", typeof(System.Int16), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columns_ele);
				this.columns_sgn = new DataColumn("s_sgn", typeof(System.Int16), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columns_sgn);
				this.columns_fyz = new DataColumn("s_fyz", typeof(System.Int16), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columns_fyz);
				this.columns_prij = new DataColumn("s_prij", typeof(System.Int16), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columns_prij);
				this.columnpuvod = new DataColumn("puvod", typeof(System.Int16), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnpuvod);
				this.columnnazev_typ = new DataColumn("nazev_typ", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnnazev_typ);
				this.columndat_pod = new DataColumn("dat_pod", typeof(System.DateTime), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columndat_pod);
				this.columncj_spis = new DataColumn("cj_spis", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columncj_spis);
				this.columndat_vyriz_do = new DataColumn("dat_vyriz_do", typeof(System.DateTime), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columndat_vyriz_do);
				this.columndat_vyriz = new DataColumn("dat_vyriz", typeof(System.DateTime), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columndat_vyriz);
				this.columnuziv_sl_1 = new DataColumn("uziv_sl_1", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnuziv_sl_1);
				this.columnuziv_sl_2 = new DataColumn("uziv_sl_2", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnuziv_sl_2);
				this.columnuziv_sl_3 = new DataColumn("uziv_sl_3", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnuziv_sl_3);
				this.columnuziv_sl_4 = new DataColumn("uziv_sl_4", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnuziv_sl_4);
				this.columnixb = new DataColumn("ixb", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnixb);
				this.columnsoubor = new DataColumn("soubor", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnsoubor);
				this.columnsoubor_pri = new DataColumn("soubor_pri", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnsoubor_pri);
				this.columnpopis = new DataColumn("popis", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnpopis);
				this.columnvelikost = new DataColumn("velikost", typeof(System.Int32), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnvelikost);
				this.columnpriz_elp = new DataColumn("priz_elp", typeof(System.Int16), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_elp);
				this.columntyp_elp = new DataColumn("typ_elp", typeof(System.Int16), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columntyp_elp);
				this.columnixs_ulo = new DataColumn("ixs_ulo", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_ulo);
				this.columnoblast = new DataColumn("oblast", typeof(System.Int16), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnoblast);
				this.columnoblast_txt = new DataColumn("oblast_txt", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnoblast_txt);
				this.columnixp.MaxLength = 12;
				this.columnakt_znacka.MaxLength = 50;
				this.columnnazev.MaxLength = 100;
				this.columnixs_fun_akt.MaxLength = 12;
				this.columnmisto_vzniku.MaxLength = 100;
				this.columnixs_su_akt.MaxLength = 12;
				this.columnuzo.MaxLength = 1;
				this.columnixb.MaxLength = 12;
				this.columnsoubor.MaxLength = 254;
				this.columnsoubor_pri.MaxLength = 50;
				this.columnpopis.MaxLength = 254;
				this.columnixs_ulo.MaxLength = 12;
			}
			
			[DebuggerNonUserCode()]
			public WflElSouboryRow NewWflElSouboryRow() {
				return ((WflElSouboryRow)(this.NewRow()));
			}
			
			[DebuggerNonUserCode()]
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new WflElSouboryRow(builder);
			}
			
			[DebuggerNonUserCode()]
			protected override void OnRowChanged(DataRowChangeEventArgs e) {
				base.OnRowChanged(e);
				if ((this.WflElSouboryRowChanged != null)) {
					this.WflElSouboryRowChanged(this, new WflElSouboryRowChangeEvent(((WflElSouboryRow)(e.Row)), e.Action));
				}
			}
			
			[DebuggerNonUserCode()]
			protected override void OnRowChanging(DataRowChangeEventArgs e) {
				base.OnRowChanging(e);
				if ((this.WflElSouboryRowChanging != null)) {
					this.WflElSouboryRowChanging(this, new WflElSouboryRowChangeEvent(((WflElSouboryRow)(e.Row)), e.Action));
				}
			}
			
			[DebuggerNonUserCode()]
			protected override void OnRowDeleted(DataRowChangeEventArgs e) {
				base.OnRowDeleted(e);
				if ((this.WflElSouboryRowDeleted != null)) {
					this.WflElSouboryRowDeleted(this, new WflElSouboryRowChangeEvent(((WflElSouboryRow)(e.Row)), e.Action));
				}
			}
			
			[DebuggerNonUserCode()]
			protected override void OnRowDeleting(DataRowChangeEventArgs e) {
				base.OnRowDeleting(e);
				if ((this.WflElSouboryRowDeleting != null)) {
					this.WflElSouboryRowDeleting(this, new WflElSouboryRowChangeEvent(((WflElSouboryRow)(e.Row)), e.Action));
				}
			}
			
			[DebuggerNonUserCode()]
			public void RemoveWflElSouboryRow(WflElSouboryRow row) {
				this.Rows.Remove(row);
			}
			
			[DebuggerNonUserCode()]
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
				XmlSchemaComplexType type = new XmlSchemaComplexType();
				XmlSchemaSequence sequence = new XmlSchemaSequence();
				GWflSearchDataSet ds = new GWflSearchDataSet();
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
				attribute2.FixedValue = "WflElSouboryDataTable";
				type.Attributes.Add(attribute2);
				type.Particle = sequence;
				XmlSchema dsSchema = ds.GetSchemaSerializable();
				if (xs.Contains(dsSchema.TargetNamespace)) {
					System.IO.MemoryStream s1 = new System.IO.MemoryStream();
					System.IO.MemoryStream s2 = new System.IO.MemoryStream();
					try {
						dsSchema.Write(s1);
						System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
						while(schemas.MoveNext()) {
							XmlSchema schema = ((XmlSchema)(schemas.Current));
							s2.SetLength(0);
							schema.Write(s2);
							if ((s1.Length == s2.Length)) {
								s1.Position = 0;
								s2.Position = 0;
								for(
								; ((s1.Position != s1.Length) 
											&& (s1.ReadByte() == s2.ReadByte())); ) {
									;
								}
								if((s1.Position == s1.Length)) {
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

			public GDataRowCollection<WflElSouboryRow> Rows {
				get {
					return new GDataRowCollection<WflElSouboryRow>(base.Rows);
				}
			}

			[DebuggerNonUserCode()]
			public WflElSouboryRow AddWflElSouboryRow(GString ixp, GString akt_znacka, GString nazev, GInt16 priz_spis, GInt16 stav_pis, GInt16 stav_dist, GInt16 typ_ag, GInt16 s_ssl, GString nazev_fun_akt, 
					GString ixs_fun_akt, GString misto_vzniku, GString nazev_su_akt, GString ixs_su_akt, GString uzo, GInt16 s_ele, GInt16 s_sgn, GInt16 s_fyz, GInt16 s_prij, GInt16 puvod, GString nazev_typ, 
					GDateTime dat_pod, GString cj_spis, GDateTime dat_vyriz_do, GDateTime dat_vyriz, GString uziv_sl_1, GString uziv_sl_2, GString uziv_sl_3, GString uziv_sl_4, GString ixb, GString soubor, 
					GString soubor_pri, GString popis, GInt32 velikost, GInt16 priz_elp, GInt16 typ_elp, GString ixs_ulo, GInt16 oblast, GString oblast_txt) {
				WflElSouboryRow rowWflElSouboryRow = ((WflElSouboryRow)(this.NewRow()));
				object[] columnValuesArray = new object[] {
				(ixp != null) ? ((GDbType)ixp).DbValue : null,
				(akt_znacka != null) ? ((GDbType)akt_znacka).DbValue : null,
				(nazev != null) ? ((GDbType)nazev).DbValue : null,
				(priz_spis != null) ? ((GDbType)priz_spis).DbValue : null,
				(stav_pis != null) ? ((GDbType)stav_pis).DbValue : null,
				(stav_dist != null) ? ((GDbType)stav_dist).DbValue : null,
				(typ_ag != null) ? ((GDbType)typ_ag).DbValue : null,
				(s_ssl != null) ? ((GDbType)s_ssl).DbValue : null,
				(nazev_fun_akt != null) ? ((GDbType)nazev_fun_akt).DbValue : null,
				(ixs_fun_akt != null) ? ((GDbType)ixs_fun_akt).DbValue : null,
				(misto_vzniku != null) ? ((GDbType)misto_vzniku).DbValue : null,
				(nazev_su_akt != null) ? ((GDbType)nazev_su_akt).DbValue : null,
				(ixs_su_akt != null) ? ((GDbType)ixs_su_akt).DbValue : null,
				(uzo != null) ? ((GDbType)uzo).DbValue : null,
				(s_ele != null) ? ((GDbType)s_ele).DbValue : null,
				(s_sgn != null) ? ((GDbType)s_sgn).DbValue : null,
				(s_fyz != null) ? ((GDbType)s_fyz).DbValue : null,
				(s_prij != null) ? ((GDbType)s_prij).DbValue : null,
				(puvod != null) ? ((GDbType)puvod).DbValue : null,
				(nazev_typ != null) ? ((GDbType)nazev_typ).DbValue : null,
				(dat_pod != null) ? ((GDbType)dat_pod).DbValue : null,
				(cj_spis != null) ? ((GDbType)cj_spis).DbValue : null,
				(dat_vyriz_do != null) ? ((GDbType)dat_vyriz_do).DbValue : null,
				(dat_vyriz != null) ? ((GDbType)dat_vyriz).DbValue : null,
				(uziv_sl_1 != null) ? ((GDbType)uziv_sl_1).DbValue : null,
				(uziv_sl_2 != null) ? ((GDbType)uziv_sl_2).DbValue : null,
				(uziv_sl_3 != null) ? ((GDbType)uziv_sl_3).DbValue : null,
				(uziv_sl_4 != null) ? ((GDbType)uziv_sl_4).DbValue : null,
				(ixb != null) ? ((GDbType)ixb).DbValue : null,
				(soubor != null) ? ((GDbType)soubor).DbValue : null,
				(soubor_pri != null) ? ((GDbType)soubor_pri).DbValue : null,
				(popis != null) ? ((GDbType)popis).DbValue : null,
				(velikost != null) ? ((GDbType)velikost).DbValue : null,
				(priz_elp != null) ? ((GDbType)priz_elp).DbValue : null,
				(typ_elp != null) ? ((GDbType)typ_elp).DbValue : null,
				(ixs_ulo != null) ? ((GDbType)ixs_ulo).DbValue : null,
				(oblast != null) ? ((GDbType)oblast).DbValue : null,
				(oblast_txt != null) ? ((GDbType)oblast_txt).DbValue : null};
				rowWflElSouboryRow.ItemArray = columnValuesArray;
				this.Rows.Add(rowWflElSouboryRow);
				return rowWflElSouboryRow;
			}

			[DebuggerNonUserCode()]
			public WflElSouboryRow AddWflElSouboryRow() {
				WflElSouboryRow rowWflElSouboryRow = ((WflElSouboryRow)(this.NewRow()));
				this.Rows.Add(rowWflElSouboryRow);
				return rowWflElSouboryRow;
			}
			
			public virtual System.Collections.Generic.IEnumerator<WflElSouboryRow> GetEnumerator() {
				return this.Rows.GetEnumerator();
			}
		}

		///<summary>
		///Represents strongly named DataRow class.
		///</summary>
		[GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
		public class WflElSouboryRow : GDataRow, GDataSetGenerator478 {
			
			private WflElSouboryDataTable tableWflElSoubory;

			[DebuggerNonUserCode()]
			internal WflElSouboryRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableWflElSoubory = ((WflElSouboryDataTable)(this.Table));
			}
			
			[DebuggerNonUserCode()]
			[GLength(12,0)]
			public GString ixp {
				get {
					return GString.Parse(this[this.tableWflElSoubory.ixpColumn], (UInt16)this.tableWflElSoubory.ixpColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflElSoubory.ixpColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.ixpColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflElSoubory.ixpColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			[GLength(50,0)]
			public GString akt_znacka {
				get {
					return GString.Parse(this[this.tableWflElSoubory.akt_znackaColumn], (UInt16)this.tableWflElSoubory.akt_znackaColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflElSoubory.akt_znackaColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.akt_znackaColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflElSoubory.akt_znackaColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			[GLength(100,0)]
			public GString nazev {
				get {
					return GString.Parse(this[this.tableWflElSoubory.nazevColumn], (UInt16)this.tableWflElSoubory.nazevColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflElSoubory.nazevColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.nazevColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflElSoubory.nazevColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt16 priz_spis {
				get {
					return GInt16.Parse(this[this.tableWflElSoubory.priz_spisColumn]);
				}
				set {
					object current = this[this.tableWflElSoubory.priz_spisColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.priz_spisColumn] = System.DBNull.Value;
						}
					} else	{
						Int16 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int16)) 
									|| (nValue != ((Int16)(current))))) {
							this[this.tableWflElSoubory.priz_spisColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt16 stav_pis {
				get {
					return GInt16.Parse(this[this.tableWflElSoubory.stav_pisColumn]);
				}
				set {
					object current = this[this.tableWflElSoubory.stav_pisColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.stav_pisColumn] = System.DBNull.Value;
						}
					} else	{
						Int16 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int16)) 
									|| (nValue != ((Int16)(current))))) {
							this[this.tableWflElSoubory.stav_pisColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt16 stav_dist {
				get {
					return GInt16.Parse(this[this.tableWflElSoubory.stav_distColumn]);
				}
				set {
					object current = this[this.tableWflElSoubory.stav_distColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.stav_distColumn] = System.DBNull.Value;
						}
					} else	{
						Int16 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int16)) 
									|| (nValue != ((Int16)(current))))) {
							this[this.tableWflElSoubory.stav_distColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt16 typ_ag {
				get {
					return GInt16.Parse(this[this.tableWflElSoubory.typ_agColumn]);
				}
				set {
					object current = this[this.tableWflElSoubory.typ_agColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.typ_agColumn] = System.DBNull.Value;
						}
					} else	{
						Int16 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int16)) 
									|| (nValue != ((Int16)(current))))) {
							this[this.tableWflElSoubory.typ_agColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt16 s_ssl {
				get {
					return GInt16.Parse(this[this.tableWflElSoubory.s_sslColumn]);
				}
				set {
					object current = this[this.tableWflElSoubory.s_sslColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.s_sslColumn] = System.DBNull.Value;
						}
					} else	{
						Int16 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int16)) 
									|| (nValue != ((Int16)(current))))) {
							this[this.tableWflElSoubory.s_sslColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GString nazev_fun_akt {
				get {
					return GString.Parse(this[this.tableWflElSoubory.nazev_fun_aktColumn], (UInt16)this.tableWflElSoubory.nazev_fun_aktColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflElSoubory.nazev_fun_aktColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.nazev_fun_aktColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflElSoubory.nazev_fun_aktColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			[GLength(12,0)]
			public GString ixs_fun_akt {
				get {
					return GString.Parse(this[this.tableWflElSoubory.ixs_fun_aktColumn], (UInt16)this.tableWflElSoubory.ixs_fun_aktColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflElSoubory.ixs_fun_aktColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.ixs_fun_aktColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflElSoubory.ixs_fun_aktColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			[GLength(100,0)]
			public GString misto_vzniku {
				get {
					return GString.Parse(this[this.tableWflElSoubory.misto_vznikuColumn], (UInt16)this.tableWflElSoubory.misto_vznikuColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflElSoubory.misto_vznikuColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.misto_vznikuColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflElSoubory.misto_vznikuColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GString nazev_su_akt {
				get {
					return GString.Parse(this[this.tableWflElSoubory.nazev_su_aktColumn], (UInt16)this.tableWflElSoubory.nazev_su_aktColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflElSoubory.nazev_su_aktColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.nazev_su_aktColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflElSoubory.nazev_su_aktColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			[GLength(12,0)]
			public GString ixs_su_akt {
				get {
					return GString.Parse(this[this.tableWflElSoubory.ixs_su_aktColumn], (UInt16)this.tableWflElSoubory.ixs_su_aktColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflElSoubory.ixs_su_aktColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.ixs_su_aktColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflElSoubory.ixs_su_aktColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			[GLength(1,0)]
			public GString uzo {
				get {
					return GString.Parse(this[this.tableWflElSoubory.uzoColumn], (UInt16)this.tableWflElSoubory.uzoColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflElSoubory.uzoColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.uzoColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflElSoubory.uzoColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt16 s_ele {
				get {
					return GInt16.Parse(this[this.tableWflElSoubory.s_eleColumn]);
				}
				set {
					object current = this[this.tableWflElSoubory.s_eleColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.s_eleColumn] = System.DBNull.Value;
						}
					} else	{
						Int16 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int16)) 
									|| (nValue != ((Int16)(current))))) {
							this[this.tableWflElSoubory.s_eleColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt16 s_sgn {
				get {
					return GInt16.Parse(this[this.tableWflElSoubory.s_sgnColumn]);
				}
				set {
					object current = this[this.tableWflElSoubory.s_sgnColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.s_sgnColumn] = System.DBNull.Value;
						}
					} else	{
						Int16 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int16)) 
									|| (nValue != ((Int16)(current))))) {
							this[this.tableWflElSoubory.s_sgnColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt16 s_fyz {
				get {
					return GInt16.Parse(this[this.tableWflElSoubory.s_fyzColumn]);
				}
				set {
					object current = this[this.tableWflElSoubory.s_fyzColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.s_fyzColumn] = System.DBNull.Value;
						}
					} else	{
						Int16 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int16)) 
									|| (nValue != ((Int16)(current))))) {
							this[this.tableWflElSoubory.s_fyzColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt16 s_prij {
				get {
					return GInt16.Parse(this[this.tableWflElSoubory.s_prijColumn]);
				}
				set {
					object current = this[this.tableWflElSoubory.s_prijColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.s_prijColumn] = System.DBNull.Value;
						}
					} else	{
						Int16 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int16)) 
									|| (nValue != ((Int16)(current))))) {
							this[this.tableWflElSoubory.s_prijColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt16 puvod {
				get {
					return GInt16.Parse(this[this.tableWflElSoubory.puvodColumn]);
				}
				set {
					object current = this[this.tableWflElSoubory.puvodColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.puvodColumn] = System.DBNull.Value;
						}
					} else	{
						Int16 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int16)) 
									|| (nValue != ((Int16)(current))))) {
							this[this.tableWflElSoubory.puvodColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GString nazev_typ {
				get {
					return GString.Parse(this[this.tableWflElSoubory.nazev_typColumn], (UInt16)this.tableWflElSoubory.nazev_typColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflElSoubory.nazev_typColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.nazev_typColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflElSoubory.nazev_typColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GDateTime dat_pod {
				get {
					return GDateTime.Parse(this[this.tableWflElSoubory.dat_podColumn]);
				}
				set {
					object current = this[this.tableWflElSoubory.dat_podColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.dat_podColumn] = System.DBNull.Value;
						}
					} else	{
						DateTime nValue = value.BaseValue;
						if (((current.GetType() != typeof(DateTime)) 
									|| (nValue != ((DateTime)(current))))) {
							this[this.tableWflElSoubory.dat_podColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GString cj_spis {
				get {
					return GString.Parse(this[this.tableWflElSoubory.cj_spisColumn], (UInt16)this.tableWflElSoubory.cj_spisColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflElSoubory.cj_spisColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.cj_spisColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflElSoubory.cj_spisColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GDateTime dat_vyriz_do {
				get {
					return GDateTime.Parse(this[this.tableWflElSoubory.dat_vyriz_doColumn]);
				}
				set {
					object current = this[this.tableWflElSoubory.dat_vyriz_doColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.dat_vyriz_doColumn] = System.DBNull.Value;
						}
					} else	{
						DateTime nValue = value.BaseValue;
						if (((current.GetType() != typeof(DateTime)) 
									|| (nValue != ((DateTime)(current))))) {
							this[this.tableWflElSoubory.dat_vyriz_doColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GDateTime dat_vyriz {
				get {
					return GDateTime.Parse(this[this.tableWflElSoubory.dat_vyrizColumn]);
				}
				set {
					object current = this[this.tableWflElSoubory.dat_vyrizColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.dat_vyrizColumn] = System.DBNull.Value;
						}
					} else	{
						DateTime nValue = value.BaseValue;
						if (((current.GetType() != typeof(DateTime)) 
									|| (nValue != ((DateTime)(current))))) {
							this[this.tableWflElSoubory.dat_vyrizColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GString uziv_sl_1 {
				get {
					return GString.Parse(this[this.tableWflElSoubory.uziv_sl_1Column], (UInt16)this.tableWflElSoubory.uziv_sl_1Column.MaxLength, true);
				}
				set {
					object current = this[this.tableWflElSoubory.uziv_sl_1Column];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.uziv_sl_1Column] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflElSoubory.uziv_sl_1Column] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GString uziv_sl_2 {
				get {
					return GString.Parse(this[this.tableWflElSoubory.uziv_sl_2Column], (UInt16)this.tableWflElSoubory.uziv_sl_2Column.MaxLength, true);
				}
				set {
					object current = this[this.tableWflElSoubory.uziv_sl_2Column];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.uziv_sl_2Column] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflElSoubory.uziv_sl_2Column] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GString uziv_sl_3 {
				get {
					return GString.Parse(this[this.tableWflElSoubory.uziv_sl_3Column], (UInt16)this.tableWflElSoubory.uziv_sl_3Column.MaxLength, true);
				}
				set {
					object current = this[this.tableWflElSoubory.uziv_sl_3Column];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.uziv_sl_3Column] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflElSoubory.uziv_sl_3Column] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GString uziv_sl_4 {
				get {
					return GString.Parse(this[this.tableWflElSoubory.uziv_sl_4Column], (UInt16)this.tableWflElSoubory.uziv_sl_4Column.MaxLength, true);
				}
				set {
					object current = this[this.tableWflElSoubory.uziv_sl_4Column];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.uziv_sl_4Column] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflElSoubory.uziv_sl_4Column] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			[GLength(12,0)]
			public GString ixb {
				get {
					return GString.Parse(this[this.tableWflElSoubory.ixbColumn], (UInt16)this.tableWflElSoubory.ixbColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflElSoubory.ixbColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.ixbColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflElSoubory.ixbColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			[GLength(254,0)]
			public GString soubor {
				get {
					return GString.Parse(this[this.tableWflElSoubory.souborColumn], (UInt16)this.tableWflElSoubory.souborColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflElSoubory.souborColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.souborColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflElSoubory.souborColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			[GLength(50,0)]
			public GString soubor_pri {
				get {
					return GString.Parse(this[this.tableWflElSoubory.soubor_priColumn], (UInt16)this.tableWflElSoubory.soubor_priColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflElSoubory.soubor_priColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.soubor_priColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflElSoubory.soubor_priColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			[GLength(254,0)]
			public GString popis {
				get {
					return GString.Parse(this[this.tableWflElSoubory.popisColumn], (UInt16)this.tableWflElSoubory.popisColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflElSoubory.popisColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.popisColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflElSoubory.popisColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt32 velikost {
				get {
					return GInt32.Parse(this[this.tableWflElSoubory.velikostColumn]);
				}
				set {
					object current = this[this.tableWflElSoubory.velikostColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.velikostColumn] = System.DBNull.Value;
						}
					} else	{
						Int32 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int32)) 
									|| (nValue != ((Int32)(current))))) {
							this[this.tableWflElSoubory.velikostColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt16 priz_elp {
				get {
					return GInt16.Parse(this[this.tableWflElSoubory.priz_elpColumn]);
				}
				set {
					object current = this[this.tableWflElSoubory.priz_elpColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.priz_elpColumn] = System.DBNull.Value;
						}
					} else	{
						Int16 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int16)) 
									|| (nValue != ((Int16)(current))))) {
							this[this.tableWflElSoubory.priz_elpColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt16 typ_elp {
				get {
					return GInt16.Parse(this[this.tableWflElSoubory.typ_elpColumn]);
				}
				set {
					object current = this[this.tableWflElSoubory.typ_elpColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.typ_elpColumn] = System.DBNull.Value;
						}
					} else	{
						Int16 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int16)) 
									|| (nValue != ((Int16)(current))))) {
							this[this.tableWflElSoubory.typ_elpColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			[GLength(12,0)]
			public GString ixs_ulo {
				get {
					return GString.Parse(this[this.tableWflElSoubory.ixs_uloColumn], (UInt16)this.tableWflElSoubory.ixs_uloColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflElSoubory.ixs_uloColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.ixs_uloColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflElSoubory.ixs_uloColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt16 oblast {
				get {
					return GInt16.Parse(this[this.tableWflElSoubory.oblastColumn]);
				}
				set {
					object current = this[this.tableWflElSoubory.oblastColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.oblastColumn] = System.DBNull.Value;
						}
					} else	{
						Int16 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int16)) 
									|| (nValue != ((Int16)(current))))) {
							this[this.tableWflElSoubory.oblastColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GString oblast_txt {
				get {
					return GString.Parse(this[this.tableWflElSoubory.oblast_txtColumn], (UInt16)this.tableWflElSoubory.oblast_txtColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflElSoubory.oblast_txtColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflElSoubory.oblast_txtColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflElSoubory.oblast_txtColumn] = sValue;
						}
					}
				}
			}
		}
		
		///<summary>
		///Row event argument class
		///</summary>
		[GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
		public class WflElSouboryRowChangeEvent : EventArgs, GDataSetGenerator478 {
			
			private WflElSouboryRow eventRow;
			
			private DataRowAction eventAction;
			
			[DebuggerNonUserCode()]
			public WflElSouboryRowChangeEvent(WflElSouboryRow row, DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			[DebuggerNonUserCode()]
			public WflElSouboryRow Row {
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

		[GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
		public delegate void WflElSouboryRowChangeEventHandler(object sender, WflElSouboryRowChangeEvent e);

		/// <summary>Columns of WflElSoubory.</summary>
		public enum ColWflElSoubory {
			/// <summary>ixp.</summary>
			ixp,
			/// <summary>akt_znacka.</summary>
			akt_znacka,
			/// <summary>nazev.</summary>
			nazev,
			/// <summary>priz_spis.</summary>
			priz_spis,
			/// <summary>stav_pis.</summary>
			stav_pis,
			/// <summary>stav_dist.</summary>
			stav_dist,
			/// <summary>typ_ag.</summary>
			typ_ag,
			/// <summary>s_ssl.</summary>
			s_ssl,
			/// <summary>nazev_fun_akt.</summary>
			nazev_fun_akt,
			/// <summary>ixs_fun_akt.</summary>
			ixs_fun_akt,
			/// <summary>misto_vzniku.</summary>
			misto_vzniku,
			/// <summary>nazev_su_akt.</summary>
			nazev_su_akt,
			/// <summary>ixs_su_akt.</summary>
			ixs_su_akt,
			/// <summary>uzo.</summary>
			uzo,
			/// <summary>s_ele.</summary>
			s_ele,
			/// <summary>s_sgn.</summary>
			s_sgn,
			/// <summary>s_fyz.</summary>
			s_fyz,
			/// <summary>s_prij.</summary>
			s_prij,
			/// <summary>puvod.</summary>
			puvod,
			/// <summary>nazev_typ.</summary>
			nazev_typ,
			/// <summary>dat_pod.</summary>
			dat_pod,
			/// <summary>cj_spis.</summary>
			cj_spis,
			/// <summary>dat_vyriz_do.</summary>
			dat_vyriz_do,
			/// <summary>dat_vyriz.</summary>
			dat_vyriz,
			/// <summary>uziv_sl_1.</summary>
			uziv_sl_1,
			/// <summary>uziv_sl_2.</summary>
			uziv_sl_2,
			/// <summary>uziv_sl_3.</summary>
			uziv_sl_3,
			/// <summary>uziv_sl_4.</summary>
			uziv_sl_4,
			/// <summary>ixb.</summary>
			ixb,
			/// <summary>soubor.</summary>
			soubor,
			/// <summary>soubor_pri.</summary>
			soubor_pri,
			/// <summary>popis.</summary>
			popis,
			/// <summary>velikost.</summary>
			velikost,
			/// <summary>priz_elp.</summary>
			priz_elp,
			/// <summary>typ_elp.</summary>
			typ_elp,
			/// <summary>ixs_ulo.</summary>
			ixs_ulo,
			/// <summary>oblast.</summary>
			oblast,
			/// <summary>oblast_txt.</summary>
			oblast_txt,
		};
	}
	#endregion
}
