#pragma warning disable 1591

namespace Telvovio.Wfl.Interface {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DetailWflDokumentuDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DetailWflDokumentuDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478
    {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class DetailWflDokumentuDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<DetailWflDokumentuRow>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnlic = new global::System.Data.DataColumn("lic", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic);
                this.columnspis_pl = new global::System.Data.DataColumn("spis_pl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_pl);
                this.columnspis_znak = new global::System.Data.DataColumn("spis_znak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_znak);
                this.columnixs_vsk = new global::System.Data.DataColumn("ixs_vsk", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_vsk);
                this.columnixp_spis = new global::System.Data.DataColumn("ixp_spis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_spis);
                this.columnixp_top = new global::System.Data.DataColumn("ixp_top", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_top);
                this.columnixp_spis_prir_ = new global::System.Data.DataColumn("ixp_spis_prir", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnixp_spis_prir_.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "columnixp_spis_prir_");
                this.columnixp_spis_prir_.ExtendedProperties.Add("Generator_UserColumnName", "ixp_spis_prir");
                base.Columns.Add(this.columnixp_spis_prir_);
                this.columntyp_duv_del = new global::System.Data.DataColumn("typ_duv_del", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_duv_del);
                this.columnpriz_spis = new global::System.Data.DataColumn("priz_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_spis);
                this.columntyp_spis = new global::System.Data.DataColumn("typ_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_spis);
                this.columnixs_fun_akt = new global::System.Data.DataColumn("ixs_fun_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_akt);
                this.columnixs_su_akt = new global::System.Data.DataColumn("ixs_su_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su_akt);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnakt_znacka = new global::System.Data.DataColumn("akt_znacka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnakt_znacka);
                this.columncj = new global::System.Data.DataColumn("cj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncj);
                this.columnstav_dist = new global::System.Data.DataColumn("stav_dist", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_dist);
                this.columnstav_pis = new global::System.Data.DataColumn("stav_pis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_pis);
                this.columnstav_pis_txt = new global::System.Data.DataColumn("stav_pis_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_pis_txt);
                this.columntyp_ag = new global::System.Data.DataColumn("typ_ag", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag);
                this.columntyp_ag_txt = new global::System.Data.DataColumn("typ_ag_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag_txt);
                this.columnpuvod = new global::System.Data.DataColumn("puvod", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuvod);
                this.columnktg_typ = new global::System.Data.DataColumn("ktg_typ", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_typ);
                this.columnixs_typ = new global::System.Data.DataColumn("ixs_typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_typ);
                this.columns_prij = new global::System.Data.DataColumn("s_prij", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_prij);
                this.columns_ssl = new global::System.Data.DataColumn("s_ssl", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ssl);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columns_ele = new global::System.Data.DataColumn("s_ele", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columns_fyz = new global::System.Data.DataColumn("s_fyz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_fyz);
                this.columnmisto_vzniku = new global::System.Data.DataColumn("misto_vzniku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmisto_vzniku);
                this.columns_sgn = new global::System.Data.DataColumn("s_sgn", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_sgn);
                this.columndat_pod = new global::System.Data.DataColumn("dat_pod", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_pod);
                this.columncs_akt_znacka = new global::System.Data.DataColumn("cs_akt_znacka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncs_akt_znacka);
                this.columnpriz_view_ssl = new global::System.Data.DataColumn("priz_view_ssl", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_view_ssl);
                this.columnuzo = new global::System.Data.DataColumn("uzo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuzo);
                this.columnrok = new global::System.Data.DataColumn("rok", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok);
                this.columnstatus_pis = new global::System.Data.DataColumn("status_pis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstatus_pis);
                this.columnele_name = new global::System.Data.DataColumn("ele_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnele_name);
                this.columnele_ixb = new global::System.Data.DataColumn("ele_ixb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnele_ixb);
                this.columnele_velikost = new global::System.Data.DataColumn("ele_velikost", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnele_velikost);
                this.columnele_verze = new global::System.Data.DataColumn("ele_verze", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnele_verze);
                this.columns_uloz = new global::System.Data.DataColumn("s_uloz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_uloz);
                this.columndat_uloz = new global::System.Data.DataColumn("dat_uloz", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_uloz);
                this.columns_odes = new global::System.Data.DataColumn("s_odes", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_odes);
                this.columndat_vyriz = new global::System.Data.DataColumn("dat_vyriz", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vyriz);
                this.columnixs_su_wfl = new global::System.Data.DataColumn("ixs_su_wfl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su_wfl);
                this.columnele_ixs_ulo = new global::System.Data.DataColumn("ele_ixs_ulo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnele_ixs_ulo);
                this.columnixs_fun_wfl = new global::System.Data.DataColumn("ixs_fun_wfl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_wfl);
                this.columnpriz_cj = new global::System.Data.DataColumn("priz_cj", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_cj);
                this.columndat_mpd0 = new global::System.Data.DataColumn("dat_mpd0", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_mpd0);
                this.columnpriz_v_baliku = new global::System.Data.DataColumn("priz_v_baliku", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_v_baliku);
                this.columnixs_zup = new global::System.Data.DataColumn("ixs_zup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zup);
                this.columnst_utaj_id = new global::System.Data.DataColumn("st_utaj_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst_utaj_id);
                this.columnst_utaj_id_orig = new global::System.Data.DataColumn("st_utaj_id_orig", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst_utaj_id_orig);
                this.columnpriz_rsp = new global::System.Data.DataColumn("priz_rsp", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_rsp);
                this.columnixs_frm_gform = new global::System.Data.DataColumn("ixs_frm_gform", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_frm_gform);
                this.columnixs_frm_gform_spi = new global::System.Data.DataColumn("ixs_frm_gform_spi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_frm_gform_spi);
                this.columnstav_pis_spis = new global::System.Data.DataColumn("stav_pis_spis", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_pis_spis);
                this.columnixs_cj = new global::System.Data.DataColumn("ixs_cj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_cj);
                this.columnumisteni = new global::System.Data.DataColumn("umisteni", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnumisteni);
                this.columnixs_su_cil = new global::System.Data.DataColumn("ixs_su_cil", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su_cil);
                this.columnixs_su_do = new global::System.Data.DataColumn("ixs_su_do", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su_do);
                this.columns_schval = new global::System.Data.DataColumn("s_schval", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_schval);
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
                this.columnskar_lhuta = new global::System.Data.DataColumn("skar_lhuta", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_lhuta);
                this.columnskar_znak = new global::System.Data.DataColumn("skar_znak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_znak);
                this.columnrak = new global::System.Data.DataColumn("rak", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrak);
                this.columnepk = new global::System.Data.DataColumn("epk", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnepk);
                this.columnepk_pri = new global::System.Data.DataColumn("epk_pri", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnepk_pri);
                this.columnepk_vrac = new global::System.Data.DataColumn("epk_vrac", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnepk_vrac);
                this.columnepk_stav_vyriz = new global::System.Data.DataColumn("epk_stav_vyriz", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnepk_stav_vyriz);
                this.columnepk_pos_kladna = new global::System.Data.DataColumn("epk_pos_kladna", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnepk_pos_kladna);
                this.columnepk_pos_zaporna = new global::System.Data.DataColumn("epk_pos_zaporna", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnepk_pos_zaporna);
                this.columnepk_pos_nevyrizena = new global::System.Data.DataColumn("epk_pos_nevyrizena", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnepk_pos_nevyrizena);
                this.columnepk_po_pozad_vyr = new global::System.Data.DataColumn("epk_po_pozad_vyr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnepk_po_pozad_vyr);
                this.columnskar_lhuta2 = new global::System.Data.DataColumn("skar_lhuta2", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_lhuta2);
                this.columnpriz_poz_skar = new global::System.Data.DataColumn("priz_poz_skar", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_poz_skar);
                this.columnduvod_poz_skar = new global::System.Data.DataColumn("duvod_poz_skar", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnduvod_poz_skar);
                this.columnpopis_spo_uda = new global::System.Data.DataColumn("popis_spo_uda", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis_spo_uda);
                this.columnixs_spu = new global::System.Data.DataColumn("ixs_spu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_spu);
                this.columnrok_skartace = new global::System.Data.DataColumn("rok_skartace", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_skartace);
                this.columnrok_spo_uda = new global::System.Data.DataColumn("rok_spo_uda", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_spo_uda);
                this.columnskar_znak2 = new global::System.Data.DataColumn("skar_znak2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_znak2);
                this.columnpoc_listu = new global::System.Data.DataColumn("poc_listu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoc_listu);
                this.columnpoc_stran = new global::System.Data.DataColumn("poc_stran", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoc_stran);
                this.columnpoc_kop = new global::System.Data.DataColumn("poc_kop", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoc_kop);
                this.columnpoc_priloh = new global::System.Data.DataColumn("poc_priloh", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoc_priloh);
                this.columnpoc_l_priloh = new global::System.Data.DataColumn("poc_l_priloh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoc_l_priloh);
                this.columnwfldtrp_nazev = new global::System.Data.DataColumn("wfldtrp_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnwfldtrp_nazev);
                this.columnixs_ext = new global::System.Data.DataColumn("ixs_ext", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ext);
                this.columnpriz_dupli = new global::System.Data.DataColumn("priz_dupli", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_dupli);
                this.columnrok_do_poz_skar = new global::System.Data.DataColumn("rok_do_poz_skar", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_do_poz_skar);
                this.columnzup_stav_sul = new global::System.Data.DataColumn("zup_stav_sul", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzup_stav_sul);
                this.columnpriz_skn = new global::System.Data.DataColumn("priz_skn", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_skn);
                this.columnstav_sul = new global::System.Data.DataColumn("stav_sul", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_sul);
                this.columnstav_ext_arch = new global::System.Data.DataColumn("stav_ext_arch", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_ext_arch);
                this.columnbarcode = new global::System.Data.DataColumn("barcode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbarcode);
                this.columnepk_moje = new global::System.Data.DataColumn("epk_moje", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnepk_moje);
                this.columnepk_moje_vyriz = new global::System.Data.DataColumn("epk_moje_vyriz", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnepk_moje_vyriz);
                this.columnpoc_vla_akt = new global::System.Data.DataColumn("poc_vla_akt", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoc_vla_akt);
                this.columnulozeno_nl_priloh = new global::System.Data.DataColumn("ulozeno_nl_priloh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnulozeno_nl_priloh);
                this.columnstupen_utaj = new global::System.Data.DataColumn("stupen_utaj", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstupen_utaj);
                this.columnrezim_nakl = new global::System.Data.DataColumn("rezim_nakl", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrezim_nakl);
                this.columnulozeno_listu = new global::System.Data.DataColumn("ulozeno_listu", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnulozeno_listu);
                this.columnixs_obd = new global::System.Data.DataColumn("ixs_obd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_obd);
                this.columnpor_cislo_obd = new global::System.Data.DataColumn("por_cislo_obd", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo_obd);
                this.columndat_prenosu = new global::System.Data.DataColumn("dat_prenosu", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_prenosu);
                this.columndat_znepristupneni = new global::System.Data.DataColumn("dat_znepristupneni", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_znepristupneni);
                this.columnixs_skr = new global::System.Data.DataColumn("ixs_skr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_skr);
                this.columnrok_kon_spu = new global::System.Data.DataColumn("rok_kon_spu", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_kon_spu);
                this.columnid_ext_arch = new global::System.Data.DataColumn("id_ext_arch", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_ext_arch);
                this.columnpriz_zob_zast = new global::System.Data.DataColumn("priz_zob_zast", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_zob_zast);
                this.columnext_akt_znacka = new global::System.Data.DataColumn("ext_akt_znacka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnext_akt_znacka);
                this.columnixp_soucast = new global::System.Data.DataColumn("ixp_soucast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_soucast);
                this.columnixp_tss = new global::System.Data.DataColumn("ixp_tss", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_tss);
                this.columnpriz_konflikt_ska = new global::System.Data.DataColumn("priz_konflikt_ska", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_konflikt_ska);
                this.columnixp.AllowDBNull = false;
                this.columnixp.MaxLength = 12;
                this.columnlic.AllowDBNull = false;
                this.columnlic.MaxLength = 4;
                this.columnspis_pl.MaxLength = 5;
                this.columnspis_znak.MaxLength = 50;
                this.columnixs_vsk.MaxLength = 12;
                this.columnixp_spis.MaxLength = 12;
                this.columnixp_top.MaxLength = 12;
                this.columnixp_spis_prir_.MaxLength = 12;
                this.columntyp_duv_del.AllowDBNull = false;
                this.columnpriz_spis.AllowDBNull = false;
                this.columntyp_spis.AllowDBNull = false;
                this.columnixs_fun_akt.AllowDBNull = false;
                this.columnixs_fun_akt.MaxLength = 12;
                this.columnixs_su_akt.AllowDBNull = false;
                this.columnixs_su_akt.MaxLength = 12;
                this.columnnazev.MaxLength = 100;
                this.columnakt_znacka.MaxLength = 50;
                this.columncj.MaxLength = 50;
                this.columnstav_dist.AllowDBNull = false;
                this.columnstav_pis.AllowDBNull = false;
                this.columnstav_pis_txt.AllowDBNull = false;
                this.columnstav_pis_txt.MaxLength = 50;
                this.columntyp_ag.AllowDBNull = false;
                this.columntyp_ag_txt.AllowDBNull = false;
                this.columntyp_ag_txt.MaxLength = 50;
                this.columnpuvod.AllowDBNull = false;
                this.columnktg_typ.AllowDBNull = false;
                this.columnixs_typ.AllowDBNull = false;
                this.columnixs_typ.MaxLength = 12;
                this.columns_prij.AllowDBNull = false;
                this.columns_ssl.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columns_ele.AllowDBNull = false;
                this.columns_fyz.AllowDBNull = false;
                this.columnmisto_vzniku.MaxLength = 100;
                this.columns_sgn.AllowDBNull = false;
                this.columndat_pod.AllowDBNull = false;
                this.columncs_akt_znacka.MaxLength = 50;
                this.columnuzo.MaxLength = 1;
                this.columnstatus_pis.AllowDBNull = false;
                this.columnele_name.MaxLength = 254;
                this.columnele_ixb.MaxLength = 12;
                this.columnele_velikost.AllowDBNull = false;
                this.columnele_verze.AllowDBNull = false;
                this.columns_uloz.AllowDBNull = false;
                this.columns_odes.AllowDBNull = false;
                this.columnixs_su_wfl.AllowDBNull = false;
                this.columnixs_su_wfl.MaxLength = 12;
                this.columnele_ixs_ulo.AllowDBNull = false;
                this.columnele_ixs_ulo.MaxLength = 12;
                this.columnixs_fun_wfl.AllowDBNull = false;
                this.columnixs_fun_wfl.MaxLength = 12;
                this.columnpriz_cj.AllowDBNull = false;
                this.columndat_mpd0.AllowDBNull = false;
                this.columnixs_zup.MaxLength = 12;
                this.columnst_utaj_id.AllowDBNull = false;
                this.columnst_utaj_id_orig.AllowDBNull = false;
                this.columnpriz_rsp.AllowDBNull = false;
                this.columnixs_frm_gform.MaxLength = 12;
                this.columnixs_frm_gform_spi.MaxLength = 12;
                this.columnstav_pis_spis.AllowDBNull = false;
                this.columnixs_cj.MaxLength = 12;
                this.columnumisteni.MaxLength = 20;
                this.columnixs_su_cil.MaxLength = 12;
                this.columnixs_su_do.MaxLength = 12;
                this.columnuziv_sl_1.MaxLength = 254;
                this.columnuziv_sl_2.MaxLength = 254;
                this.columnuziv_sl_3.MaxLength = 254;
                this.columnuziv_sl_4.MaxLength = 254;
                this.columnuziv_sl_5.MaxLength = 254;
                this.columnskar_znak.MaxLength = 2;
                this.columnepk_po_pozad_vyr.MaxLength = 200;
                this.columnduvod_poz_skar.Caption = "popis_spo_uda";
                this.columnskar_znak2.MaxLength = 2;
                this.columnpoc_listu.MaxLength = 4;
                this.columnpoc_l_priloh.MaxLength = 5;
                this.columnwfldtrp_nazev.MaxLength = 100;
                this.columnixs_ext.MaxLength = 12;
                this.columnzup_stav_sul.Caption = "stav_sul";
                this.columnpriz_skn.Caption = "stav_sul";
                this.columnulozeno_nl_priloh.Caption = "barcode";
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailWflDokumentuRow NewDetailWflDokumentuRow() {
                return ((DetailWflDokumentuRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DetailWflDokumentuRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DetailWflDokumentuRowChanged != null)) {
                    this.DetailWflDokumentuRowChanged(this, new DetailWflDokumentuRowChangeEvent(((DetailWflDokumentuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DetailWflDokumentuRowChanging != null)) {
                    this.DetailWflDokumentuRowChanging(this, new DetailWflDokumentuRowChangeEvent(((DetailWflDokumentuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DetailWflDokumentuRowDeleted != null)) {
                    this.DetailWflDokumentuRowDeleted(this, new DetailWflDokumentuRowChangeEvent(((DetailWflDokumentuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DetailWflDokumentuRowDeleting != null)) {
                    this.DetailWflDokumentuRowDeleting(this, new DetailWflDokumentuRowChangeEvent(((DetailWflDokumentuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDetailWflDokumentuRow(DetailWflDokumentuRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
