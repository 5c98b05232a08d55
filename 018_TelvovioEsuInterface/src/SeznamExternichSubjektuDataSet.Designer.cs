namespace Telvovio.Esu.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamExternichSubjektuDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
    public partial class SeznamExternichSubjektuDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public partial class SeznamExternichSubjektuDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamExternichSubjektuDataSet.SeznamExternichSubjektuRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_esu = new global::System.Data.DataColumn("ixs_esu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columntyp_esu = new global::System.Data.DataColumn("typ_esu", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_esu);
                this.columntyp_esu_txt = new global::System.Data.DataColumn("typ_esu_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_esu_txt);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnnazev_isds = new global::System.Data.DataColumn("nazev_isds", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_isds);
                this.columnico_isds = new global::System.Data.DataColumn("ico_isds", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnico_isds);
                this.columnzkratka = new global::System.Data.DataColumn("zkratka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzkratka);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columntyp_org_txt = new global::System.Data.DataColumn("typ_org_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_org_txt);
                this.columnstupen_ver = new global::System.Data.DataColumn("stupen_ver", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstupen_ver);
                this.columnstupen_ver_txt = new global::System.Data.DataColumn("stupen_ver_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstupen_ver_txt);
                this.columnstat = new global::System.Data.DataColumn("stat", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstat);
                this.columnstat_txt = new global::System.Data.DataColumn("stat_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstat_txt);
                this.columnpsc = new global::System.Data.DataColumn("psc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpsc);
                this.columnobec = new global::System.Data.DataColumn("obec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobec);
                this.columncast_obce = new global::System.Data.DataColumn("cast_obce", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncast_obce);
                this.columnulice = new global::System.Data.DataColumn("ulice", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnulice);
                this.columncor = new global::System.Data.DataColumn("cor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncor);
                this.columncpop = new global::System.Data.DataColumn("cpop", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncpop);
                this.columnadresa_kod = new global::System.Data.DataColumn("adresa_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadresa_kod);
                this.columnpobox = new global::System.Data.DataColumn("pobox", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpobox);
                this.columntel = new global::System.Data.DataColumn("tel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntel);
                this.columnmail = new global::System.Data.DataColumn("mail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmail);
                this.columnfax = new global::System.Data.DataColumn("fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfax);
                this.columnob_jmeno = new global::System.Data.DataColumn("ob_jmeno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnob_jmeno);
                this.columntyp_org = new global::System.Data.DataColumn("typ_org", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_org);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnico = new global::System.Data.DataColumn("ico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                this.columndic = new global::System.Data.DataColumn("dic", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndic);
                this.columnrc = new global::System.Data.DataColumn("rc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrc);
                this.columnjmeno = new global::System.Data.DataColumn("jmeno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjmeno);
                this.columnprijmeni = new global::System.Data.DataColumn("prijmeni", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprijmeni);
                this.columntit_pred = new global::System.Data.DataColumn("tit_pred", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntit_pred);
                this.columntit_za = new global::System.Data.DataColumn("tit_za", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntit_za);
                this.columnesu_txt = new global::System.Data.DataColumn("esu_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnesu_txt);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columndat_mpd = new global::System.Data.DataColumn("dat_mpd", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_mpd);
                this.columncnt_zo = new global::System.Data.DataColumn("cnt_zo", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncnt_zo);
                this.columndat_nar = new global::System.Data.DataColumn("dat_nar", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_nar);
                this.columndat_umrti = new global::System.Data.DataColumn("dat_umrti", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_umrti);
                this.columnurl = new global::System.Data.DataColumn("url", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnurl);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnzmenu_prov_rf = new global::System.Data.DataColumn("zmenu_prov_rf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_rf);
                this.columnrevize = new global::System.Data.DataColumn("revize", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrevize);
                this.columndat_akt_rob = new global::System.Data.DataColumn("dat_akt_rob", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_akt_rob);
                this.columndat_akt_ros = new global::System.Data.DataColumn("dat_akt_ros", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_akt_ros);
                this.columnprihlaseni_zmen_rob = new global::System.Data.DataColumn("prihlaseni_zmen_rob", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprihlaseni_zmen_rob);
                this.columntyp_upadku_txt = new global::System.Data.DataColumn("typ_upadku_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_upadku_txt);
                this.columnur_pri = new global::System.Data.DataColumn("ur_pri", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnur_pri);
                this.columnpoc_adres = new global::System.Data.DataColumn("poc_adres", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoc_adres);
                this.columnpoc_doruc = new global::System.Data.DataColumn("poc_doruc", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoc_doruc);
                this.columnbu_exist = new global::System.Data.DataColumn("bu_exist", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbu_exist);
                this.columnixs_nad = new global::System.Data.DataColumn("ixs_nad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_nad);
                this.columnixs_prev = new global::System.Data.DataColumn("ixs_prev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_prev);
                this.columnixs_eko = new global::System.Data.DataColumn("ixs_eko", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_eko);
                this.columnixs_eko_nazev = new global::System.Data.DataColumn("ixs_eko_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_eko_nazev);
                this.columnixs_eko2 = new global::System.Data.DataColumn("ixs_eko2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_eko2);
                this.columnnazev_tooltip = new global::System.Data.DataColumn("nazev_tooltip", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_tooltip);
                this.columnadresa_tooltip = new global::System.Data.DataColumn("adresa_tooltip", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadresa_tooltip);
                this.columnst0 = new global::System.Data.DataColumn("st0", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst0);
                this.columnst1 = new global::System.Data.DataColumn("st1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst1);
                this.columnst2 = new global::System.Data.DataColumn("st2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst2);
                this.columnst3 = new global::System.Data.DataColumn("st3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst3);
                this.columnst4 = new global::System.Data.DataColumn("st4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst4);
                this.columnst5 = new global::System.Data.DataColumn("st5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst5);
                this.columnst6 = new global::System.Data.DataColumn("st6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst6);
                this.columnst7 = new global::System.Data.DataColumn("st7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst7);
                this.columntyp_upadku = new global::System.Data.DataColumn("typ_upadku", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_upadku);
                this.columntyp_adr = new global::System.Data.DataColumn("typ_adr", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_adr);
                this.columnoc = new global::System.Data.DataColumn("oc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoc);
                this.columntyp_adr_txt = new global::System.Data.DataColumn("typ_adr_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_adr_txt);
                this.columnid_ds = new global::System.Data.DataColumn("id_ds", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_ds);
                this.columnid_eu_gindexu = new global::System.Data.DataColumn("id_eu_gindexu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_eu_gindexu);
                this.columnid_gex = new global::System.Data.DataColumn("id_gex", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_gex);
                this.columndat_akt_info_o_ds = new global::System.Data.DataColumn("dat_akt_info_o_ds", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_akt_info_o_ds);
                this.columndbstatus = new global::System.Data.DataColumn("dbstatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndbstatus);
                this.columndruh_stav_r_txt1 = new global::System.Data.DataColumn("druh_stav_r_txt1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndruh_stav_r_txt1);
                this.columndruh_stav_r_txt2 = new global::System.Data.DataColumn("druh_stav_r_txt2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndruh_stav_r_txt2);
                this.columndruh_stav_r_txt3 = new global::System.Data.DataColumn("druh_stav_r_txt3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndruh_stav_r_txt3);
                this.columndruh_stav_r_txt = new global::System.Data.DataColumn("druh_stav_r_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndruh_stav_r_txt);
                this.columnmi_jmeno = new global::System.Data.DataColumn("mi_jmeno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmi_jmeno);
                this.columnmi_prijmeni = new global::System.Data.DataColumn("mi_prijmeni", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmi_prijmeni);
                this.columnuziv_sl_e = new global::System.Data.DataColumn("uziv_sl_e", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_e);
                this.columnico_ds = new global::System.Data.DataColumn("ico_ds", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnico_ds);
                this.columnpr_forma = new global::System.Data.DataColumn("pr_forma", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpr_forma);
                this.columnpr_forma_ares = new global::System.Data.DataColumn("pr_forma_ares", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpr_forma_ares);
                this.columnsk_edesk_id = new global::System.Data.DataColumn("sk_edesk_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsk_edesk_id);
                this.columneuid = new global::System.Data.DataColumn("euid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columneuid);
                this.columnlei = new global::System.Data.DataColumn("lei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlei);
                this.columneori = new global::System.Data.DataColumn("eori", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columneori);
                this.columnseed_id = new global::System.Data.DataColumn("seed_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnseed_id);
                this.columnid_eu = new global::System.Data.DataColumn("id_eu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_eu);
                this.columnrodne_jmeno = new global::System.Data.DataColumn("rodne_jmeno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrodne_jmeno);
                this.columnm_vyber = new global::System.Data.DataColumn("m_vyber", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_vyber);
                this.columnm_err = new global::System.Data.DataColumn("m_err", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_err);
                this.columnpocet_ixs_eko = new global::System.Data.DataColumn("pocet_ixs_eko", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_ixs_eko);
                this.columnpocet_ixs_prev = new global::System.Data.DataColumn("pocet_ixs_prev", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_ixs_prev);
                this.columnpocet_id_int = new global::System.Data.DataColumn("pocet_id_int", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_id_int);
                this.columnpocet_vaz_wfl = new global::System.Data.DataColumn("pocet_vaz_wfl", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_vaz_wfl);
                this.columnpocet_ext_uz = new global::System.Data.DataColumn("pocet_ext_uz", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_ext_uz);
                this.columnpocet_oso_uda = new global::System.Data.DataColumn("pocet_oso_uda", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_oso_uda);
                this.columnixs_esu.AllowDBNull = false;
                this.columnixs_esu.MaxLength = 12;
                this.columntyp_esu.AllowDBNull = false;
                this.columntyp_esu_txt.AllowDBNull = false;
                this.columntyp_esu_txt.MaxLength = 254;
                this.columnnazev.AllowDBNull = false;
                this.columnnazev.MaxLength = 100;
                this.columnnazev_isds.AllowDBNull = false;
                this.columnnazev_isds.MaxLength = 254;
                this.columnico_isds.DefaultValue = ((long)(0));
                this.columnzkratka.AllowDBNull = false;
                this.columnzkratka.MaxLength = 16;
                this.columnpoznamka.AllowDBNull = false;
                this.columnpoznamka.MaxLength = 254;
                this.columntyp_org_txt.AllowDBNull = false;
                this.columntyp_org_txt.MaxLength = 254;
                this.columnstupen_ver.AllowDBNull = false;
                this.columnstupen_ver_txt.AllowDBNull = false;
                this.columnstupen_ver_txt.MaxLength = 254;
                this.columnstat.AllowDBNull = false;
                this.columnstat_txt.AllowDBNull = false;
                this.columnstat_txt.MaxLength = 254;
                this.columnpsc.AllowDBNull = false;
                this.columnpsc.MaxLength = 12;
                this.columnobec.AllowDBNull = false;
                this.columnobec.MaxLength = 48;
                this.columncast_obce.AllowDBNull = false;
                this.columncast_obce.MaxLength = 48;
                this.columnulice.AllowDBNull = false;
                this.columnulice.MaxLength = 48;
                this.columncor.AllowDBNull = false;
                this.columncor.MaxLength = 10;
                this.columncpop.AllowDBNull = false;
                this.columncpop.MaxLength = 8;
                this.columnadresa_kod.AllowDBNull = false;
                this.columnadresa_kod.MaxLength = 10;
                this.columnpobox.AllowDBNull = false;
                this.columnpobox.MaxLength = 8;
                this.columntel.AllowDBNull = false;
                this.columntel.MaxLength = 33;
                this.columnmail.AllowDBNull = false;
                this.columnmail.MaxLength = 254;
                this.columnfax.AllowDBNull = false;
                this.columnfax.MaxLength = 33;
                this.columnob_jmeno.AllowDBNull = false;
                this.columnob_jmeno.MaxLength = 2000;
                this.columntyp_org.AllowDBNull = false;
                this.columnaktivita.AllowDBNull = false;
                this.columnico.AllowDBNull = false;
                this.columnico.MaxLength = 14;
                this.columndic.AllowDBNull = false;
                this.columndic.MaxLength = 15;
                this.columnrc.AllowDBNull = false;
                this.columnrc.MaxLength = 10;
                this.columnjmeno.AllowDBNull = false;
                this.columnjmeno.MaxLength = 100;
                this.columnprijmeni.AllowDBNull = false;
                this.columnprijmeni.MaxLength = 100;
                this.columntit_pred.AllowDBNull = false;
                this.columntit_pred.MaxLength = 35;
                this.columntit_za.AllowDBNull = false;
                this.columntit_za.MaxLength = 35;
                this.columnesu_txt.AllowDBNull = false;
                this.columnesu_txt.MaxLength = 254;
                this.columndat_zmena.AllowDBNull = false;
                this.columndat_mpd.AllowDBNull = false;
                this.columncnt_zo.AllowDBNull = false;
                this.columndat_nar.AllowDBNull = false;
                this.columndat_umrti.AllowDBNull = false;
                this.columnurl.AllowDBNull = false;
                this.columnurl.MaxLength = 254;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnzmenu_prov_rf.AllowDBNull = false;
                this.columnzmenu_prov_rf.MaxLength = 254;
                this.columnrevize.AllowDBNull = false;
                this.columnrevize.MaxLength = 30;
                this.columntyp_upadku_txt.AllowDBNull = false;
                this.columntyp_upadku_txt.MaxLength = 50;
                this.columnur_pri.AllowDBNull = false;
                this.columnpoc_adres.AllowDBNull = false;
                this.columnpoc_doruc.AllowDBNull = false;
                this.columnbu_exist.AllowDBNull = false;
                this.columnixs_nad.AllowDBNull = false;
                this.columnixs_nad.MaxLength = 12;
                this.columnixs_prev.AllowDBNull = false;
                this.columnixs_prev.MaxLength = 12;
                this.columnixs_eko.AllowDBNull = false;
                this.columnixs_eko.MaxLength = 12;
                this.columnixs_eko_nazev.AllowDBNull = false;
                this.columnixs_eko_nazev.MaxLength = 254;
                this.columnixs_eko2.AllowDBNull = false;
                this.columnixs_eko2.MaxLength = 12;
                this.columnnazev_tooltip.AllowDBNull = false;
                this.columnnazev_tooltip.MaxLength = 254;
                this.columnadresa_tooltip.AllowDBNull = false;
                this.columnadresa_tooltip.MaxLength = 254;
                this.columnst0.AllowDBNull = false;
                this.columnst0.MaxLength = 50;
                this.columnst1.AllowDBNull = false;
                this.columnst1.MaxLength = 50;
                this.columnst2.AllowDBNull = false;
                this.columnst2.MaxLength = 50;
                this.columnst3.AllowDBNull = false;
                this.columnst3.MaxLength = 50;
                this.columnst4.AllowDBNull = false;
                this.columnst4.MaxLength = 50;
                this.columnst5.AllowDBNull = false;
                this.columnst5.MaxLength = 50;
                this.columnst6.AllowDBNull = false;
                this.columnst6.MaxLength = 50;
                this.columnst7.AllowDBNull = false;
                this.columnst7.MaxLength = 50;
                this.columntyp_upadku.AllowDBNull = false;
                this.columntyp_adr.AllowDBNull = false;
                this.columnoc.AllowDBNull = false;
                this.columnoc.MaxLength = 30;
                this.columntyp_adr_txt.AllowDBNull = false;
                this.columntyp_adr_txt.MaxLength = 50;
                this.columnid_ds.AllowDBNull = false;
                this.columnid_ds.MaxLength = 100;
                this.columnid_eu_gindexu.AllowDBNull = false;
                this.columnid_eu_gindexu.MaxLength = 200;
                this.columnid_gex.AllowDBNull = false;
                this.columnid_gex.MaxLength = 100;
                this.columndat_akt_info_o_ds.AllowDBNull = false;
                this.columndbstatus.AllowDBNull = false;
                this.columndbstatus.MaxLength = 1;
                this.columndruh_stav_r_txt1.AllowDBNull = false;
                this.columndruh_stav_r_txt1.MaxLength = 50;
                this.columndruh_stav_r_txt2.AllowDBNull = false;
                this.columndruh_stav_r_txt2.MaxLength = 50;
                this.columndruh_stav_r_txt3.AllowDBNull = false;
                this.columndruh_stav_r_txt3.MaxLength = 50;
                this.columndruh_stav_r_txt.AllowDBNull = false;
                this.columndruh_stav_r_txt.MaxLength = 50;
                this.columnmi_jmeno.AllowDBNull = false;
                this.columnmi_jmeno.MaxLength = 24;
                this.columnmi_prijmeni.AllowDBNull = false;
                this.columnmi_prijmeni.MaxLength = 36;
                this.columnuziv_sl_e.AllowDBNull = false;
                this.columnuziv_sl_e.MaxLength = 254;
                this.columnico_ds.AllowDBNull = false;
                this.columnico_ds.MaxLength = 254;
                this.columnpr_forma.AllowDBNull = false;
                this.columnpr_forma.MaxLength = 3;
                this.columnpr_forma_ares.AllowDBNull = false;
                this.columnpr_forma_ares.MaxLength = 3;
                this.columnsk_edesk_id.AllowDBNull = false;
                this.columnsk_edesk_id.MaxLength = 12;
                this.columneuid.AllowDBNull = false;
                this.columneuid.MaxLength = 20;
                this.columnlei.AllowDBNull = false;
                this.columnlei.MaxLength = 30;
                this.columneori.AllowDBNull = false;
                this.columneori.MaxLength = 20;
                this.columnseed_id.AllowDBNull = false;
                this.columnseed_id.MaxLength = 20;
                this.columnid_eu.AllowDBNull = false;
                this.columnid_eu.MaxLength = 200;
                this.columnrodne_jmeno.AllowDBNull = false;
                this.columnrodne_jmeno.MaxLength = 100;
                this.columnm_vyber.DefaultValue = ((short)(0));
                this.columnpocet_ixs_eko.DefaultValue = ((long)(0));
                this.columnpocet_ixs_prev.DefaultValue = ((long)(0));
                this.columnpocet_id_int.DefaultValue = ((long)(0));
                this.columnpocet_vaz_wfl.DefaultValue = ((long)(0));
                this.columnpocet_ext_uz.DefaultValue = ((long)(0));
                this.columnpocet_oso_uda.DefaultValue = ((long)(0));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamExternichSubjektuRow NewSeznamExternichSubjektuRow() {
                return ((SeznamExternichSubjektuRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamExternichSubjektuRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamExternichSubjektuRowChanged != null)) {
                    this.SeznamExternichSubjektuRowChanged(this, new SeznamExternichSubjektuRowChangeEvent(((SeznamExternichSubjektuRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamExternichSubjektuRowChanging != null)) {
                    this.SeznamExternichSubjektuRowChanging(this, new SeznamExternichSubjektuRowChangeEvent(((SeznamExternichSubjektuRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamExternichSubjektuRowDeleted != null)) {
                    this.SeznamExternichSubjektuRowDeleted(this, new SeznamExternichSubjektuRowChangeEvent(((SeznamExternichSubjektuRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamExternichSubjektuRowDeleting != null)) {
                    this.SeznamExternichSubjektuRowDeleting(this, new SeznamExternichSubjektuRowChangeEvent(((SeznamExternichSubjektuRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamExternichSubjektuRow(SeznamExternichSubjektuRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}
