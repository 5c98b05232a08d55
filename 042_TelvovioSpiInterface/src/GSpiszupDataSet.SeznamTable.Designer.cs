#pragma warning disable 1591

namespace Telvovio.Spi.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GSpiszupDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {


        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<GSpiszupDataSet.SeznamRow>{

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixb_aipColumn {
                get {
                    return this.columnixb_aip;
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
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;


            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByixs_zup(string ixs_zup) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixs_zup})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_zup = base.Columns["ixs_zup"];
                this.columnixs_ulm = base.Columns["ixs_ulm"];
                this.columnixs_zup_nad = base.Columns["ixs_zup_nad"];
                this.columnpriz_nad = base.Columns["priz_nad"];
                this.columnpocet_pis = base.Columns["pocet_pis"];
                this.columnpocet_j = base.Columns["pocet_j"];
                this.columnstav_sul = base.Columns["stav_sul"];
                this.columnpriz_skn = base.Columns["priz_skn"];
                this.columnpriz_vyp = base.Columns["priz_vyp"];
                this.columnkod_tyz = base.Columns["kod_tyz"];
                this.columntyp_bal_add = base.Columns["typ_bal_add"];
                this.columnspis_znak_nazev = base.Columns["spis_znak_nazev"];
                this.columnkod_tyz_txt = base.Columns["kod_tyz_txt"];
                this.columnspis_pl = base.Columns["spis_pl"];
                this.columnspis_znak = base.Columns["spis_znak"];
                this.columnskar_znak = base.Columns["skar_znak"];
                this.columnskar_lhuta = base.Columns["skar_lhuta"];
                this.columnnazev = base.Columns["nazev"];
                this.columnpopis = base.Columns["popis"];
                this.columnznacka_zup = base.Columns["znacka_zup"];
                this.columnprevzato_od_txt = base.Columns["prevzato_od_txt"];
                this.columnprevzal_txt = base.Columns["prevzal_txt"];
                this.columnm_err = base.Columns["m_err"];
                this.columnrok_skartace = base.Columns["rok_skartace"];
                this.columnrok_skartace_new = base.Columns["rok_skartace_new"];
                this.columnbm = base.Columns["bm"];
                this.columnbm_pos = base.Columns["bm_pos"];
                this.columnumisteni = base.Columns["umisteni"];
                this.columnkubatura = base.Columns["kubatura"];
                this.columnixs_su_od = base.Columns["ixs_su_od"];
                this.columnixs_spi_do = base.Columns["ixs_spi_do"];
                this.columnixs_fun_do = base.Columns["ixs_fun_do"];
                this.columnixs_spi_akt = base.Columns["ixs_spi_akt"];
                this.columnixs_fun_akt = base.Columns["ixs_fun_akt"];
                this.columndat_skartace = base.Columns["dat_skartace"];
                this.columndat_vzniku = base.Columns["dat_vzniku"];
                this.columndat_uloz_spi = base.Columns["dat_uloz_spi"];
                this.columndat_prij_spi = base.Columns["dat_prij_spi"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnpoz_skar = base.Columns["poz_skar"];
                this.columnvaha = base.Columns["vaha"];
                this.columnpolice = base.Columns["police"];
                this.columnpaprsek = base.Columns["paprsek"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnixs_zmp_od = base.Columns["ixs_zmp_od"];
                this.columnskar_lhuta_spra = base.Columns["skar_lhuta_spra"];
                this.columnrok_predani_spra = base.Columns["rok_predani_spra"];
                this.columnrok_predani_spra_new = base.Columns["rok_predani_spra_new"];
                this.columnrok_od = base.Columns["rok_od"];
                this.columnrok_do = base.Columns["rok_do"];
                this.columnpriz_rok_prep = base.Columns["priz_rok_prep"];
                this.columnpriz_rok_sk_pre = base.Columns["priz_rok_sk_pre"];
                this.columnpoc_krabic = base.Columns["poc_krabic"];
                this.columnpocet_listu = base.Columns["pocet_listu"];
                this.columnixs_lpc = base.Columns["ixs_lpc"];
                this.columnm_vyber = base.Columns["m_vyber"];
                this.columnpocet_pis_jed_txt_add = base.Columns["pocet_pis_jed_txt_add"];
                this.columnrozsah_add = base.Columns["rozsah_add"];
                this.columnrozsah_new_add = base.Columns["rozsah_new_add"];
                this.columnixs_ska = base.Columns["ixs_ska"];
                this.columnnazev_ska = base.Columns["nazev_ska"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columnzkratka = base.Columns["zkratka"];
                this.columnrok = base.Columns["rok"];
                this.columnukladaci_znacka = base.Columns["ukladaci_znacka"];
                this.columnnazev_su_od = base.Columns["nazev_su_od"];
                this.columnnazev_fun_od = base.Columns["nazev_fun_od"];
                this.columnnazev_ref_od = base.Columns["nazev_ref_od"];
                this.columnpocet_j_fyz = base.Columns["pocet_j_fyz"];
                this.columnpocet_pis_fyz = base.Columns["pocet_pis_fyz"];
                this.columnpriz_poc_prep = base.Columns["priz_poc_prep"];
                this.columnpriz_skzn_prep = base.Columns["priz_skzn_prep"];
                this.columninfo_ikon_add = base.Columns["info_ikon_add"];
                this.columnskar_znak_spz = base.Columns["skar_znak_spz"];
                this.columnskar_lhuta_spz = base.Columns["skar_lhuta_spz"];
                this.columnpriz_skar = base.Columns["priz_skar"];
                this.columnixb_aip = base.Columns["ixb_aip"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_zup = new global::System.Data.DataColumn("ixs_zup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zup);
                this.columnixs_ulm = new global::System.Data.DataColumn("ixs_ulm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulm);
                this.columnixs_zup_nad = new global::System.Data.DataColumn("ixs_zup_nad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zup_nad);
                this.columnpriz_nad = new global::System.Data.DataColumn("priz_nad", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_nad);
                this.columnpocet_pis = new global::System.Data.DataColumn("pocet_pis", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_pis);
                this.columnpocet_j = new global::System.Data.DataColumn("pocet_j", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_j);
                this.columnstav_sul = new global::System.Data.DataColumn("stav_sul", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_sul);
                this.columnpriz_skn = new global::System.Data.DataColumn("priz_skn", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_skn);
                this.columnpriz_vyp = new global::System.Data.DataColumn("priz_vyp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_vyp);
                this.columnkod_tyz = new global::System.Data.DataColumn("kod_tyz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkod_tyz);
                this.columntyp_bal_add = new global::System.Data.DataColumn("typ_bal_add", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_bal_add);
                this.columnspis_znak_nazev = new global::System.Data.DataColumn("spis_znak_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_znak_nazev);
                this.columnkod_tyz_txt = new global::System.Data.DataColumn("kod_tyz_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkod_tyz_txt);
                this.columnspis_pl = new global::System.Data.DataColumn("spis_pl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_pl);
                this.columnspis_znak = new global::System.Data.DataColumn("spis_znak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_znak);
                this.columnskar_znak = new global::System.Data.DataColumn("skar_znak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_znak);
                this.columnskar_lhuta = new global::System.Data.DataColumn("skar_lhuta", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_lhuta);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnpopis = new global::System.Data.DataColumn("popis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                this.columnznacka_zup = new global::System.Data.DataColumn("znacka_zup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnznacka_zup);
                this.columnprevzato_od_txt = new global::System.Data.DataColumn("prevzato_od_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprevzato_od_txt);
                this.columnprevzal_txt = new global::System.Data.DataColumn("prevzal_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprevzal_txt);
                this.columnm_err = new global::System.Data.DataColumn("m_err", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_err);
                this.columnrok_skartace = new global::System.Data.DataColumn("rok_skartace", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_skartace);
                this.columnrok_skartace_new = new global::System.Data.DataColumn("rok_skartace_new", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_skartace_new);
                this.columnbm = new global::System.Data.DataColumn("bm", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbm);
                this.columnbm_pos = new global::System.Data.DataColumn("bm_pos", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbm_pos);
                this.columnumisteni = new global::System.Data.DataColumn("umisteni", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnumisteni);
                this.columnkubatura = new global::System.Data.DataColumn("kubatura", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkubatura);
                this.columnixs_su_od = new global::System.Data.DataColumn("ixs_su_od", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su_od);
                this.columnixs_spi_do = new global::System.Data.DataColumn("ixs_spi_do", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_spi_do);
                this.columnixs_fun_do = new global::System.Data.DataColumn("ixs_fun_do", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_do);
                this.columnixs_spi_akt = new global::System.Data.DataColumn("ixs_spi_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_spi_akt);
                this.columnixs_fun_akt = new global::System.Data.DataColumn("ixs_fun_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_akt);
                this.columndat_skartace = new global::System.Data.DataColumn("dat_skartace", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_skartace);
                this.columndat_vzniku = new global::System.Data.DataColumn("dat_vzniku", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vzniku);
                this.columndat_uloz_spi = new global::System.Data.DataColumn("dat_uloz_spi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_uloz_spi);
                this.columndat_prij_spi = new global::System.Data.DataColumn("dat_prij_spi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_prij_spi);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnpoz_skar = new global::System.Data.DataColumn("poz_skar", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoz_skar);
                this.columnvaha = new global::System.Data.DataColumn("vaha", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvaha);
                this.columnpolice = new global::System.Data.DataColumn("police", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpolice);
                this.columnpaprsek = new global::System.Data.DataColumn("paprsek", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpaprsek);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnixs_zmp_od = new global::System.Data.DataColumn("ixs_zmp_od", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zmp_od);
                this.columnskar_lhuta_spra = new global::System.Data.DataColumn("skar_lhuta_spra", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_lhuta_spra);
                this.columnrok_predani_spra = new global::System.Data.DataColumn("rok_predani_spra", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_predani_spra);
                this.columnrok_predani_spra_new = new global::System.Data.DataColumn("rok_predani_spra_new", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_predani_spra_new);
                this.columnrok_od = new global::System.Data.DataColumn("rok_od", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_od);
                this.columnrok_do = new global::System.Data.DataColumn("rok_do", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_do);
                this.columnpriz_rok_prep = new global::System.Data.DataColumn("priz_rok_prep", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_rok_prep);
                this.columnpriz_rok_sk_pre = new global::System.Data.DataColumn("priz_rok_sk_pre", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_rok_sk_pre);
                this.columnpoc_krabic = new global::System.Data.DataColumn("poc_krabic", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoc_krabic);
                this.columnpocet_listu = new global::System.Data.DataColumn("pocet_listu", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_listu);
                this.columnixs_lpc = new global::System.Data.DataColumn("ixs_lpc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_lpc);
                this.columnm_vyber = new global::System.Data.DataColumn("m_vyber", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_vyber);
                this.columnpocet_pis_jed_txt_add = new global::System.Data.DataColumn("pocet_pis_jed_txt_add", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_pis_jed_txt_add);
                this.columnrozsah_add = new global::System.Data.DataColumn("rozsah_add", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrozsah_add);
                this.columnrozsah_new_add = new global::System.Data.DataColumn("rozsah_new_add", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrozsah_new_add);
                this.columnixs_ska = new global::System.Data.DataColumn("ixs_ska", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ska);
                this.columnnazev_ska = new global::System.Data.DataColumn("nazev_ska", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_ska);
                this.columns_ele = new global::System.Data.DataColumn("s_ele", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columns_fyz = new global::System.Data.DataColumn("s_fyz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_fyz);
                this.columnpor_cislo = new global::System.Data.DataColumn("por_cislo", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columnzkratka = new global::System.Data.DataColumn("zkratka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzkratka);
                this.columnrok = new global::System.Data.DataColumn("rok", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok);
                this.columnukladaci_znacka = new global::System.Data.DataColumn("ukladaci_znacka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnukladaci_znacka);
                this.columnnazev_su_od = new global::System.Data.DataColumn("nazev_su_od", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_su_od);
                this.columnnazev_fun_od = new global::System.Data.DataColumn("nazev_fun_od", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_fun_od);
                this.columnnazev_ref_od = new global::System.Data.DataColumn("nazev_ref_od", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_ref_od);
                this.columnpocet_j_fyz = new global::System.Data.DataColumn("pocet_j_fyz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_j_fyz);
                this.columnpocet_pis_fyz = new global::System.Data.DataColumn("pocet_pis_fyz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_pis_fyz);
                this.columnpriz_poc_prep = new global::System.Data.DataColumn("priz_poc_prep", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_poc_prep);
                this.columnpriz_skzn_prep = new global::System.Data.DataColumn("priz_skzn_prep", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_skzn_prep);
                this.columninfo_ikon_add = new global::System.Data.DataColumn("info_ikon_add", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninfo_ikon_add);
                this.columnskar_znak_spz = new global::System.Data.DataColumn("skar_znak_spz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_znak_spz);
                this.columnskar_lhuta_spz = new global::System.Data.DataColumn("skar_lhuta_spz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_lhuta_spz);
                this.columnpriz_skar = new global::System.Data.DataColumn("priz_skar", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_skar);
                this.columnixb_aip = new global::System.Data.DataColumn("ixb_aip", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_aip);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixs_zup}, true));
                this.columnixs_zup.AllowDBNull = false;
                this.columnixs_zup.Unique = true;
                this.columnixs_zup.MaxLength = 12;
                this.columnixs_ulm.MaxLength = 12;
                this.columnixs_zup_nad.MaxLength = 12;
                this.columnspis_znak_nazev.MaxLength = 240;
                this.columnkod_tyz_txt.MaxLength = 50;
                this.columnspis_pl.MaxLength = 5;
                this.columnspis_znak.MaxLength = 50;
                this.columnskar_znak.MaxLength = 2;
                this.columnnazev.MaxLength = 100;
                this.columnpopis.MaxLength = 100;
                this.columnznacka_zup.MaxLength = 30;
                this.columnumisteni.MaxLength = 100;
                this.columnixs_su_od.MaxLength = 12;
                this.columnixs_spi_do.MaxLength = 12;
                this.columnixs_fun_do.MaxLength = 12;
                this.columnixs_spi_akt.MaxLength = 12;
                this.columnixs_fun_akt.MaxLength = 12;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnpoz_skar.MaxLength = 50;
                this.columnpolice.MaxLength = 20;
                this.columnpaprsek.MaxLength = 20;
                this.columnpoznamka.MaxLength = 50;
                this.columnixs_zmp_od.MaxLength = 12;
                this.columnixs_lpc.MaxLength = 12;
                this.columnm_vyber.DefaultValue = ((short)(0));
                this.columnpocet_pis_jed_txt_add.MaxLength = 20;
                this.columnrozsah_add.MaxLength = 20;
                this.columnrozsah_new_add.MaxLength = 20;
                this.columnixs_ska.MaxLength = 12;
                this.columnnazev_ska.MaxLength = 50;
                this.columnzkratka.MaxLength = 5;
                this.columnukladaci_znacka.MaxLength = 50;
                this.columnnazev_su_od.MaxLength = 256;
                this.columnnazev_fun_od.MaxLength = 256;
                this.columnnazev_ref_od.MaxLength = 256;
                this.columninfo_ikon_add.DefaultValue = ((short)(0));
                this.columnskar_znak_spz.MaxLength = 2;
                this.columnixb_aip.MaxLength = 12;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GSpiszupDataSet ds = new GSpiszupDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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

            public Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }
            
        }
        
    }
}

#pragma warning restore 1591
