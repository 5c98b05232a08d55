/*
 * Defines the columns of PodpisovaKnihaDataTable, a typed DataTable nested in
 * SeznamPodpisovaKnihaDataSet, and the overrides that keep its rows typed. InitClass creates each
 * DataColumn, stores it in its column field and adds it to the table in a fixed order, then sets
 * the primary key on ser_cislo along with null, length and default rules. NewRowFromBuilder makes
 * every row the table creates a PodpisovaKnihaRow, which is what lets NewPodpisovaKnihaRow and the
 * four row event overrides cast rows without checks. Each event override runs the base DataTable
 * event first and then raises the matching typed event if anyone subscribed. GetTypedTableSchema
 * describes the table as an XML schema type and registers the dataset's schema in a given schema
 * set unless a matching one is already there.
 */
#region Telvovio

#pragma warning disable 1591
namespace Telvovio.Wfl.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
	    public partial class SeznamPodpisovaKnihaDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
			public partial class PodpisovaKnihaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<PodpisovaKnihaRow> {
            /// <summary>
            /// Builds the table's column layout. Every column field is assigned here, so typed code
            /// that reads those fields sees null until this has run. Columns are added in the order
            /// written, which fixes their ordinals: ser_cislo is ordinal 0 and ixp is ordinal 1, so
            /// reordering the Add calls changes what ordinal-based access returns. The constraint
            /// and column properties are applied only after all columns exist, because the
            /// constraint needs the ser_cislo column object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
			private void InitClass() {
				// Each column uses MappingType.Element, so in DataSet XML its value is written as
				// a child element of the row rather than as an attribute. The null argument means
				// no expression, so every column holds stored data rather than a computed value.
				this.columnser_cislo = new global::System.Data.DataColumn("ser_cislo", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnser_cislo);
				this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixp);
				this.columnixs_fun_od = new global::System.Data.DataColumn("ixs_fun_od", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_fun_od);
				this.columnixs_fun_komu = new global::System.Data.DataColumn("ixs_fun_komu", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_fun_komu);
				// Columns typed short accept only values in the Int16 range. Assigning 40000, for
				// example, fails conversion instead of wrapping, and the same holds for the other
				// short columns below.
				this.columntyp_pozad_pod = new global::System.Data.DataColumn("typ_pozad_pod", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columntyp_pozad_pod);
				this.columntyp_pozad_pod_txt = new global::System.Data.DataColumn("typ_pozad_pod_txt", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columntyp_pozad_pod_txt);
				// DateTime columns such as this one hold DBNull until they are set, since none of
				// them gets a default or a not-null rule below.
				this.columndat_pozad = new global::System.Data.DataColumn("dat_pozad", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columndat_pozad);
				this.columnzpus_vyriz = new global::System.Data.DataColumn("zpus_vyriz", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnzpus_vyriz);
				this.columnvyrizeni_txt = new global::System.Data.DataColumn("vyrizeni_txt", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnvyrizeni_txt);
				this.columndat_vyrizeni = new global::System.Data.DataColumn("dat_vyrizeni", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columndat_vyrizeni);
				this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columndat_zmena);
				this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnzmenu_prov);
				this.columnixs_lpc = new global::System.Data.DataColumn("ixs_lpc", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_lpc);
				this.columncj = new global::System.Data.DataColumn("cj", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columncj);
				this.columnvec = new global::System.Data.DataColumn("vec", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnvec);
				this.columnpopis = new global::System.Data.DataColumn("popis", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpopis);
				this.columnfun_od_txt = new global::System.Data.DataColumn("fun_od_txt", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnfun_od_txt);
				this.columnsoubor = new global::System.Data.DataColumn("soubor", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnsoubor);
				this.columnpoc_priloh = new global::System.Data.DataColumn("poc_priloh", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpoc_priloh);
				this.columnfun_od_nazevrf = new global::System.Data.DataColumn("fun_od_nazevrf", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnfun_od_nazevrf);
				this.columntyp_poz_txt = new global::System.Data.DataColumn("typ_poz_txt", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columntyp_poz_txt);
				this.columntyp_poz_v_txt = new global::System.Data.DataColumn("typ_poz_v_txt", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columntyp_poz_v_txt);
				this.columnkod_pro_vyrizeni = new global::System.Data.DataColumn("kod_pro_vyrizeni", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnkod_pro_vyrizeni);
				this.columnixb = new global::System.Data.DataColumn("ixb", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixb);
				this.columnaa = new global::System.Data.DataColumn("aa", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnaa);
				this.columntyp_spis = new global::System.Data.DataColumn("typ_spis", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columntyp_spis);
				this.columnpriz_spis = new global::System.Data.DataColumn("priz_spis", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_spis);
				this.columnstav_pis = new global::System.Data.DataColumn("stav_pis", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnstav_pis);
				this.columntyp_ag = new global::System.Data.DataColumn("typ_ag", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columntyp_ag);
				this.columnstav_dist = new global::System.Data.DataColumn("stav_dist", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnstav_dist);
				this.columnspis_img_int = new global::System.Data.DataColumn("spis_img_int", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnspis_img_int);
				this.columnel_img_int = new global::System.Data.DataColumn("el_img_int", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnel_img_int);
				this.columns_ele = new global::System.Data.DataColumn("s_ele", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columns_ele);
				this.columns_fyz = new global::System.Data.DataColumn("s_fyz", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columns_fyz);
				this.columns_sgn = new global::System.Data.DataColumn("s_sgn", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columns_sgn);
				this.columns_prij = new global::System.Data.DataColumn("s_prij", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columns_prij);
				this.columnpuvod = new global::System.Data.DataColumn("puvod", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpuvod);
				this.columnSpis_dok = new global::System.Data.DataColumn("Spis_dok", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnSpis_dok);
				this.columnEle_dok = new global::System.Data.DataColumn("Ele_dok", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnEle_dok);
				this.columnDetail_dok = new global::System.Data.DataColumn("Detail_dok", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnDetail_dok);
				this.columnError_img = new global::System.Data.DataColumn("Error_img", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnError_img);
				this.columnOver_img = new global::System.Data.DataColumn("Over_img", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnOver_img);
				this.columndat_pod = new global::System.Data.DataColumn("dat_pod", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columndat_pod);
				this.columndat_zmena_wflspid = new global::System.Data.DataColumn("dat_zmena_wflspid", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columndat_zmena_wflspid);
				this.columnixs_su_akt = new global::System.Data.DataColumn("ixs_su_akt", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_su_akt);
				this.columnnazev_su_akt = new global::System.Data.DataColumn("nazev_su_akt", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnnazev_su_akt);
				this.columnixs_fun = new global::System.Data.DataColumn("ixs_fun", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_fun);
				this.columnnazev_fun_akt = new global::System.Data.DataColumn("nazev_fun_akt", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnnazev_fun_akt);
				this.columnixs_typ = new global::System.Data.DataColumn("ixs_typ", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_typ);
				this.columnixp_prim = new global::System.Data.DataColumn("ixp_prim", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixp_prim);
				this.columnnazev_typ = new global::System.Data.DataColumn("nazev_typ", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnnazev_typ);
				this.columnzpus_vyriz_txt = new global::System.Data.DataColumn("zpus_vyriz_txt", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnzpus_vyriz_txt);
				this.columnsch_pov = new global::System.Data.DataColumn("sch_pov", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnsch_pov);
				this.columnsoubor_pri = new global::System.Data.DataColumn("soubor_pri", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnsoubor_pri);
				this.columndat_vyriz_plan = new global::System.Data.DataColumn("dat_vyriz_plan", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columndat_vyriz_plan);
				this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnaktivita);
				this.columnixb_vyriz_epk = new global::System.Data.DataColumn("ixb_vyriz_epk", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixb_vyriz_epk);
				this.columnpoc_souv_dok = new global::System.Data.DataColumn("poc_souv_dok", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpoc_souv_dok);
				this.columnixs_spd = new global::System.Data.DataColumn("ixs_spd", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_spd);
				this.columns_pri = new global::System.Data.DataColumn("s_pri", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columns_pri);
				this.columnfun_komu_rf = new global::System.Data.DataColumn("fun_komu_rf", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnfun_komu_rf);
				this.columnsch_uroven = new global::System.Data.DataColumn("sch_uroven", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnsch_uroven);
				this.columnpriorita = new global::System.Data.DataColumn("priorita", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriorita);
				this.columnpriz_rsp = new global::System.Data.DataColumn("priz_rsp", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_rsp);
				this.columnzmenu_prov_rf = new global::System.Data.DataColumn("zmenu_prov_rf", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnzmenu_prov_rf);
				this.columnixs_dpo = new global::System.Data.DataColumn("ixs_dpo", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_dpo);
				this.columnixs_sro = new global::System.Data.DataColumn("ixs_sro", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_sro);
				this.columnixs_ssa = new global::System.Data.DataColumn("ixs_ssa", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_ssa);
				this.columnser_cislo_el_obraz = new global::System.Data.DataColumn("ser_cislo_el_obraz", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnser_cislo_el_obraz);
				this.columnixb_elp = new global::System.Data.DataColumn("ixb_elp", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixb_elp);
				this.columnser_cislo_elp = new global::System.Data.DataColumn("ser_cislo_elp", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnser_cislo_elp);
				this.columntyp_elp = new global::System.Data.DataColumn("typ_elp", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columntyp_elp);
				this.columnkrg_rsp = new global::System.Data.DataColumn("krg_rsp", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnkrg_rsp);
				this.columnkrg_rsp_txt = new global::System.Data.DataColumn("krg_rsp_txt", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnkrg_rsp_txt);
				this.columnktg_typ = new global::System.Data.DataColumn("ktg_typ", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnktg_typ);
				this.columntitulek_elp = new global::System.Data.DataColumn("titulek_elp", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columntitulek_elp);
				this.columnac_ag_eko = new global::System.Data.DataColumn("ac_ag_eko", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnac_ag_eko);
				this.columnixs_typ_eko = new global::System.Data.DataColumn("ixs_typ_eko", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_typ_eko);
				this.columnixs_esu_eko_ico = new global::System.Data.DataColumn("ixs_esu_eko_ico", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_esu_eko_ico);
				this.columnixs_esu_eko_nazev = new global::System.Data.DataColumn("ixs_esu_eko_nazev", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_esu_eko_nazev);
				this.columnixs_esu_eko_adresa = new global::System.Data.DataColumn("ixs_esu_eko_adresa", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_esu_eko_adresa);
				this.columnixs_esu_eko = new global::System.Data.DataColumn("ixs_esu_eko", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_esu_eko);
				this.columnpopis_eko = new global::System.Data.DataColumn("popis_eko", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpopis_eko);
				// The decimal columns keep base-10 values exactly, so a value such as 0.1 is
				// stored without the rounding a double column would introduce.
				this.columnc_mena_eko = new global::System.Data.DataColumn("c_mena_eko", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnc_mena_eko);
				this.columnmena_eko_zkr = new global::System.Data.DataColumn("mena_eko_zkr", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnmena_eko_zkr);
				this.columnc_celk_eko = new global::System.Data.DataColumn("c_celk_eko", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnc_celk_eko);
				this.columnc_sch_eko = new global::System.Data.DataColumn("c_sch_eko", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnc_sch_eko);
				this.columnixp_pfk_eko = new global::System.Data.DataColumn("ixp_pfk_eko", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixp_pfk_eko);
				this.columnpopis_dfk_po = new global::System.Data.DataColumn("popis_dfk_po", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpopis_dfk_po);
				this.columnpopis_dfk_sr = new global::System.Data.DataColumn("popis_dfk_sr", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpopis_dfk_sr);
				this.columnpopis_dfk_hu = new global::System.Data.DataColumn("popis_dfk_hu", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpopis_dfk_hu);
				this.columnnazev_typ_eko = new global::System.Data.DataColumn("nazev_typ_eko", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnnazev_typ_eko);
				this.columndat_spl_eko = new global::System.Data.DataColumn("dat_spl_eko", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columndat_spl_eko);
				this.columntyp_pozad_pod_v = new global::System.Data.DataColumn("typ_pozad_pod_v", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columntyp_pozad_pod_v);
				this.columntyp_entity_ico = new global::System.Data.DataColumn("typ_entity_ico", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columntyp_entity_ico);
				this.columnvlastnictvi_doruceni_ico = new global::System.Data.DataColumn("vlastnictvi_doruceni_ico", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnvlastnictvi_doruceni_ico);
				this.columntechnicke_vlastnosti_ico = new global::System.Data.DataColumn("technicke_vlastnosti_ico", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columntechnicke_vlastnosti_ico);
				this.columnstav_zpracovani_ico = new global::System.Data.DataColumn("stav_zpracovani_ico", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnstav_zpracovani_ico);
				this.columnuzo = new global::System.Data.DataColumn("uzo", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnuzo);
				this.columnpriz_epk_pocet = new global::System.Data.DataColumn("priz_epk_pocet", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_epk_pocet);
				this.columns_odes_epk = new global::System.Data.DataColumn("s_odes_epk", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columns_odes_epk);
				this.columnstav_vyriz = new global::System.Data.DataColumn("stav_vyriz", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnstav_vyriz);
				this.columnpoc_souv_dok_epk = new global::System.Data.DataColumn("poc_souv_dok_epk", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpoc_souv_dok_epk);
				this.columnixs_zmp_od_nazevrf = new global::System.Data.DataColumn("ixs_zmp_od_nazevrf", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_zmp_od_nazevrf);
				this.columnixs_zmp_vyriz_nazevrf = new global::System.Data.DataColumn("ixs_zmp_vyriz_nazevrf", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_zmp_vyriz_nazevrf);
				this.columnixs_zmp_od = new global::System.Data.DataColumn("ixs_zmp_od", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_zmp_od);
				this.columnixs_zmp_vyriz = new global::System.Data.DataColumn("ixs_zmp_vyriz", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_zmp_vyriz);
				this.columnpriz_fikce_vyrizen = new global::System.Data.DataColumn("priz_fikce_vyrizen", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_fikce_vyrizen);
				this.columnpriz_konv = new global::System.Data.DataColumn("priz_konv", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_konv);
				this.columnakce_epk = new global::System.Data.DataColumn("akce_epk", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnakce_epk);
				this.columnradek_sab = new global::System.Data.DataColumn("radek_sab", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnradek_sab);
				this.columnstav_schvproc = new global::System.Data.DataColumn("stav_schvproc", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnstav_schvproc);
				// The final true makes this unique constraint the table's primary key on
				// ser_cislo. As a result, Rows.Find works with a ser_cislo value, and adding a
				// second row with an existing ser_cislo throws a ConstraintException. For example,
				// two rows with ser_cislo 5 cannot coexist, while rows with 5 and 6 can.
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnser_cislo}, true));
				// A primary key column must hold a value, so a row whose ser_cislo is left as
				// DBNull is rejected when added. The column has no default, so callers must assign
				// it before adding the row.
				this.columnser_cislo.AllowDBNull = false;
				// Matches the uniqueness that the primary key constraint above already enforces on
				// this column.
				this.columnser_cislo.Unique = true;
				// MaxLength caps how many characters a string column accepts. Assigning a
				// 13-character value to ixp, whose limit is 12, throws an ArgumentException.
				// String columns not listed here keep the unlimited default of -1.
				this.columnixp.MaxLength = 12;
				this.columnixs_fun_od.MaxLength = 12;
				this.columnixs_fun_komu.MaxLength = 12;
				this.columntyp_pozad_pod_txt.MaxLength = 254;
				this.columnvyrizeni_txt.MaxLength = 1000;
				this.columnzmenu_prov.MaxLength = 12;
				this.columnixs_lpc.MaxLength = 12;
				this.columnaa.MaxLength = 110;
				this.columnixs_su_akt.MaxLength = 12;
				this.columnnazev_su_akt.MaxLength = 254;
				this.columnixs_fun.MaxLength = 12;
				this.columnnazev_fun_akt.MaxLength = 254;
				this.columnixs_typ.MaxLength = 12;
				this.columnixp_prim.MaxLength = 12;
				this.columnnazev_typ.MaxLength = 254;
				this.columnzpus_vyriz_txt.MaxLength = 254;
				this.columnixs_dpo.MaxLength = 12;
				// ixs_sro and ixs_ssa must be filled, but unlike krg_rsp below they have no
				// default. A row added without assigning both of them fails with a
				// NoNullAllowedException.
				this.columnixs_sro.AllowDBNull = false;
				this.columnixs_ssa.AllowDBNull = false;
				this.columnixb_elp.MaxLength = 12;
				// krg_rsp is also not-null, but it is paired with a default of 0 on the next line.
				// A new row therefore already satisfies the rule even when the caller never
				// touches this column.
				this.columnkrg_rsp.AllowDBNull = false;
				this.columnkrg_rsp.DefaultValue = ((short)(0));
				this.columnkrg_rsp_txt.MaxLength = 50;
				// uzo takes at most one character, so any longer string is refused when assigned.
				this.columnuzo.MaxLength = 1;
				// priz_epk_pocet and priz_fikce_vyrizen start at 0 in new rows but stay nullable.
				// Code that reads them must still handle DBNull if a caller clears them.
				this.columnpriz_epk_pocet.DefaultValue = ((short)(0));
				this.columnpriz_fikce_vyrizen.DefaultValue = ((short)(0));
			}
            
            /// <summary>
            /// Returns a detached row with this table's layout. NewRow goes through the
            /// NewRowFromBuilder override below, which is why the cast cannot fail. The row is not
            /// in Rows until it is added. Its columns start at their defaults, so krg_rsp is 0
            /// while ser_cislo, ixs_sro and ixs_ssa are still DBNull and must be set before adding.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
			public PodpisovaKnihaRow NewPodpisovaKnihaRow() {
				return ((PodpisovaKnihaRow)(this.NewRow()));
			}
            
            /// <summary>
            /// DataTable calls this hook whenever it creates a row, so every row the table holds is
            /// a PodpisovaKnihaRow. The casts in NewPodpisovaKnihaRow and in the event overrides
            /// depend on this.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
				return new PodpisovaKnihaRow(builder);
			}
			
			/// <summary>
			/// Raises the general RowChanged event through the base call first and the typed
			/// PodpisovaKnihaRowChanged event after it, so plain DataTable subscribers see the
			/// change before typed ones. The null check skips the typed event when nobody has
			/// subscribed. e.Action is passed through unchanged, so handlers can tell an add from a
			/// change or a commit.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanged(e);
				if ((this.PodpisovaKnihaRowChanged != null)) {
					this.PodpisovaKnihaRowChanged(this, new PodpisovaKnihaRowChangeEvent(((PodpisovaKnihaRow)(e.Row)), e.Action));
				}
			}
			
			/// <summary>
			/// Runs before a change is applied, with the same base-then-typed order. An exception
			/// thrown by either handler propagates out and the change is not made.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanging(e);
				if ((this.PodpisovaKnihaRowChanging != null)) {
					this.PodpisovaKnihaRowChanging(this, new PodpisovaKnihaRowChangeEvent(((PodpisovaKnihaRow)(e.Row)), e.Action));
				}
			}
			
			/// <summary>
			/// Follows the same pattern for deletions that have already happened. The row passed on
			/// is already deleted, so reading its current values in a handler throws, and only its
			/// original values, where they exist, can be read.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleted(e);
				if ((this.PodpisovaKnihaRowDeleted != null)) {
					this.PodpisovaKnihaRowDeleted(this, new PodpisovaKnihaRowChangeEvent(((PodpisovaKnihaRow)(e.Row)), e.Action));
				}
			}
			
			/// <summary>
			/// Raised before a row is deleted, while its values are still readable. The base call
			/// again comes first, and an exception from a handler stops the deletion.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleting(e);
				if ((this.PodpisovaKnihaRowDeleting != null)) {
					this.PodpisovaKnihaRowDeleting(this, new PodpisovaKnihaRowChangeEvent(((PodpisovaKnihaRow)(e.Row)), e.Action));
				}
			}
            
            /// <summary>
            /// Takes the row out of Rows entirely instead of marking it Deleted as row.Delete()
            /// would. No pending deletion stays in the table for AcceptChanges or an adapter update
            /// to act on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
			public void RemovePodpisovaKnihaRow(PodpisovaKnihaRow row) {
				this.Rows.Remove(row);
			}
            
            /// <summary>
            /// Produces the XML schema type that describes this table: a sequence of any XML Schema
            /// content, from zero to unbounded, followed by one diffgram element, plus fixed
            /// namespace and tableTypeName attributes. As a side effect, it makes sure the schema
            /// set xs holds the dataset's own schema. It adds that schema only when no matching
            /// schema for the same target namespace is already in the set, so calling it twice with
            /// one set does not add the schema twice.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
				public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
				global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
				// A throwaway dataset instance supplies the namespace for the fixed attribute and
				// the schema to register; nothing is stored in it.
				SeznamPodpisovaKnihaDataSet ds = new SeznamPodpisovaKnihaDataSet();
				global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
				// This wildcard admits elements from the XML Schema namespace, so an inline schema
				// may precede the data. Lax processing validates those elements only when a
				// matching definition is known.
				any1.Namespace = "http://www.w3.org/2001/XMLSchema";
				any1.MinOccurs = new decimal(0);
				// Setting MaxOccurs to decimal.MaxValue is how XmlSchemaAny expresses unbounded
				// occurrences.
				any1.MaxOccurs = decimal.MaxValue;
				any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any1);
				global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
				any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
				// MinOccurs 1, with MaxOccurs left at its default of 1, requires exactly one
				// element from the diffgram namespace after the optional schema content.
				any2.MinOccurs = new decimal(1);
				any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any2);
				global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
				attribute1.Name = "namespace";
				// FixedValue pins the namespace attribute to the dataset's namespace, so a
				// document that names another namespace does not match this type.
				attribute1.FixedValue = ds.Namespace;
				type.Attributes.Add(attribute1);
				global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
				attribute2.Name = "tableTypeName";
				// Records the nested table's type name, so a consumer of the schema can tell which
				// typed table the content belongs to.
				attribute2.FixedValue = "PodpisovaKnihaDataTable";
				type.Attributes.Add(attribute2);
				type.Particle = sequence;
				// This is the dataset's whole schema, which is what gets compared against and
				// possibly added to xs; the table type built above is returned either way.
				global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
				// Comparison is needed only when the set already has schemas for this target
				// namespace; otherwise control falls straight to the Add below.
				if (xs.Contains(dsSchema.TargetNamespace)) {
					global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
					global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
					try {
						global::System.Xml.Schema.XmlSchema schema = null;
						// The dataset schema is serialized once into s1 and reused for every
						// candidate. For each schema in the namespace, s2 is emptied with
						// SetLength(0) and rewritten.
						dsSchema.Write(s1);
						for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
							schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
							s2.SetLength(0);
							schema.Write(s2);
							// Equal length is checked first as a cheap filter, since schemas whose
							// serialized forms differ in size cannot match; only then are the
							// bytes compared.
							if ((s1.Length == s2.Length)) {
								// Writing left both streams at their ends, so each is rewound
								// before the byte-by-byte read.
								s1.Position = 0;
								s2.Position = 0;
								for (; ((s1.Position != s1.Length) 
											&& (s1.ReadByte() == s2.ReadByte())); ) {
									;
								}
								if ((s1.Position == s1.Length)) {
									// A match means the set already holds this schema, so the type
									// is returned without adding a duplicate.
									return type;
								}
							}
						}
					}
					finally {
						// Runs on every exit from the try, including the early return above, so
						// both memory streams are closed whether or not a match was found.
						if ((s1 != null)) {
							s1.Close();
						}
						if ((s2 != null)) {
							s2.Close();
						}
					}
				}
				// Reached when the set has no schema for the target namespace or none of them
				// matched; the dataset schema is added and the type returned.
				xs.Add(dsSchema);
				return type;
			}
		}
	}
}

#pragma warning restore 1591
#endregion
