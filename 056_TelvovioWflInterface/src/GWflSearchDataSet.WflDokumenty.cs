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
		public class WflDokumentyDataTable : DataTable, System.Collections.IEnumerable, GDataSetGenerator478, System.Collections.Generic.IEnumerable<WflDokumentyRow> {
			

			private DataColumn columnixp;
			
			private DataColumn columnakt_znacka;

			private DataColumn columnixs_ext;

			private DataColumn columnnazev;
			
			private DataColumn columnpriz_spis;

			private DataColumn columnstav_pis;

			private DataColumn columns_schval;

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
			
			private DataColumn columntyp_spis;

			private DataColumn columnspis_pl;

			private DataColumn columnspis_znak;

			private DataColumn columnskar_znak;

			private DataColumn columnskar_lhuta;
			
			private DataColumn columnskar_znak2;

			private DataColumn columnskar_lhuta2;

			private DataColumn columnvsk_nazev;

			private DataColumn columnvsk_spis_znak;
			
			private DataColumn columnnazev_typ;

			private DataColumn columndat_pod;
			
			private DataColumn columnznacka_odes;

			private DataColumn columncj_spis;
			
			private DataColumn columnobsah_text;

			private DataColumn columnst_utaj_id;

			private DataColumn columndat_vyriz_do;
			
			private DataColumn columndat_vyriz;

			private DataColumn columnuziv_sl_1;
			
			private DataColumn columnuziv_sl_2;

			private DataColumn columnuziv_sl_3;

			private DataColumn columnuziv_sl_4;
			
			private DataColumn columnoblast;

			private DataColumn columnoblast_txt;

			private DataColumn columns_odes;

			private DataColumn columns_priz_view_ssl;

			private DataColumn columndat_vyriz_do_spis;

			private DataColumn columntyp_entity_ico;

			private DataColumn columnvlastnictvi_doruceni_ico;

			private DataColumn columnpozice_spis_ico;

			private DataColumn columntechnicke_vlastnosti_ico;

			private DataColumn columnstav_zpracovani_ico;

			private DataColumn columntyp_spis_nazev;

			private DataColumn columnixp_top;

			private DataColumn columnsp_znacka;

			private DataColumn columnvsk_skar_rezim;

			private DataColumn columnuzav_spis_skar_rezim;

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
			public DataColumn ixs_extColumn {
				get {
					return this.columnixs_ext;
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
			public DataColumn s_schvalColumn {
				get {
					return this.columns_schval;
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
			public DataColumn typ_spisColumn {
				get {
					return this.columntyp_spis;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn spis_plColumn {
				get {
					return this.columnspis_pl;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn spis_znakColumn {
				get {
					return this.columnspis_znak;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn skar_znakColumn {
				get {
					return this.columnskar_znak;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn skar_lhutaColumn {
				get {
					return this.columnskar_lhuta;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn skar_znak2Column {
				get {
					return this.columnskar_znak2;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn skar_lhuta2Column {
				get {
					return this.columnskar_lhuta2;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn vsk_nazevColumn {
				get {
					return this.columnvsk_nazev;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn vsk_spis_znakColumn {
				get {
					return this.columnvsk_spis_znak;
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
			public DataColumn znacka_odesColumn {
				get {
					return this.columnznacka_odes;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn cj_spisColumn {
				get {
					return this.columncj_spis;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn obsah_textColumn {
				get {
					return this.columnobsah_text;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn st_utaj_idColumn {
				get {
					return this.columnst_utaj_id;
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
			public DataColumn s_odesColumn {
				get {
					return this.columns_odes;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn priz_view_sslColumn {
				get {
					return this.columns_priz_view_ssl;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn dat_vyriz_do_spisColumn {
				get {
					return this.columndat_vyriz_do_spis;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn typ_entity_icoColumn {
				get {
					return this.columntyp_entity_ico;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn vlastnictvi_doruceni_icoColumn {
				get {
					return this.columnvlastnictvi_doruceni_ico;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn pozice_spis_icoColumn {
				get {
					return this.columnpozice_spis_ico;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn technicke_vlastnosti_icoColumn {
				get {
					return this.columntechnicke_vlastnosti_ico;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn stav_zpracovani_icoColumn {
				get {
					return this.columnstav_zpracovani_ico;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn typ_spis_nazevColumn {
				get {
					return this.columntyp_spis_nazev;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn ixp_topColumn {
				get {
					return this.columnixp_top;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn sp_znackaColumn {
				get {
					return this.columnsp_znacka;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn vsk_skar_rezimColumn {
				get {
					return this.columnvsk_skar_rezim;
				}
			}
			
			[DebuggerNonUserCode()]
			public DataColumn uzav_spis_skar_rezimColumn {
				get {
					return this.columnuzav_spis_skar_rezim;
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
			public WflDokumentyRow this[int index] {
				get {
					return ((WflDokumentyRow)(this.Rows[index]));
				}
			}
			
			public event WflDokumentyRowChangeEventHandler WflDokumentyRowChanging;
			
			public event WflDokumentyRowChangeEventHandler WflDokumentyRowChanged;
			
			public event WflDokumentyRowChangeEventHandler WflDokumentyRowDeleting;
			
			public event WflDokumentyRowChangeEventHandler WflDokumentyRowDeleted;

			[DebuggerNonUserCode()]
			public WflDokumentyDataTable() {
				this.TableName = "WflDokumenty";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			
			[DebuggerNonUserCode()]
			internal WflDokumentyDataTable(DataTable table) {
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
			protected WflDokumentyDataTable(SerializationInfo info, StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}

			[DebuggerNonUserCode()]
			public void AddWflDokumentyRow(WflDokumentyRow row) {
				this.Rows.Add(row);
			}

			[DebuggerNonUserCode()]
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
				return this.Rows.GetEnumerator();
			}
			
			[DebuggerNonUserCode()]
			public override DataTable Clone() {
				WflDokumentyDataTable cln = ((WflDokumentyDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			
			[DebuggerNonUserCode()]
			protected override DataTable CreateInstance() {
				return new WflDokumentyDataTable();
			}
			
			[DebuggerNonUserCode()]
			internal void InitVars() {
				this.columnixp = base.Columns["ixp"];
				this.columnakt_znacka = base.Columns["akt_znacka"];
				this.columnixs_ext = base.Columns["ixs_ext"];
				this.columnnazev = base.Columns["nazev"];
				this.columnpriz_spis = base.Columns["priz_spis"];
				this.columnstav_pis = base.Columns["stav_pis"];
				this.columns_schval = base.Columns["s_schval"];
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
				this.columntyp_spis = base.Columns["typ_spis"];
				this.columnspis_pl = base.Columns["spis_pl"];
				this.columnspis_znak = base.Columns["spis_znak"];
				this.columnskar_znak = base.Columns["skar_znak"];
				this.columnskar_lhuta = base.Columns["skar_lhuta"];
				this.columnskar_znak2 = base.Columns["skar_znak2"];
				this.columnskar_lhuta2 = base.Columns["skar_lhuta2"];
				this.columnvsk_nazev = base.Columns["vsk_nazev"];
				this.columnvsk_spis_znak = base.Columns["vsk_spis_znak"];
				this.columnnazev_typ = base.Columns["nazev_typ"];
				this.columndat_pod = base.Columns["dat_pod"];
				this.columnznacka_odes = base.Columns["znacka_odes"];
				this.columncj_spis = base.Columns["cj_spis"];
				this.columnobsah_text = base.Columns["obsah_text"];
				this.columnst_utaj_id = base.Columns["st_utaj_id"];
				this.columndat_vyriz_do = base.Columns["dat_vyriz_do"];
				this.columndat_vyriz = base.Columns["dat_vyriz"];
				this.columnuziv_sl_1 = base.Columns["uziv_sl_1"];
				this.columnuziv_sl_2 = base.Columns["uziv_sl_2"];
				this.columnuziv_sl_3 = base.Columns["uziv_sl_3"];
				this.columnuziv_sl_4 = base.Columns["uziv_sl_4"];
				this.columnoblast = base.Columns["oblast"];
				this.columnoblast_txt = base.Columns["oblast_txt"];
				this.columns_odes = base.Columns["s_odes"];
				this.columns_priz_view_ssl = base.Columns["priz_view_ssl"];
				this.columndat_vyriz_do_spis = base.Columns["dat_vyriz_do_spis"];
				this.columntyp_entity_ico = base.Columns["typ_entity_ico"];
				this.columnvlastnictvi_doruceni_ico = base.Columns["vlastnictvi_doruceni_ico"];
				this.columnpozice_spis_ico = base.Columns["pozice_spis_ico"];
				this.columntechnicke_vlastnosti_ico = base.Columns["technicke_vlastnosti_ico"];
				this.columnstav_zpracovani_ico = base.Columns["stav_zpracovani_ico"];
				this.columntyp_spis_nazev = base.Columns["typ_spis_nazev"];
				this.columnixp_top = base.Columns["ixp_top"];
				this.columnsp_znacka = base.Columns["sp_znacka"];
				this.columnvsk_skar_rezim = base.Columns["vsk_skar_rezim"];
				this.columnuzav_spis_skar_rezim = base.Columns["uzav_spis_skar_rezim"];
			}
			
			[DebuggerNonUserCode()]
			private void InitClass() {
				this.columnixp = new DataColumn("ixp", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnixp);
				this.columnakt_znacka = new DataColumn("akt_znacka", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnakt_znacka);
				this.columnixs_ext = new DataColumn("ixs_ext", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_ext);
				this.columnnazev = new DataColumn("nazev", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnnazev);
				this.columnpriz_spis = new DataColumn("priz_spis", typeof(System.Int16), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_spis);
				this.columnstav_pis = new DataColumn("stav_pis", typeof(System.Int16), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnstav_pis);
				this.columns_schval = new DataColumn("s_schval", typeof(System.Int16), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columns_schval);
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
				this.columntyp_spis = new DataColumn("typ_spis", typeof(System.Int16), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columntyp_spis);
				this.columnspis_pl = new DataColumn("spis_pl", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnspis_pl);
				this.columnspis_znak = new DataColumn("spis_znak", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnspis_znak);
				this.columnskar_znak = new DataColumn("skar_znak", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnskar_znak);
				this.columnskar_lhuta = new DataColumn("skar_lhuta", typeof(System.Int16), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnskar_lhuta);
				this.columnskar_znak2 = new DataColumn("skar_znak2", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnskar_znak2);
				this.columnskar_lhuta2 = new DataColumn("skar_lhuta2", typeof(System.Int16), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnskar_lhuta2);
				this.columnvsk_nazev = new DataColumn("vsk_nazev", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnvsk_nazev);
				this.columnvsk_spis_znak = new DataColumn("vsk_spis_znak", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnvsk_spis_znak);
				this.columnnazev_typ = new DataColumn("nazev_typ", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnnazev_typ);
				this.columndat_pod = new DataColumn("dat_pod", typeof(System.DateTime), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columndat_pod);
				this.columnznacka_odes = new DataColumn("znacka_odes", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnznacka_odes);
				this.columncj_spis = new DataColumn("cj_spis", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columncj_spis);
				this.columnobsah_text = new DataColumn("obsah_text", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnobsah_text);
				this.columnst_utaj_id = new DataColumn("st_utaj_id", typeof(System.Int16), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnst_utaj_id);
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
				this.columnoblast = new DataColumn("oblast", typeof(System.Int16), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnoblast);
				this.columnoblast_txt = new DataColumn("oblast_txt", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnoblast_txt);
				this.columns_odes = new DataColumn("s_odes", typeof(System.Int16), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columns_odes);
				this.columns_priz_view_ssl = new DataColumn("priz_view_ssl", typeof(System.Int16), null, System.Data.MappingType.Element);
				this.columns_priz_view_ssl.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "columns_priz_view_ssl");
				this.columns_priz_view_ssl.ExtendedProperties.Add("Generator_UserColumnName", "priz_view_ssl");
				base.Columns.Add(this.columns_priz_view_ssl);
				this.columndat_vyriz_do_spis = new DataColumn("dat_vyriz_do_spis", typeof(System.DateTime), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columndat_vyriz_do_spis);
				this.columntyp_entity_ico = new DataColumn("typ_entity_ico", typeof(int), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columntyp_entity_ico);
				this.columnvlastnictvi_doruceni_ico = new DataColumn("vlastnictvi_doruceni_ico", typeof(int), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnvlastnictvi_doruceni_ico);
				this.columnpozice_spis_ico = new DataColumn("pozice_spis_ico", typeof(int), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnpozice_spis_ico);
				this.columntechnicke_vlastnosti_ico = new DataColumn("technicke_vlastnosti_ico", typeof(int), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columntechnicke_vlastnosti_ico);
				this.columnstav_zpracovani_ico = new DataColumn("stav_zpracovani_ico", typeof(int), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnstav_zpracovani_ico);
				this.columntyp_spis_nazev = new DataColumn("typ_spis_nazev", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columntyp_spis_nazev);
				this.columnixp_top = new DataColumn("ixp_top", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnixp_top);
				this.columnsp_znacka = new DataColumn("sp_znacka", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnsp_znacka);
				this.columnvsk_skar_rezim = new DataColumn("vsk_skar_rezim", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnvsk_skar_rezim);
				this.columnuzav_spis_skar_rezim = new DataColumn("uzav_spis_skar_rezim", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnuzav_spis_skar_rezim);
				this.columnixp.MaxLength = 12;
				this.columnakt_znacka.MaxLength = 50;
				this.columnixs_ext.MaxLength = 12;
				this.columnnazev.MaxLength = 100;
				this.columnixs_fun_akt.MaxLength = 12;
				this.columnmisto_vzniku.MaxLength = 100;
				this.columnixs_su_akt.MaxLength = 12;
				this.columnuzo.MaxLength = 1;
				this.columnspis_znak.Caption = "spis_pl";
				this.columns_odes.Caption = "priz_view_ssl";
			}
			
			[DebuggerNonUserCode()]
			public WflDokumentyRow NewWflDokumentyRow() {
				return ((WflDokumentyRow)(this.NewRow()));
			}
			
			[DebuggerNonUserCode()]
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new WflDokumentyRow(builder);
			}
			
			[DebuggerNonUserCode()]
			protected override void OnRowChanged(DataRowChangeEventArgs e) {
				base.OnRowChanged(e);
				if ((this.WflDokumentyRowChanged != null)) {
					this.WflDokumentyRowChanged(this, new WflDokumentyRowChangeEvent(((WflDokumentyRow)(e.Row)), e.Action));
				}
			}

			[DebuggerNonUserCode()]
			protected override void OnRowChanging(DataRowChangeEventArgs e) {
				base.OnRowChanging(e);
				if ((this.WflDokumentyRowChanging != null)) {
					this.WflDokumentyRowChanging(this, new WflDokumentyRowChangeEvent(((WflDokumentyRow)(e.Row)), e.Action));
				}
			}
			
			[DebuggerNonUserCode()]
			protected override void OnRowDeleted(DataRowChangeEventArgs e) {
				base.OnRowDeleted(e);
				if ((this.WflDokumentyRowDeleted != null)) {
					this.WflDokumentyRowDeleted(this, new WflDokumentyRowChangeEvent(((WflDokumentyRow)(e.Row)), e.Action));
				}
			}
			
			[DebuggerNonUserCode()]
			protected override void OnRowDeleting(DataRowChangeEventArgs e) {
				base.OnRowDeleting(e);
				if ((this.WflDokumentyRowDeleting != null)) {
					this.WflDokumentyRowDeleting(this, new WflDokumentyRowChangeEvent(((WflDokumentyRow)(e.Row)), e.Action));
				}
			}
			
			[DebuggerNonUserCode()]
			public void RemoveWflDokumentyRow(WflDokumentyRow row) {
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
				attribute2.FixedValue = "WflDokumentyDataTable";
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

			public GDataRowCollection<WflDokumentyRow> Rows {
				get {
					return new GDataRowCollection<WflDokumentyRow>(base.Rows);
				}
			}

			[DebuggerNonUserCode()]
			public WflDokumentyRow AddWflDokumentyRow(GString ixp, GString akt_znacka, GString ixs_ext, GString nazev, GInt16 priz_spis, GInt16 stav_pis, GInt16 s_schval, GInt16 stav_dist, GInt16 typ_ag, 
					GInt16 s_ssl, GString nazev_fun_akt, GString ixs_fun_akt, GString misto_vzniku, GString nazev_su_akt, GString ixs_su_akt, GString uzo, GInt16 s_ele, GInt16 s_sgn, GInt16 s_fyz, GInt16 s_prij, 
					GInt16 puvod, GInt16 typ_spis, GString spis_pl, GString spis_znak, GString skar_znak, GInt16 skar_lhuta, GString skar_znak2, GInt16 skar_lhuta2, GString vsk_nazev, GString vsk_spis_znak, 
					GString nazev_typ, GDateTime dat_pod, GString znacka_odes, GString cj_spis, GString obsah_text, GInt16 st_utaj_id, GDateTime dat_vyriz_do, GDateTime dat_vyriz, GString uziv_sl_1, 
					GString uziv_sl_2, GString uziv_sl_3, GString uziv_sl_4, GInt16 oblast, GString oblast_txt, GInt16 s_odes, GInt16 priz_view_ssl, GDateTime dat_vyriz_do_spis, GInt32 typ_entity_ico, 
					GInt32 vlastnictvi_doruceni_ico, GInt32 pozice_spis_ico, GInt32 technicke_vlastnosti_ico, GInt32 stav_zpracovani_ico, GString typ_spis_nazev, GString ixp_top, GString sp_znacka, 
					GString vsk_skar_rezim, GString uzav_spis_skar_rezim) {
				WflDokumentyRow rowWflDokumentyRow = ((WflDokumentyRow)(this.NewRow()));
				object[] columnValuesArray = new object[] {
				(ixp != null) ? ((GDbType)ixp).DbValue : null,
				(akt_znacka != null) ? ((GDbType)akt_znacka).DbValue : null,
				(ixs_ext != null) ? ((GDbType)ixs_ext).DbValue : null,
				(nazev != null) ? ((GDbType)nazev).DbValue : null,
				(priz_spis != null) ? ((GDbType)priz_spis).DbValue : null,
				(stav_pis != null) ? ((GDbType)stav_pis).DbValue : null,
				(s_schval != null) ? ((GDbType)s_schval).DbValue : null,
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
				(typ_spis != null) ? ((GDbType)typ_spis).DbValue : null,
				(spis_pl != null) ? ((GDbType)spis_pl).DbValue : null,
				(spis_znak != null) ? ((GDbType)spis_znak).DbValue : null,
				(skar_znak != null) ? ((GDbType)skar_znak).DbValue : null,
				(skar_lhuta != null) ? ((GDbType)skar_lhuta).DbValue : null,
				(skar_znak2 != null) ? ((GDbType)skar_znak2).DbValue : null,
				(skar_lhuta2 != null) ? ((GDbType)skar_lhuta2).DbValue : null,
				(vsk_nazev != null) ? ((GDbType)vsk_nazev).DbValue : null,
				(vsk_spis_znak != null) ? ((GDbType)vsk_spis_znak).DbValue : null,
				(nazev_typ != null) ? ((GDbType)nazev_typ).DbValue : null,
				(dat_pod != null) ? ((GDbType)dat_pod).DbValue : null,
				(znacka_odes != null) ? ((GDbType)znacka_odes).DbValue : null,
				(cj_spis != null) ? ((GDbType)cj_spis).DbValue : null,
				(obsah_text != null) ? ((GDbType)obsah_text).DbValue : null,
				(st_utaj_id != null) ? ((GDbType)st_utaj_id).DbValue : null,
				(dat_vyriz_do != null) ? ((GDbType)dat_vyriz_do).DbValue : null,
				(dat_vyriz != null) ? ((GDbType)dat_vyriz).DbValue : null,
				(uziv_sl_1 != null) ? ((GDbType)uziv_sl_1).DbValue : null,
				(uziv_sl_2 != null) ? ((GDbType)uziv_sl_2).DbValue : null,
				(uziv_sl_3 != null) ? ((GDbType)uziv_sl_3).DbValue : null,
				(uziv_sl_4 != null) ? ((GDbType)uziv_sl_4).DbValue : null,
				(oblast != null) ? ((GDbType)oblast).DbValue : null,
				(oblast_txt != null) ? ((GDbType)oblast_txt).DbValue : null,
				(s_odes != null) ? ((GDbType)s_odes).DbValue : null,
				(priz_view_ssl != null) ? ((GDbType)priz_view_ssl).DbValue : null,
				(dat_vyriz_do_spis != null) ? ((GDbType)dat_vyriz_do_spis).DbValue : null,
				(typ_entity_ico != null) ? ((GDbType)typ_entity_ico).DbValue : null,
				(vlastnictvi_doruceni_ico != null) ? ((GDbType)vlastnictvi_doruceni_ico).DbValue : null,
				(pozice_spis_ico != null) ? ((GDbType)pozice_spis_ico).DbValue : null,
				(technicke_vlastnosti_ico != null) ? ((GDbType)technicke_vlastnosti_ico).DbValue : null,
				(stav_zpracovani_ico != null) ? ((GDbType)stav_zpracovani_ico).DbValue : null,
				(typ_spis_nazev != null) ? ((GDbType)typ_spis_nazev).DbValue : null,
				(ixp_top != null) ? ((GDbType)ixp_top).DbValue : null,
				(sp_znacka != null) ? ((GDbType)sp_znacka).DbValue : null,
				(vsk_skar_rezim != null) ? ((GDbType)vsk_skar_rezim).DbValue : null,
				(uzav_spis_skar_rezim != null) ? ((GDbType)uzav_spis_skar_rezim).DbValue : null};
				rowWflDokumentyRow.ItemArray = columnValuesArray;
				this.Rows.Add(rowWflDokumentyRow);
				return rowWflDokumentyRow;
			}
			
			[DebuggerNonUserCode()]
			public WflDokumentyRow AddWflDokumentyRow() {
				WflDokumentyRow rowWflDokumentyRow = ((WflDokumentyRow)(this.NewRow()));
				this.Rows.Add(rowWflDokumentyRow);
				return rowWflDokumentyRow;
			}
			
			public virtual System.Collections.Generic.IEnumerator<WflDokumentyRow> GetEnumerator() {
				return this.Rows.GetEnumerator();
			}
		}

		///<summary>
		///Represents strongly named DataRow class.
		///</summary>
		[GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
		public class WflDokumentyRow : GDataRow, GDataSetGenerator478 {
			
			private WflDokumentyDataTable tableWflDokumenty;

			[DebuggerNonUserCode()]
			internal WflDokumentyRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableWflDokumenty = ((WflDokumentyDataTable)(this.Table));
			}
			
			[DebuggerNonUserCode()]
			[GLength(12,0)]
			public GString ixp {
				get {
					return GString.Parse(this[this.tableWflDokumenty.ixpColumn], (UInt16)this.tableWflDokumenty.ixpColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflDokumenty.ixpColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.ixpColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflDokumenty.ixpColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			[GLength(50,0)]
			public GString akt_znacka {
				get {
					return GString.Parse(this[this.tableWflDokumenty.akt_znackaColumn], (UInt16)this.tableWflDokumenty.akt_znackaColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflDokumenty.akt_znackaColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.akt_znackaColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflDokumenty.akt_znackaColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			[GLength(12,0)]
			public GString ixs_ext {
				get {
					return GString.Parse(this[this.tableWflDokumenty.ixs_extColumn], (UInt16)this.tableWflDokumenty.ixs_extColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflDokumenty.ixs_extColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.ixs_extColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflDokumenty.ixs_extColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			[GLength(100,0)]
			public GString nazev {
				get {
					return GString.Parse(this[this.tableWflDokumenty.nazevColumn], (UInt16)this.tableWflDokumenty.nazevColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflDokumenty.nazevColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.nazevColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflDokumenty.nazevColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt16 priz_spis {
				get {
					return GInt16.Parse(this[this.tableWflDokumenty.priz_spisColumn]);
				}
				set {
					object current = this[this.tableWflDokumenty.priz_spisColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.priz_spisColumn] = System.DBNull.Value;
						}
					} else	{
						Int16 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int16)) 
									|| (nValue != ((Int16)(current))))) {
							this[this.tableWflDokumenty.priz_spisColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt16 stav_pis {
				get {
					return GInt16.Parse(this[this.tableWflDokumenty.stav_pisColumn]);
				}
				set {
					object current = this[this.tableWflDokumenty.stav_pisColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.stav_pisColumn] = System.DBNull.Value;
						}
					} else	{
						Int16 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int16)) 
									|| (nValue != ((Int16)(current))))) {
							this[this.tableWflDokumenty.stav_pisColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt16 s_schval {
				get {
					return GInt16.Parse(this[this.tableWflDokumenty.s_schvalColumn]);
				}
				set {
					object current = this[this.tableWflDokumenty.s_schvalColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.s_schvalColumn] = System.DBNull.Value;
						}
					} else	{
						Int16 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int16)) 
									|| (nValue != ((Int16)(current))))) {
							this[this.tableWflDokumenty.s_schvalColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt16 stav_dist {
				get {
					return GInt16.Parse(this[this.tableWflDokumenty.stav_distColumn]);
				}
				set {
					object current = this[this.tableWflDokumenty.stav_distColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.stav_distColumn] = System.DBNull.Value;
						}
					} else	{
						Int16 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int16)) 
									|| (nValue != ((Int16)(current))))) {
							this[this.tableWflDokumenty.stav_distColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt16 typ_ag {
				get {
					return GInt16.Parse(this[this.tableWflDokumenty.typ_agColumn]);
				}
				set {
					object current = this[this.tableWflDokumenty.typ_agColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.typ_agColumn] = System.DBNull.Value;
						}
					} else	{
						Int16 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int16)) 
									|| (nValue != ((Int16)(current))))) {
							this[this.tableWflDokumenty.typ_agColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt16 s_ssl {
				get {
					return GInt16.Parse(this[this.tableWflDokumenty.s_sslColumn]);
				}
				set {
					object current = this[this.tableWflDokumenty.s_sslColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.s_sslColumn] = System.DBNull.Value;
						}
					} else	{
						Int16 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int16)) 
									|| (nValue != ((Int16)(current))))) {
							this[this.tableWflDokumenty.s_sslColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GString nazev_fun_akt {
				get {
					return GString.Parse(this[this.tableWflDokumenty.nazev_fun_aktColumn], (UInt16)this.tableWflDokumenty.nazev_fun_aktColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflDokumenty.nazev_fun_aktColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.nazev_fun_aktColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflDokumenty.nazev_fun_aktColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			[GLength(12,0)]
			public GString ixs_fun_akt {
				get {
					return GString.Parse(this[this.tableWflDokumenty.ixs_fun_aktColumn], (UInt16)this.tableWflDokumenty.ixs_fun_aktColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflDokumenty.ixs_fun_aktColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.ixs_fun_aktColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflDokumenty.ixs_fun_aktColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			[GLength(100,0)]
			public GString misto_vzniku {
				get {
					return GString.Parse(this[this.tableWflDokumenty.misto_vznikuColumn], (UInt16)this.tableWflDokumenty.misto_vznikuColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflDokumenty.misto_vznikuColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.misto_vznikuColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflDokumenty.misto_vznikuColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GString nazev_su_akt {
				get {
					return GString.Parse(this[this.tableWflDokumenty.nazev_su_aktColumn], (UInt16)this.tableWflDokumenty.nazev_su_aktColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflDokumenty.nazev_su_aktColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.nazev_su_aktColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflDokumenty.nazev_su_aktColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			[GLength(12,0)]
			public GString ixs_su_akt {
				get {
					return GString.Parse(this[this.tableWflDokumenty.ixs_su_aktColumn], (UInt16)this.tableWflDokumenty.ixs_su_aktColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflDokumenty.ixs_su_aktColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.ixs_su_aktColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflDokumenty.ixs_su_aktColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			[GLength(1,0)]
			public GString uzo {
				get {
					return GString.Parse(this[this.tableWflDokumenty.uzoColumn], (UInt16)this.tableWflDokumenty.uzoColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflDokumenty.uzoColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.uzoColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflDokumenty.uzoColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt16 s_ele {
				get {
					return GInt16.Parse(this[this.tableWflDokumenty.s_eleColumn]);
				}
				set {
					object current = this[this.tableWflDokumenty.s_eleColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.s_eleColumn] = System.DBNull.Value;
						}
					} else	{
						Int16 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int16)) 
									|| (nValue != ((Int16)(current))))) {
							this[this.tableWflDokumenty.s_eleColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt16 s_sgn {
				get {
					return GInt16.Parse(this[this.tableWflDokumenty.s_sgnColumn]);
				}
				set {
					object current = this[this.tableWflDokumenty.s_sgnColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.s_sgnColumn] = System.DBNull.Value;
						}
					} else	{
						Int16 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int16)) 
									|| (nValue != ((Int16)(current))))) {
							this[this.tableWflDokumenty.s_sgnColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt16 s_fyz {
				get {
					return GInt16.Parse(this[this.tableWflDokumenty.s_fyzColumn]);
				}
				set {
					object current = this[this.tableWflDokumenty.s_fyzColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.s_fyzColumn] = System.DBNull.Value;
						}
					} else	{
						Int16 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int16)) 
									|| (nValue != ((Int16)(current))))) {
							this[this.tableWflDokumenty.s_fyzColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt16 s_prij {
				get {
					return GInt16.Parse(this[this.tableWflDokumenty.s_prijColumn]);
				}
				set {
					object current = this[this.tableWflDokumenty.s_prijColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.s_prijColumn] = System.DBNull.Value;
						}
					} else	{
						Int16 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int16)) 
									|| (nValue != ((Int16)(current))))) {
							this[this.tableWflDokumenty.s_prijColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt16 puvod {
				get {
					return GInt16.Parse(this[this.tableWflDokumenty.puvodColumn]);
				}
				set {
					object current = this[this.tableWflDokumenty.puvodColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.puvodColumn] = System.DBNull.Value;
						}
					} else	{
						Int16 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int16)) 
									|| (nValue != ((Int16)(current))))) {
							this[this.tableWflDokumenty.puvodColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt16 typ_spis {
				get {
					return GInt16.Parse(this[this.tableWflDokumenty.typ_spisColumn]);
				}
				set {
					object current = this[this.tableWflDokumenty.typ_spisColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.typ_spisColumn] = System.DBNull.Value;
						}
					} else	{
						Int16 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int16)) 
									|| (nValue != ((Int16)(current))))) {
							this[this.tableWflDokumenty.typ_spisColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GString spis_pl {
				get {
					return GString.Parse(this[this.tableWflDokumenty.spis_plColumn], (UInt16)this.tableWflDokumenty.spis_plColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflDokumenty.spis_plColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.spis_plColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflDokumenty.spis_plColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GString spis_znak {
				get {
					return GString.Parse(this[this.tableWflDokumenty.spis_znakColumn], (UInt16)this.tableWflDokumenty.spis_znakColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflDokumenty.spis_znakColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.spis_znakColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflDokumenty.spis_znakColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GString skar_znak {
				get {
					return GString.Parse(this[this.tableWflDokumenty.skar_znakColumn], (UInt16)this.tableWflDokumenty.skar_znakColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflDokumenty.skar_znakColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.skar_znakColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflDokumenty.skar_znakColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt16 skar_lhuta {
				get {
					return GInt16.Parse(this[this.tableWflDokumenty.skar_lhutaColumn]);
				}
				set {
					object current = this[this.tableWflDokumenty.skar_lhutaColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.skar_lhutaColumn] = System.DBNull.Value;
						}
					} else	{
						Int16 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int16)) 
									|| (nValue != ((Int16)(current))))) {
							this[this.tableWflDokumenty.skar_lhutaColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GString skar_znak2 {
				get {
					return GString.Parse(this[this.tableWflDokumenty.skar_znak2Column], (UInt16)this.tableWflDokumenty.skar_znak2Column.MaxLength, true);
				}
				set {
					object current = this[this.tableWflDokumenty.skar_znak2Column];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.skar_znak2Column] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflDokumenty.skar_znak2Column] = sValue;
						}
					}
				}
			}
	
			[DebuggerNonUserCode()]
			public GInt16 skar_lhuta2 {
				get {
					return GInt16.Parse(this[this.tableWflDokumenty.skar_lhuta2Column]);
				}
				set {
					object current = this[this.tableWflDokumenty.skar_lhuta2Column];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.skar_lhuta2Column] = System.DBNull.Value;
						}
					} else	{
						Int16 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int16)) 
									|| (nValue != ((Int16)(current))))) {
							this[this.tableWflDokumenty.skar_lhuta2Column] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GString vsk_nazev {
				get {
					return GString.Parse(this[this.tableWflDokumenty.vsk_nazevColumn], (UInt16)this.tableWflDokumenty.vsk_nazevColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflDokumenty.vsk_nazevColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.vsk_nazevColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflDokumenty.vsk_nazevColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GString vsk_spis_znak {
				get {
					return GString.Parse(this[this.tableWflDokumenty.vsk_spis_znakColumn], (UInt16)this.tableWflDokumenty.vsk_spis_znakColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflDokumenty.vsk_spis_znakColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.vsk_spis_znakColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflDokumenty.vsk_spis_znakColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GString nazev_typ {
				get {
					return GString.Parse(this[this.tableWflDokumenty.nazev_typColumn], (UInt16)this.tableWflDokumenty.nazev_typColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflDokumenty.nazev_typColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.nazev_typColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflDokumenty.nazev_typColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GDateTime dat_pod {
				get {
					return GDateTime.Parse(this[this.tableWflDokumenty.dat_podColumn]);
				}
				set {
					object current = this[this.tableWflDokumenty.dat_podColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.dat_podColumn] = System.DBNull.Value;
						}
					} else	{
						DateTime nValue = value.BaseValue;
						if (((current.GetType() != typeof(DateTime)) 
									|| (nValue != ((DateTime)(current))))) {
							this[this.tableWflDokumenty.dat_podColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GString znacka_odes {
				get {
					return GString.Parse(this[this.tableWflDokumenty.znacka_odesColumn], (UInt16)this.tableWflDokumenty.znacka_odesColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflDokumenty.znacka_odesColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.znacka_odesColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflDokumenty.znacka_odesColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GString cj_spis {
				get {
					return GString.Parse(this[this.tableWflDokumenty.cj_spisColumn], (UInt16)this.tableWflDokumenty.cj_spisColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflDokumenty.cj_spisColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.cj_spisColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflDokumenty.cj_spisColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GString obsah_text {
				get {
					return GString.Parse(this[this.tableWflDokumenty.obsah_textColumn], (UInt16)this.tableWflDokumenty.obsah_textColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflDokumenty.obsah_textColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.obsah_textColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflDokumenty.obsah_textColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt16 st_utaj_id {
				get {
					return GInt16.Parse(this[this.tableWflDokumenty.st_utaj_idColumn]);
				}
				set {
					object current = this[this.tableWflDokumenty.st_utaj_idColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.st_utaj_idColumn] = System.DBNull.Value;
						}
					} else	{
						Int16 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int16)) 
									|| (nValue != ((Int16)(current))))) {
							this[this.tableWflDokumenty.st_utaj_idColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GDateTime dat_vyriz_do {
				get {
					return GDateTime.Parse(this[this.tableWflDokumenty.dat_vyriz_doColumn]);
				}
				set {
					object current = this[this.tableWflDokumenty.dat_vyriz_doColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.dat_vyriz_doColumn] = System.DBNull.Value;
						}
					} else	{
						DateTime nValue = value.BaseValue;
						if (((current.GetType() != typeof(DateTime)) 
									|| (nValue != ((DateTime)(current))))) {
							this[this.tableWflDokumenty.dat_vyriz_doColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GDateTime dat_vyriz {
				get {
					return GDateTime.Parse(this[this.tableWflDokumenty.dat_vyrizColumn]);
				}
				set {
					object current = this[this.tableWflDokumenty.dat_vyrizColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.dat_vyrizColumn] = System.DBNull.Value;
						}
					} else	{
						DateTime nValue = value.BaseValue;
						if (((current.GetType() != typeof(DateTime)) 
									|| (nValue != ((DateTime)(current))))) {
							this[this.tableWflDokumenty.dat_vyrizColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GString uziv_sl_1 {
				get {
					return GString.Parse(this[this.tableWflDokumenty.uziv_sl_1Column], (UInt16)this.tableWflDokumenty.uziv_sl_1Column.MaxLength, true);
				}
				set {
					object current = this[this.tableWflDokumenty.uziv_sl_1Column];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.uziv_sl_1Column] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflDokumenty.uziv_sl_1Column] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GString uziv_sl_2 {
				get {
					return GString.Parse(this[this.tableWflDokumenty.uziv_sl_2Column], (UInt16)this.tableWflDokumenty.uziv_sl_2Column.MaxLength, true);
				}
				set {
					object current = this[this.tableWflDokumenty.uziv_sl_2Column];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.uziv_sl_2Column] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflDokumenty.uziv_sl_2Column] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GString uziv_sl_3 {
				get {
					return GString.Parse(this[this.tableWflDokumenty.uziv_sl_3Column], (UInt16)this.tableWflDokumenty.uziv_sl_3Column.MaxLength, true);
				}
				set {
					object current = this[this.tableWflDokumenty.uziv_sl_3Column];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.uziv_sl_3Column] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflDokumenty.uziv_sl_3Column] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GString uziv_sl_4 {
				get {
					return GString.Parse(this[this.tableWflDokumenty.uziv_sl_4Column], (UInt16)this.tableWflDokumenty.uziv_sl_4Column.MaxLength, true);
				}
				set {
					object current = this[this.tableWflDokumenty.uziv_sl_4Column];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.uziv_sl_4Column] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflDokumenty.uziv_sl_4Column] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt16 oblast {
				get {
					return GInt16.Parse(this[this.tableWflDokumenty.oblastColumn]);
				}
				set {
					object current = this[this.tableWflDokumenty.oblastColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.oblastColumn] = System.DBNull.Value;
						}
					} else	{
						Int16 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int16)) 
									|| (nValue != ((Int16)(current))))) {
							this[this.tableWflDokumenty.oblastColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GString oblast_txt {
				get {
					return GString.Parse(this[this.tableWflDokumenty.oblast_txtColumn], (UInt16)this.tableWflDokumenty.oblast_txtColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflDokumenty.oblast_txtColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.oblast_txtColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflDokumenty.oblast_txtColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt16 s_odes {
				get {
					return GInt16.Parse(this[this.tableWflDokumenty.s_odesColumn]);
				}
				set {
					object current = this[this.tableWflDokumenty.s_odesColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.s_odesColumn] = System.DBNull.Value;
						}
					} else	{
						Int16 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int16)) 
									|| (nValue != ((Int16)(current))))) {
							this[this.tableWflDokumenty.s_odesColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt16 priz_view_ssl {
				get {
					return GInt16.Parse(this[this.tableWflDokumenty.priz_view_sslColumn]);
				}
				set {
					object current = this[this.tableWflDokumenty.priz_view_sslColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.priz_view_sslColumn] = System.DBNull.Value;
						}
					} else	{
						Int16 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int16)) 
									|| (nValue != ((Int16)(current))))) {
							this[this.tableWflDokumenty.priz_view_sslColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GDateTime dat_vyriz_do_spis {
				get {
					return GDateTime.Parse(this[this.tableWflDokumenty.dat_vyriz_do_spisColumn]);
				}
				set {
					object current = this[this.tableWflDokumenty.dat_vyriz_do_spisColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.dat_vyriz_do_spisColumn] = System.DBNull.Value;
						}
					} else	{
						DateTime nValue = value.BaseValue;
						if (((current.GetType() != typeof(DateTime)) 
									|| (nValue != ((DateTime)(current))))) {
							this[this.tableWflDokumenty.dat_vyriz_do_spisColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt32 typ_entity_ico {
				get {
					return GInt32.Parse(this[this.tableWflDokumenty.typ_entity_icoColumn]);
				}
				set {
					object current = this[this.tableWflDokumenty.typ_entity_icoColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.typ_entity_icoColumn] = System.DBNull.Value;
						}
					} else	{
						Int32 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int32)) 
									|| (nValue != ((Int32)(current))))) {
							this[this.tableWflDokumenty.typ_entity_icoColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt32 vlastnictvi_doruceni_ico {
				get {
					return GInt32.Parse(this[this.tableWflDokumenty.vlastnictvi_doruceni_icoColumn]);
				}
				set {
					object current = this[this.tableWflDokumenty.vlastnictvi_doruceni_icoColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.vlastnictvi_doruceni_icoColumn] = System.DBNull.Value;
						}
					} else	{
						Int32 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int32)) 
									|| (nValue != ((Int32)(current))))) {
							this[this.tableWflDokumenty.vlastnictvi_doruceni_icoColumn] = nValue;
						}
					}
				}
			}
	
			[DebuggerNonUserCode()]
			public GInt32 pozice_spis_ico {
				get {
					return GInt32.Parse(this[this.tableWflDokumenty.pozice_spis_icoColumn]);
				}
				set {
					object current = this[this.tableWflDokumenty.pozice_spis_icoColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.pozice_spis_icoColumn] = System.DBNull.Value;
						}
					} else	{
						Int32 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int32)) 
									|| (nValue != ((Int32)(current))))) {
							this[this.tableWflDokumenty.pozice_spis_icoColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt32 technicke_vlastnosti_ico {
				get {
					return GInt32.Parse(this[this.tableWflDokumenty.technicke_vlastnosti_icoColumn]);
				}
				set {
					object current = this[this.tableWflDokumenty.technicke_vlastnosti_icoColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.technicke_vlastnosti_icoColumn] = System.DBNull.Value;
						}
					} else	{
						Int32 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int32)) 
									|| (nValue != ((Int32)(current))))) {
							this[this.tableWflDokumenty.technicke_vlastnosti_icoColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GInt32 stav_zpracovani_ico {
				get {
					return GInt32.Parse(this[this.tableWflDokumenty.stav_zpracovani_icoColumn]);
				}
				set {
					object current = this[this.tableWflDokumenty.stav_zpracovani_icoColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.stav_zpracovani_icoColumn] = System.DBNull.Value;
						}
					} else	{
						Int32 nValue = value.BaseValue;
						if (((current.GetType() != typeof(Int32)) 
									|| (nValue != ((Int32)(current))))) {
							this[this.tableWflDokumenty.stav_zpracovani_icoColumn] = nValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GString typ_spis_nazev {
				get {
					return GString.Parse(this[this.tableWflDokumenty.typ_spis_nazevColumn], (UInt16)this.tableWflDokumenty.typ_spis_nazevColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflDokumenty.typ_spis_nazevColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.typ_spis_nazevColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflDokumenty.typ_spis_nazevColumn] = sValue;
						}
					}
				}
			}
	
			[DebuggerNonUserCode()]
			public GString ixp_top {
				get {
					return GString.Parse(this[this.tableWflDokumenty.ixp_topColumn], (UInt16)this.tableWflDokumenty.ixp_topColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflDokumenty.ixp_topColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.ixp_topColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflDokumenty.ixp_topColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GString sp_znacka {
				get {
					return GString.Parse(this[this.tableWflDokumenty.sp_znackaColumn], (UInt16)this.tableWflDokumenty.sp_znackaColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflDokumenty.sp_znackaColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.sp_znackaColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflDokumenty.sp_znackaColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GString vsk_skar_rezim {
				get {
					return GString.Parse(this[this.tableWflDokumenty.vsk_skar_rezimColumn], (UInt16)this.tableWflDokumenty.vsk_skar_rezimColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflDokumenty.vsk_skar_rezimColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.vsk_skar_rezimColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflDokumenty.vsk_skar_rezimColumn] = sValue;
						}
					}
				}
			}
			
			[DebuggerNonUserCode()]
			public GString uzav_spis_skar_rezim {
				get {
					return GString.Parse(this[this.tableWflDokumenty.uzav_spis_skar_rezimColumn], (UInt16)this.tableWflDokumenty.uzav_spis_skar_rezimColumn.MaxLength, true);
				}
				set {
					object current = this[this.tableWflDokumenty.uzav_spis_skar_rezimColumn];
					if ((value == null) || value.IsNull) {
						if ((current != System.DBNull.Value)) {
							this[this.tableWflDokumenty.uzav_spis_skar_rezimColumn] = System.DBNull.Value;
						}
					} else { string sValue = value.BaseValue;
						if (((current.GetType() != typeof(string)) 
									|| (sValue != ((string)(current))))) {
							this[this.tableWflDokumenty.uzav_spis_skar_rezimColumn] = sValue;
						}
					}
				}
			}
		}
		
		///<summary>
		///Row event argument class
		///</summary>
		[GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
		public class WflDokumentyRowChangeEvent : EventArgs, GDataSetGenerator478 {
			
			private WflDokumentyRow eventRow;
			
			private DataRowAction eventAction;
			
			[DebuggerNonUserCode()]
			public WflDokumentyRowChangeEvent(WflDokumentyRow row, DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			[DebuggerNonUserCode()]
			public WflDokumentyRow Row {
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
		public delegate void WflDokumentyRowChangeEventHandler(object sender, WflDokumentyRowChangeEvent e);

		/// <summary>Columns of WflDokumenty.</summary>
		public enum ColWflDokumenty {
			/// <summary>ixp.</summary>
			ixp,
			/// <summary>akt_znacka.</summary>
			akt_znacka,
			/// <summary>ixs_ext.</summary>
			ixs_ext,
			/// <summary>nazev.</summary>
			nazev,
			/// <summary>priz_spis.</summary>
			priz_spis,
			/// <summary>stav_pis.</summary>
			stav_pis,
			/// <summary>s_schval.</summary>
			s_schval,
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
			/// <summary>typ_spis.</summary>
			typ_spis,
			/// <summary>spis_pl.</summary>
			spis_pl,
			/// <summary>spis_znak.</summary>
			spis_znak,
			/// <summary>skar_znak.</summary>
			skar_znak,
			/// <summary>skar_lhuta.</summary>
			skar_lhuta,
			/// <summary>skar_znak2.</summary>
			skar_znak2,
			/// <summary>skar_lhuta2.</summary>
			skar_lhuta2,
			/// <summary>vsk_nazev.</summary>
			vsk_nazev,
			/// <summary>vsk_spis_znak.</summary>
			vsk_spis_znak,
			/// <summary>nazev_typ.</summary>
			nazev_typ,
			/// <summary>dat_pod.</summary>
			dat_pod,
			/// <summary>znacka_odes.</summary>
			znacka_odes,
			/// <summary>cj_spis.</summary>
			cj_spis,
			/// <summary>obsah_text.</summary>
			obsah_text,
			/// <summary>st_utaj_id.</summary>
			st_utaj_id,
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
			/// <summary>oblast.</summary>
			oblast,
			/// <summary>oblast_txt.</summary>
			oblast_txt,
			/// <summary>s_odes.</summary>
			s_odes,
			/// <summary>priz_view_ssl.</summary>
			priz_view_ssl,
			/// <summary>dat_vyriz_do_spis.</summary>
			dat_vyriz_do_spis,
			/// <summary>typ_entity_ico.</summary>
			typ_entity_ico,
			/// <summary>vlastnictvi_doruceni_ico.</summary>
			vlastnictvi_doruceni_ico,
			/// <summary>pozice_spis_ico.</summary>
			pozice_spis_ico,
			/// <summary>technicke_vlastnosti_ico.</summary>
			technicke_vlastnosti_ico,
			/// <summary>stav_zpracovani_ico.</summary>
			stav_zpracovani_ico,
			/// <summary>typ_spis_nazev.</summary>
			typ_spis_nazev,
			/// <summary>ixp_top.</summary>
			ixp_top,
			/// <summary>sp_znacka.</summary>
			sp_znacka,
			/// <summary>vsk_skar_rezim.</summary>
			vsk_skar_rezim,
			/// <summary>uzav_spis_skar_rezim.</summary>
			uzav_spis_skar_rezim,
		};
	}
	#endregion
}
