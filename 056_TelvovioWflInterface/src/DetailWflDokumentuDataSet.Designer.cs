namespace Telvovio.Wfl.Interface {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DetailWflDokumentuDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DetailWflDokumentuDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<DetailWflDokumentuRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailWflDokumentuDataTable() {
                this.TableName = "DetailWflDokumentu";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailWflDokumentuDataTable(global::System.Data.DataTable table) {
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
            protected DetailWflDokumentuDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn duvod_poz_skarColumn {
                get {
                    return this.columnduvod_poz_skar;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn popis_spo_udaColumn {
                get {
                    return this.columnpopis_spo_uda;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_spuColumn {
                get {
                    return this.columnixs_spu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rok_skartaceColumn {
                get {
                    return this.columnrok_skartace;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rok_spo_udaColumn {
                get {
                    return this.columnrok_spo_uda;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skar_znak2Column {
                get {
                    return this.columnskar_znak2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poc_listuColumn {
                get {
                    return this.columnpoc_listu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poc_stranColumn {
                get {
                    return this.columnpoc_stran;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poc_kopColumn {
                get {
                    return this.columnpoc_kop;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poc_prilohColumn {
                get {
                    return this.columnpoc_priloh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poc_l_prilohColumn {
                get {
                    return this.columnpoc_l_priloh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn wfldtrp_nazevColumn {
                get {
                    return this.columnwfldtrp_nazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_extColumn {
                get {
                    return this.columnixs_ext;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_dupliColumn {
                get {
                    return this.columnpriz_dupli;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rok_do_poz_skarColumn {
                get {
                    return this.columnrok_do_poz_skar;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zup_stav_sulColumn {
                get {
                    return this.columnzup_stav_sul;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_sknColumn {
                get {
                    return this.columnpriz_skn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_sulColumn {
                get {
                    return this.columnstav_sul;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_ext_archColumn {
                get {
                    return this.columnstav_ext_arch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn barcodeColumn {
                get {
                    return this.columnbarcode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn epk_mojeColumn {
                get {
                    return this.columnepk_moje;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn epk_moje_vyrizColumn {
                get {
                    return this.columnepk_moje_vyriz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poc_vla_aktColumn {
                get {
                    return this.columnpoc_vla_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ulozeno_nl_prilohColumn {
                get {
                    return this.columnulozeno_nl_priloh;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stupen_utajColumn {
                get {
                    return this.columnstupen_utaj;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rezim_naklColumn {
                get {
                    return this.columnrezim_nakl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ulozeno_listuColumn {
                get {
                    return this.columnulozeno_listu;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_obdColumn {
                get {
                    return this.columnixs_obd;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cislo_obdColumn {
                get {
                    return this.columnpor_cislo_obd;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_prenosuColumn {
                get {
                    return this.columndat_prenosu;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_znepristupneniColumn {
                get {
                    return this.columndat_znepristupneni;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_skrColumn {
                get {
                    return this.columnixs_skr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rok_kon_spuColumn {
                get {
                    return this.columnrok_kon_spu;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_ext_archColumn {
                get {
                    return this.columnid_ext_arch;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_zob_zastColumn {
                get {
                    return this.columnpriz_zob_zast;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ext_akt_znackaColumn {
                get {
                    return this.columnext_akt_znacka;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_soucastColumn {
                get {
                    return this.columnixp_soucast;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_tssColumn {
                get {
                    return this.columnixp_tss;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_konflikt_skaColumn {
                get {
                    return this.columnpriz_konflikt_ska;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailWflDokumentuRow this[int index] {
                get {
                    return ((DetailWflDokumentuRow)(this.Rows[index]));
                }
            }
            
            public event DetailWflDokumentuRowChangeEventHandler DetailWflDokumentuRowChanging;
            
            public event DetailWflDokumentuRowChangeEventHandler DetailWflDokumentuRowChanged;
            
            public event DetailWflDokumentuRowChangeEventHandler DetailWflDokumentuRowDeleting;
            
            public event DetailWflDokumentuRowChangeEventHandler DetailWflDokumentuRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDetailWflDokumentuRow(DetailWflDokumentuRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DetailWflDokumentuDataTable cln = ((DetailWflDokumentuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DetailWflDokumentuDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnlic = base.Columns["lic"];
                this.columnspis_pl = base.Columns["spis_pl"];
                this.columnspis_znak = base.Columns["spis_znak"];
                this.columnixs_vsk = base.Columns["ixs_vsk"];
                this.columnixp_spis = base.Columns["ixp_spis"];
                this.columnixp_top = base.Columns["ixp_top"];
                this.columnixp_spis_prir_ = base.Columns["ixp_spis_prir"];
                this.columntyp_duv_del = base.Columns["typ_duv_del"];
                this.columnpriz_spis = base.Columns["priz_spis"];
                this.columntyp_spis = base.Columns["typ_spis"];
                this.columnixs_fun_akt = base.Columns["ixs_fun_akt"];
                this.columnixs_su_akt = base.Columns["ixs_su_akt"];
                this.columnnazev = base.Columns["nazev"];
                this.columnakt_znacka = base.Columns["akt_znacka"];
                this.columncj = base.Columns["cj"];
                this.columnstav_dist = base.Columns["stav_dist"];
                this.columnstav_pis = base.Columns["stav_pis"];
                this.columnstav_pis_txt = base.Columns["stav_pis_txt"];
                this.columntyp_ag = base.Columns["typ_ag"];
                this.columntyp_ag_txt = base.Columns["typ_ag_txt"];
                this.columnpuvod = base.Columns["puvod"];
                this.columnktg_typ = base.Columns["ktg_typ"];
                this.columnixs_typ = base.Columns["ixs_typ"];
                this.columns_prij = base.Columns["s_prij"];
                this.columns_ssl = base.Columns["s_ssl"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columnmisto_vzniku = base.Columns["misto_vzniku"];
                this.columns_sgn = base.Columns["s_sgn"];
                this.columndat_pod = base.Columns["dat_pod"];
                this.columncs_akt_znacka = base.Columns["cs_akt_znacka"];
                this.columnpriz_view_ssl = base.Columns["priz_view_ssl"];
                this.columnuzo = base.Columns["uzo"];
                this.columnrok = base.Columns["rok"];
                this.columnstatus_pis = base.Columns["status_pis"];
                this.columnele_name = base.Columns["ele_name"];
                this.columnele_ixb = base.Columns["ele_ixb"];
                this.columnele_velikost = base.Columns["ele_velikost"];
                this.columnele_verze = base.Columns["ele_verze"];
                this.columns_uloz = base.Columns["s_uloz"];
                this.columndat_uloz = base.Columns["dat_uloz"];
                this.columns_odes = base.Columns["s_odes"];
                this.columndat_vyriz = base.Columns["dat_vyriz"];
                this.columnixs_su_wfl = base.Columns["ixs_su_wfl"];
                this.columnele_ixs_ulo = base.Columns["ele_ixs_ulo"];
                this.columnixs_fun_wfl = base.Columns["ixs_fun_wfl"];
                this.columnpriz_cj = base.Columns["priz_cj"];
                this.columndat_mpd0 = base.Columns["dat_mpd0"];
                this.columnpriz_v_baliku = base.Columns["priz_v_baliku"];
                this.columnixs_zup = base.Columns["ixs_zup"];
                this.columnst_utaj_id = base.Columns["st_utaj_id"];
                this.columnst_utaj_id_orig = base.Columns["st_utaj_id_orig"];
                this.columnpriz_rsp = base.Columns["priz_rsp"];
                this.columnixs_frm_gform = base.Columns["ixs_frm_gform"];
                this.columnixs_frm_gform_spi = base.Columns["ixs_frm_gform_spi"];
                this.columnstav_pis_spis = base.Columns["stav_pis_spis"];
                this.columnixs_cj = base.Columns["ixs_cj"];
                this.columnumisteni = base.Columns["umisteni"];
                this.columnixs_su_cil = base.Columns["ixs_su_cil"];
                this.columnixs_su_do = base.Columns["ixs_su_do"];
                this.columns_schval = base.Columns["s_schval"];
                this.columnuziv_sl_1 = base.Columns["uziv_sl_1"];
                this.columnuziv_sl_2 = base.Columns["uziv_sl_2"];
                this.columnuziv_sl_3 = base.Columns["uziv_sl_3"];
                this.columnuziv_sl_4 = base.Columns["uziv_sl_4"];
                this.columnuziv_sl_5 = base.Columns["uziv_sl_5"];
                this.columnskar_lhuta = base.Columns["skar_lhuta"];
                this.columnskar_znak = base.Columns["skar_znak"];
                this.columnrak = base.Columns["rak"];
                this.columnepk = base.Columns["epk"];
                this.columnepk_pri = base.Columns["epk_pri"];
                this.columnepk_vrac = base.Columns["epk_vrac"];
                this.columnepk_stav_vyriz = base.Columns["epk_stav_vyriz"];
                this.columnepk_pos_kladna = base.Columns["epk_pos_kladna"];
                this.columnepk_pos_zaporna = base.Columns["epk_pos_zaporna"];
                this.columnepk_pos_nevyrizena = base.Columns["epk_pos_nevyrizena"];
                this.columnepk_po_pozad_vyr = base.Columns["epk_po_pozad_vyr"];
                this.columnskar_lhuta2 = base.Columns["skar_lhuta2"];
                this.columnpriz_poz_skar = base.Columns["priz_poz_skar"];
                this.columnduvod_poz_skar = base.Columns["duvod_poz_skar"];
                this.columnpopis_spo_uda = base.Columns["popis_spo_uda"];
                this.columnixs_spu = base.Columns["ixs_spu"];
                this.columnrok_skartace = base.Columns["rok_skartace"];
                this.columnrok_spo_uda = base.Columns["rok_spo_uda"];
                this.columnskar_znak2 = base.Columns["skar_znak2"];
                this.columnpoc_listu = base.Columns["poc_listu"];
                this.columnpoc_stran = base.Columns["poc_stran"];
                this.columnpoc_kop = base.Columns["poc_kop"];
                this.columnpoc_priloh = base.Columns["poc_priloh"];
                this.columnpoc_l_priloh = base.Columns["poc_l_priloh"];
                this.columnwfldtrp_nazev = base.Columns["wfldtrp_nazev"];
                this.columnixs_ext = base.Columns["ixs_ext"];
                this.columnpriz_dupli = base.Columns["priz_dupli"];
                this.columnrok_do_poz_skar = base.Columns["rok_do_poz_skar"];
                this.columnzup_stav_sul = base.Columns["zup_stav_sul"];
                this.columnpriz_skn = base.Columns["priz_skn"];
                this.columnstav_sul = base.Columns["stav_sul"];
                this.columnstav_ext_arch = base.Columns["stav_ext_arch"];
                this.columnbarcode = base.Columns["barcode"];
                this.columnepk_moje = base.Columns["epk_moje"];
                this.columnepk_moje_vyriz = base.Columns["epk_moje_vyriz"];
                this.columnpoc_vla_akt = base.Columns["poc_vla_akt"];
                this.columnulozeno_nl_priloh = base.Columns["ulozeno_nl_priloh"];
                this.columnstupen_utaj = base.Columns["stupen_utaj"];
                this.columnrezim_nakl = base.Columns["rezim_nakl"];
                this.columnulozeno_listu = base.Columns["ulozeno_listu"];
                this.columnixs_obd = base.Columns["ixs_obd"];
                this.columnpor_cislo_obd = base.Columns["por_cislo_obd"];
                this.columndat_prenosu = base.Columns["dat_prenosu"];
                this.columndat_znepristupneni = base.Columns["dat_znepristupneni"];
                this.columnixs_skr = base.Columns["ixs_skr"];
                this.columnrok_kon_spu = base.Columns["rok_kon_spu"];
                this.columnid_ext_arch = base.Columns["id_ext_arch"];
                this.columnpriz_zob_zast = base.Columns["priz_zob_zast"];
                this.columnext_akt_znacka = base.Columns["ext_akt_znacka"];
                this.columnixp_soucast = base.Columns["ixp_soucast"];
                this.columnixp_tss = base.Columns["ixp_tss"];
                this.columnpriz_konflikt_ska = base.Columns["priz_konflikt_ska"];
            }
        }
    }
}

#pragma warning restore 1591
