namespace Telvovio.Wfl.Interface {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SeznamPodpisovaKnihaDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public partial class PodpisovaKnihaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<PodpisovaKnihaRow> {
            private global::System.Data.DataColumn columnser_cislo;

            private global::System.Data.DataColumn columnixp;

            private global::System.Data.DataColumn columnixs_fun_od;

            private global::System.Data.DataColumn columnixs_fun_komu;

            private global::System.Data.DataColumn columntyp_pozad_pod;

            private global::System.Data.DataColumn columntyp_pozad_pod_txt;

            private global::System.Data.DataColumn columndat_pozad;

            private global::System.Data.DataColumn columnzpus_vyriz;

            private global::System.Data.DataColumn columnvyrizeni_txt;

            private global::System.Data.DataColumn columndat_vyrizeni;

            private global::System.Data.DataColumn columndat_zmena;

            private global::System.Data.DataColumn columnzmenu_prov;

            private global::System.Data.DataColumn columnixs_lpc;

            private global::System.Data.DataColumn columncj;

            private global::System.Data.DataColumn columnvec;

            private global::System.Data.DataColumn columnpopis;

            private global::System.Data.DataColumn columnfun_od_txt;

            private global::System.Data.DataColumn columnsoubor;

            private global::System.Data.DataColumn columnpoc_priloh;

            private global::System.Data.DataColumn columnfun_od_nazevrf;

            private global::System.Data.DataColumn columntyp_poz_txt;

            private global::System.Data.DataColumn columntyp_poz_v_txt;

            private global::System.Data.DataColumn columnkod_pro_vyrizeni;

            private global::System.Data.DataColumn columnixb;

            private global::System.Data.DataColumn columnaa;

            private global::System.Data.DataColumn columntyp_spis;

            private global::System.Data.DataColumn columnpriz_spis;

            private global::System.Data.DataColumn columnstav_pis;

            private global::System.Data.DataColumn columntyp_ag;

            private global::System.Data.DataColumn columnstav_dist;

            private global::System.Data.DataColumn columnspis_img_int;

            private global::System.Data.DataColumn columnel_img_int;

            private global::System.Data.DataColumn columns_ele;

            private global::System.Data.DataColumn columns_fyz;

            private global::System.Data.DataColumn columns_sgn;

            private global::System.Data.DataColumn columns_prij;

            private global::System.Data.DataColumn columnpuvod;

            private global::System.Data.DataColumn columnSpis_dok;

            private global::System.Data.DataColumn columnEle_dok;

            private global::System.Data.DataColumn columnDetail_dok;

            private global::System.Data.DataColumn columnError_img;

            private global::System.Data.DataColumn columnOver_img;

            private global::System.Data.DataColumn columndat_pod;

            private global::System.Data.DataColumn columndat_zmena_wflspid;

            private global::System.Data.DataColumn columnixs_su_akt;

            private global::System.Data.DataColumn columnnazev_su_akt;

            private global::System.Data.DataColumn columnixs_fun;

            private global::System.Data.DataColumn columnnazev_fun_akt;

            private global::System.Data.DataColumn columnixs_typ;

            private global::System.Data.DataColumn columnixp_prim;

            private global::System.Data.DataColumn columnnazev_typ;

            private global::System.Data.DataColumn columnzpus_vyriz_txt;

            private global::System.Data.DataColumn columnsch_pov;

            private global::System.Data.DataColumn columnsoubor_pri;

            private global::System.Data.DataColumn columndat_vyriz_plan;

            private global::System.Data.DataColumn columnaktivita;

            private global::System.Data.DataColumn columnixb_vyriz_epk;

            private global::System.Data.DataColumn columnpoc_souv_dok;

            private global::System.Data.DataColumn columnixs_spd;

            private global::System.Data.DataColumn columns_pri;

            private global::System.Data.DataColumn columnfun_komu_rf;

            private global::System.Data.DataColumn columnsch_uroven;

            private global::System.Data.DataColumn columnpriorita;

            private global::System.Data.DataColumn columnpriz_rsp;

            private global::System.Data.DataColumn columnzmenu_prov_rf;

            private global::System.Data.DataColumn columnixs_dpo;

            private global::System.Data.DataColumn columnixs_sro;

            private global::System.Data.DataColumn columnixs_ssa;

            private global::System.Data.DataColumn columnser_cislo_el_obraz;

            private global::System.Data.DataColumn columnixb_elp;

            private global::System.Data.DataColumn columnser_cislo_elp;

            private global::System.Data.DataColumn columntyp_elp;

            private global::System.Data.DataColumn columnkrg_rsp;

            private global::System.Data.DataColumn columnkrg_rsp_txt;

            private global::System.Data.DataColumn columnktg_typ;

            private global::System.Data.DataColumn columntitulek_elp;

            private global::System.Data.DataColumn columnac_ag_eko;

            private global::System.Data.DataColumn columnixs_typ_eko;

            private global::System.Data.DataColumn columnixs_esu_eko_ico;

            private global::System.Data.DataColumn columnixs_esu_eko_nazev;

            private global::System.Data.DataColumn columnixs_esu_eko_adresa;

            private global::System.Data.DataColumn columnixs_esu_eko;

            private global::System.Data.DataColumn columnpopis_eko;

            private global::System.Data.DataColumn columnc_mena_eko;

            private global::System.Data.DataColumn columnmena_eko_zkr;

            private global::System.Data.DataColumn columnc_celk_eko;

            private global::System.Data.DataColumn columnc_sch_eko;

            private global::System.Data.DataColumn columnixp_pfk_eko;

            private global::System.Data.DataColumn columnpopis_dfk_po;

            private global::System.Data.DataColumn columnpopis_dfk_sr;

            private global::System.Data.DataColumn columnpopis_dfk_hu;

            private global::System.Data.DataColumn columnnazev_typ_eko;

            private global::System.Data.DataColumn columndat_spl_eko;

            private global::System.Data.DataColumn columntyp_pozad_pod_v;

            private global::System.Data.DataColumn columntyp_entity_ico;

            private global::System.Data.DataColumn columnvlastnictvi_doruceni_ico;

            private global::System.Data.DataColumn columntechnicke_vlastnosti_ico;

            private global::System.Data.DataColumn columnstav_zpracovani_ico;

            private global::System.Data.DataColumn columnuzo;

            private global::System.Data.DataColumn columnpriz_epk_pocet;

            private global::System.Data.DataColumn columns_odes_epk;

            private global::System.Data.DataColumn columnstav_vyriz;

            private global::System.Data.DataColumn columnpoc_souv_dok_epk;

            private global::System.Data.DataColumn columnixs_zmp_od_nazevrf;

            private global::System.Data.DataColumn columnixs_zmp_vyriz_nazevrf;

            private global::System.Data.DataColumn columnixs_zmp_od;

            private global::System.Data.DataColumn columnixs_zmp_vyriz;

            private global::System.Data.DataColumn columnpriz_fikce_vyrizen;

            private global::System.Data.DataColumn columnpriz_konv;

            private global::System.Data.DataColumn columnakce_epk;

            private global::System.Data.DataColumn columnradek_sab;

            private global::System.Data.DataColumn columnstav_schvproc;


            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_elpColumn {
                get {
                    return this.columntyp_elp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn krg_rspColumn {
                get {
                    return this.columnkrg_rsp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn krg_rsp_txtColumn {
                get {
                    return this.columnkrg_rsp_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ktg_typColumn {
                get {
                    return this.columnktg_typ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn titulek_elpColumn {
                get {
                    return this.columntitulek_elp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ac_ag_ekoColumn {
                get {
                    return this.columnac_ag_eko;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_typ_ekoColumn {
                get {
                    return this.columnixs_typ_eko;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esu_eko_icoColumn {
                get {
                    return this.columnixs_esu_eko_ico;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esu_eko_nazevColumn {
                get {
                    return this.columnixs_esu_eko_nazev;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esu_eko_adresaColumn {
                get {
                    return this.columnixs_esu_eko_adresa;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esu_ekoColumn {
                get {
                    return this.columnixs_esu_eko;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn popis_ekoColumn {
                get {
                    return this.columnpopis_eko;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_mena_ekoColumn {
                get {
                    return this.columnc_mena_eko;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mena_eko_zkrColumn {
                get {
                    return this.columnmena_eko_zkr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_celk_ekoColumn {
                get {
                    return this.columnc_celk_eko;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_sch_ekoColumn {
                get {
                    return this.columnc_sch_eko;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_pfk_ekoColumn {
                get {
                    return this.columnixp_pfk_eko;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn popis_dfk_poColumn {
                get {
                    return this.columnpopis_dfk_po;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn popis_dfk_srColumn {
                get {
                    return this.columnpopis_dfk_sr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn popis_dfk_huColumn {
                get {
                    return this.columnpopis_dfk_hu;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_typ_ekoColumn {
                get {
                    return this.columnnazev_typ_eko;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_spl_ekoColumn {
                get {
                    return this.columndat_spl_eko;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_pozad_pod_vColumn {
                get {
                    return this.columntyp_pozad_pod_v;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_entity_icoColumn {
                get {
                    return this.columntyp_entity_ico;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vlastnictvi_doruceni_icoColumn {
                get {
                    return this.columnvlastnictvi_doruceni_ico;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn technicke_vlastnosti_icoColumn {
                get {
                    return this.columntechnicke_vlastnosti_ico;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_zpracovani_icoColumn {
                get {
                    return this.columnstav_zpracovani_ico;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uzoColumn {
                get {
                    return this.columnuzo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_epk_pocetColumn {
                get {
                    return this.columnpriz_epk_pocet;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_odes_epkColumn {
                get {
                    return this.columns_odes_epk;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_vyrizColumn {
                get {
                    return this.columnstav_vyriz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poc_souv_dok_epkColumn {
                get {
                    return this.columnpoc_souv_dok_epk;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_zmp_od_nazevrfColumn {
                get {
                    return this.columnixs_zmp_od_nazevrf;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_zmp_vyriz_nazevrfColumn {
                get {
                    return this.columnixs_zmp_vyriz_nazevrf;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_zmp_odColumn {
                get {
                    return this.columnixs_zmp_od;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_zmp_vyrizColumn {
                get {
                    return this.columnixs_zmp_vyriz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_fikce_vyrizenColumn {
                get {
                    return this.columnpriz_fikce_vyrizen;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_konvColumn {
                get {
                    return this.columnpriz_konv;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn akce_epkColumn {
                get {
                    return this.columnakce_epk;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn radek_sabColumn {
                get {
                    return this.columnradek_sab;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_schvprocColumn {
                get {
                    return this.columnstav_schvproc;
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
            public PodpisovaKnihaRow this[int index] {
                get {
                    return ((PodpisovaKnihaRow)(this.Rows[index]));
                }
            }

            public event PodpisovaKnihaRowChangeEventHandler PodpisovaKnihaRowChanging;

            public event PodpisovaKnihaRowChangeEventHandler PodpisovaKnihaRowChanged;

            public event PodpisovaKnihaRowChangeEventHandler PodpisovaKnihaRowDeleting;

            public event PodpisovaKnihaRowChangeEventHandler PodpisovaKnihaRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PodpisovaKnihaDataTable() {
                this.TableName = "PodpisovaKniha";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PodpisovaKnihaDataTable(global::System.Data.DataTable table) {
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
            protected PodpisovaKnihaDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPodpisovaKnihaRow(PodpisovaKnihaRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PodpisovaKnihaRow FindByser_cislo(int ser_cislo) {
                return ((PodpisovaKnihaRow)(this.Rows.Find(new object[] {
                            ser_cislo})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PodpisovaKnihaDataTable cln = ((PodpisovaKnihaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PodpisovaKnihaDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnser_cislo = base.Columns["ser_cislo"];
                this.columnixp = base.Columns["ixp"];
                this.columnixs_fun_od = base.Columns["ixs_fun_od"];
                this.columnixs_fun_komu = base.Columns["ixs_fun_komu"];
                this.columntyp_pozad_pod = base.Columns["typ_pozad_pod"];
                this.columntyp_pozad_pod_txt = base.Columns["typ_pozad_pod_txt"];
                this.columndat_pozad = base.Columns["dat_pozad"];
                this.columnzpus_vyriz = base.Columns["zpus_vyriz"];
                this.columnvyrizeni_txt = base.Columns["vyrizeni_txt"];
                this.columndat_vyrizeni = base.Columns["dat_vyrizeni"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnixs_lpc = base.Columns["ixs_lpc"];
                this.columncj = base.Columns["cj"];
                this.columnvec = base.Columns["vec"];
                this.columnpopis = base.Columns["popis"];
                this.columnfun_od_txt = base.Columns["fun_od_txt"];
                this.columnsoubor = base.Columns["soubor"];
                this.columnpoc_priloh = base.Columns["poc_priloh"];
                this.columnfun_od_nazevrf = base.Columns["fun_od_nazevrf"];
                this.columntyp_poz_txt = base.Columns["typ_poz_txt"];
                this.columntyp_poz_v_txt = base.Columns["typ_poz_v_txt"];
                this.columnkod_pro_vyrizeni = base.Columns["kod_pro_vyrizeni"];
                this.columnixb = base.Columns["ixb"];
                this.columnaa = base.Columns["aa"];
                this.columntyp_spis = base.Columns["typ_spis"];
                this.columnpriz_spis = base.Columns["priz_spis"];
                this.columnstav_pis = base.Columns["stav_pis"];
                this.columntyp_ag = base.Columns["typ_ag"];
                this.columnstav_dist = base.Columns["stav_dist"];
                this.columnspis_img_int = base.Columns["spis_img_int"];
                this.columnel_img_int = base.Columns["el_img_int"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columns_sgn = base.Columns["s_sgn"];
                this.columns_prij = base.Columns["s_prij"];
                this.columnpuvod = base.Columns["puvod"];
                this.columnSpis_dok = base.Columns["Spis_dok"];
                this.columnEle_dok = base.Columns["Ele_dok"];
                this.columnDetail_dok = base.Columns["Detail_dok"];
                this.columnError_img = base.Columns["Error_img"];
                this.columnOver_img = base.Columns["Over_img"];
                this.columndat_pod = base.Columns["dat_pod"];
                this.columndat_zmena_wflspid = base.Columns["dat_zmena_wflspid"];
                this.columnixs_su_akt = base.Columns["ixs_su_akt"];
                this.columnnazev_su_akt = base.Columns["nazev_su_akt"];
                this.columnixs_fun = base.Columns["ixs_fun"];
                this.columnnazev_fun_akt = base.Columns["nazev_fun_akt"];
                this.columnixs_typ = base.Columns["ixs_typ"];
                this.columnixp_prim = base.Columns["ixp_prim"];
                this.columnnazev_typ = base.Columns["nazev_typ"];
                this.columnzpus_vyriz_txt = base.Columns["zpus_vyriz_txt"];
                this.columnsch_pov = base.Columns["sch_pov"];
                this.columnsoubor_pri = base.Columns["soubor_pri"];
                this.columndat_vyriz_plan = base.Columns["dat_vyriz_plan"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnixb_vyriz_epk = base.Columns["ixb_vyriz_epk"];
                this.columnpoc_souv_dok = base.Columns["poc_souv_dok"];
                this.columnixs_spd = base.Columns["ixs_spd"];
                this.columns_pri = base.Columns["s_pri"];
                this.columnfun_komu_rf = base.Columns["fun_komu_rf"];
                this.columnsch_uroven = base.Columns["sch_uroven"];
                this.columnpriorita = base.Columns["priorita"];
                this.columnpriz_rsp = base.Columns["priz_rsp"];
                this.columnzmenu_prov_rf = base.Columns["zmenu_prov_rf"];
                this.columnixs_dpo = base.Columns["ixs_dpo"];
                this.columnixs_sro = base.Columns["ixs_sro"];
                this.columnixs_ssa = base.Columns["ixs_ssa"];
                this.columnser_cislo_el_obraz = base.Columns["ser_cislo_el_obraz"];
                this.columnixb_elp = base.Columns["ixb_elp"];
                this.columnser_cislo_elp = base.Columns["ser_cislo_elp"];
                this.columntyp_elp = base.Columns["typ_elp"];
                this.columnkrg_rsp = base.Columns["krg_rsp"];
                this.columnkrg_rsp_txt = base.Columns["krg_rsp_txt"];
                this.columnktg_typ = base.Columns["ktg_typ"];
                this.columntitulek_elp = base.Columns["titulek_elp"];
                this.columnac_ag_eko = base.Columns["ac_ag_eko"];
                this.columnixs_typ_eko = base.Columns["ixs_typ_eko"];
                this.columnixs_esu_eko_ico = base.Columns["ixs_esu_eko_ico"];
                this.columnixs_esu_eko_nazev = base.Columns["ixs_esu_eko_nazev"];
                this.columnixs_esu_eko_adresa = base.Columns["ixs_esu_eko_adresa"];
                this.columnixs_esu_eko = base.Columns["ixs_esu_eko"];
                this.columnpopis_eko = base.Columns["popis_eko"];
                this.columnc_mena_eko = base.Columns["c_mena_eko"];
                this.columnmena_eko_zkr = base.Columns["mena_eko_zkr"];
                this.columnc_celk_eko = base.Columns["c_celk_eko"];
                this.columnc_sch_eko = base.Columns["c_sch_eko"];
                this.columnixp_pfk_eko = base.Columns["ixp_pfk_eko"];
                this.columnpopis_dfk_po = base.Columns["popis_dfk_po"];
                this.columnpopis_dfk_sr = base.Columns["popis_dfk_sr"];
                this.columnpopis_dfk_hu = base.Columns["popis_dfk_hu"];
                this.columnnazev_typ_eko = base.Columns["nazev_typ_eko"];
                this.columndat_spl_eko = base.Columns["dat_spl_eko"];
                this.columntyp_pozad_pod_v = base.Columns["typ_pozad_pod_v"];
                this.columntyp_entity_ico = base.Columns["typ_entity_ico"];
                this.columnvlastnictvi_doruceni_ico = base.Columns["vlastnictvi_doruceni_ico"];
                this.columntechnicke_vlastnosti_ico = base.Columns["technicke_vlastnosti_ico"];
                this.columnstav_zpracovani_ico = base.Columns["stav_zpracovani_ico"];
                this.columnuzo = base.Columns["uzo"];
                this.columnpriz_epk_pocet = base.Columns["priz_epk_pocet"];
                this.columns_odes_epk = base.Columns["s_odes_epk"];
                this.columnstav_vyriz = base.Columns["stav_vyriz"];
                this.columnpoc_souv_dok_epk = base.Columns["poc_souv_dok_epk"];
                this.columnixs_zmp_od_nazevrf = base.Columns["ixs_zmp_od_nazevrf"];
                this.columnixs_zmp_vyriz_nazevrf = base.Columns["ixs_zmp_vyriz_nazevrf"];
                this.columnixs_zmp_od = base.Columns["ixs_zmp_od"];
                this.columnixs_zmp_vyriz = base.Columns["ixs_zmp_vyriz"];
                this.columnpriz_fikce_vyrizen = base.Columns["priz_fikce_vyrizen"];
                this.columnpriz_konv = base.Columns["priz_konv"];
                this.columnakce_epk = base.Columns["akce_epk"];
                this.columnradek_sab = base.Columns["radek_sab"];
                this.columnstav_schvproc = base.Columns["stav_schvproc"];
            }
        }
    }
}
#pragma warning restore 1591
