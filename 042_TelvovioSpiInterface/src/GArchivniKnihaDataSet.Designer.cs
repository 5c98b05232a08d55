namespace Telvovio.Spi.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GArchivniKnihaDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public partial class GArchivniKnihaDataSet : Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private SeznamDataTable tableSeznam;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public partial class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            private global::System.Data.DataColumn columnixs_zup;
            
            private global::System.Data.DataColumn columnixs_ulm;
            
            private global::System.Data.DataColumn columnpocet_pis;
            
            private global::System.Data.DataColumn columnpocet_j;
            
            private global::System.Data.DataColumn columnstav_sul;
            
            private global::System.Data.DataColumn columnstav_sul_txt;
            
            private global::System.Data.DataColumn columnpriz_skn;
            
            private global::System.Data.DataColumn columnpriz_skn_txt;
            
            private global::System.Data.DataColumn columnpriz_vyp;
            
            private global::System.Data.DataColumn columnpriz_vyp_txt;
            
            private global::System.Data.DataColumn columnstav_spi;
            
            private global::System.Data.DataColumn columnstav_spi_txt;
            
            private global::System.Data.DataColumn columnkod_tyz;
            
            private global::System.Data.DataColumn columnkod_tyz_txt;
            
            private global::System.Data.DataColumn columnukladaci_znacka;
            
            private global::System.Data.DataColumn columnprevzato_od_txt;
            
            private global::System.Data.DataColumn columnspis_pl;
            
            private global::System.Data.DataColumn columnspis_znak;
            
            private global::System.Data.DataColumn columnskar_znak;
            
            private global::System.Data.DataColumn columnskar_lhuta;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            private global::System.Data.DataColumn columnumisteni_popis;
            
            private global::System.Data.DataColumn columnrok_skartace;
            
            private global::System.Data.DataColumn columnumisteni;
            
            private global::System.Data.DataColumn columndat_skartace;
            
            private global::System.Data.DataColumn columndat_vzniku;
            
            private global::System.Data.DataColumn columndat_uloz_spi;
            
            private global::System.Data.DataColumn columndat_prij_spi;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnm_vyber;
            
            private global::System.Data.DataColumn columnixs_zmp_od;
            
            private global::System.Data.DataColumn columnpriz_rok_prep;
            
            private global::System.Data.DataColumn columnpriz_rok_sk_pre;
            
            private global::System.Data.DataColumn columnpocet_listu;
            
            private global::System.Data.DataColumn columnixs_lpc;
            
            private global::System.Data.DataColumn columnpoc_krabic;
            
            private global::System.Data.DataColumn columnpocet_j_fyz;
            
            private global::System.Data.DataColumn columnpocet_pis_fyz;
            
            private global::System.Data.DataColumn columns_ele;
            
            private global::System.Data.DataColumn columns_fyz;
            
            private global::System.Data.DataColumn columnpocet_pis_jed_txt_add;
            
            private global::System.Data.DataColumn columnznacka_zup;
            
            private global::System.Data.DataColumn columnpor_cislo_add;
            
            private global::System.Data.DataColumn columnpor_cislo;
            
            private global::System.Data.DataColumn columnrok;
            
            private global::System.Data.DataColumn columntyp_bal_add;
            
            private global::System.Data.DataColumn columnrok_od_do_add;
            
            private global::System.Data.DataColumn columnrok_od;
            
            private global::System.Data.DataColumn columnrok_do;
            
            private global::System.Data.DataColumn columnm_err;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_zupColumn {
                get {
                    return this.columnixs_zup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_ulmColumn {
                get {
                    return this.columnixs_ulm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pocet_pisColumn {
                get {
                    return this.columnpocet_pis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pocet_jColumn {
                get {
                    return this.columnpocet_j;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_sulColumn {
                get {
                    return this.columnstav_sul;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_sul_txtColumn {
                get {
                    return this.columnstav_sul_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_sknColumn {
                get {
                    return this.columnpriz_skn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_skn_txtColumn {
                get {
                    return this.columnpriz_skn_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_vypColumn {
                get {
                    return this.columnpriz_vyp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_vyp_txtColumn {
                get {
                    return this.columnpriz_vyp_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_spiColumn {
                get {
                    return this.columnstav_spi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_spi_txtColumn {
                get {
                    return this.columnstav_spi_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kod_tyzColumn {
                get {
                    return this.columnkod_tyz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kod_tyz_txtColumn {
                get {
                    return this.columnkod_tyz_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ukladaci_znackaColumn {
                get {
                    return this.columnukladaci_znacka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prevzato_od_txtColumn {
                get {
                    return this.columnprevzato_od_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn spis_plColumn {
                get {
                    return this.columnspis_pl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn spis_znakColumn {
                get {
                    return this.columnspis_znak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skar_znakColumn {
                get {
                    return this.columnskar_znak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skar_lhutaColumn {
                get {
                    return this.columnskar_lhuta;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn umisteni_popisColumn {
                get {
                    return this.columnumisteni_popis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rok_skartaceColumn {
                get {
                    return this.columnrok_skartace;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn umisteniColumn {
                get {
                    return this.columnumisteni;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_skartaceColumn {
                get {
                    return this.columndat_skartace;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_vznikuColumn {
                get {
                    return this.columndat_vzniku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_uloz_spiColumn {
                get {
                    return this.columndat_uloz_spi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_prij_spiColumn {
                get {
                    return this.columndat_prij_spi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn m_vyberColumn {
                get {
                    return this.columnm_vyber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_zmp_odColumn {
                get {
                    return this.columnixs_zmp_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_rok_prepColumn {
                get {
                    return this.columnpriz_rok_prep;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_rok_sk_preColumn {
                get {
                    return this.columnpriz_rok_sk_pre;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pocet_listuColumn {
                get {
                    return this.columnpocet_listu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_lpcColumn {
                get {
                    return this.columnixs_lpc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poc_krabicColumn {
                get {
                    return this.columnpoc_krabic;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pocet_j_fyzColumn {
                get {
                    return this.columnpocet_j_fyz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pocet_pis_fyzColumn {
                get {
                    return this.columnpocet_pis_fyz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_eleColumn {
                get {
                    return this.columns_ele;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_fyzColumn {
                get {
                    return this.columns_fyz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pocet_pis_jed_txt_addColumn {
                get {
                    return this.columnpocet_pis_jed_txt_add;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn znacka_zupColumn {
                get {
                    return this.columnznacka_zup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cislo_addColumn {
                get {
                    return this.columnpor_cislo_add;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cisloColumn {
                get {
                    return this.columnpor_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rokColumn {
                get {
                    return this.columnrok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_bal_addColumn {
                get {
                    return this.columntyp_bal_add;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rok_od_do_addColumn {
                get {
                    return this.columnrok_od_do_add;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rok_odColumn {
                get {
                    return this.columnrok_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rok_doColumn {
                get {
                    return this.columnrok_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn m_errColumn {
                get {
                    return this.columnm_err;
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
                this.columnpocet_pis = base.Columns["pocet_pis"];
                this.columnpocet_j = base.Columns["pocet_j"];
                this.columnstav_sul = base.Columns["stav_sul"];
                this.columnstav_sul_txt = base.Columns["stav_sul_txt"];
                this.columnpriz_skn = base.Columns["priz_skn"];
                this.columnpriz_skn_txt = base.Columns["priz_skn_txt"];
                this.columnpriz_vyp = base.Columns["priz_vyp"];
                this.columnpriz_vyp_txt = base.Columns["priz_vyp_txt"];
                this.columnstav_spi = base.Columns["stav_spi"];
                this.columnstav_spi_txt = base.Columns["stav_spi_txt"];
                this.columnkod_tyz = base.Columns["kod_tyz"];
                this.columnkod_tyz_txt = base.Columns["kod_tyz_txt"];
                this.columnukladaci_znacka = base.Columns["ukladaci_znacka"];
                this.columnprevzato_od_txt = base.Columns["prevzato_od_txt"];
                this.columnspis_pl = base.Columns["spis_pl"];
                this.columnspis_znak = base.Columns["spis_znak"];
                this.columnskar_znak = base.Columns["skar_znak"];
                this.columnskar_lhuta = base.Columns["skar_lhuta"];
                this.columnnazev = base.Columns["nazev"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnumisteni_popis = base.Columns["umisteni_popis"];
                this.columnrok_skartace = base.Columns["rok_skartace"];
                this.columnumisteni = base.Columns["umisteni"];
                this.columndat_skartace = base.Columns["dat_skartace"];
                this.columndat_vzniku = base.Columns["dat_vzniku"];
                this.columndat_uloz_spi = base.Columns["dat_uloz_spi"];
                this.columndat_prij_spi = base.Columns["dat_prij_spi"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnm_vyber = base.Columns["m_vyber"];
                this.columnixs_zmp_od = base.Columns["ixs_zmp_od"];
                this.columnpriz_rok_prep = base.Columns["priz_rok_prep"];
                this.columnpriz_rok_sk_pre = base.Columns["priz_rok_sk_pre"];
                this.columnpocet_listu = base.Columns["pocet_listu"];
                this.columnixs_lpc = base.Columns["ixs_lpc"];
                this.columnpoc_krabic = base.Columns["poc_krabic"];
                this.columnpocet_j_fyz = base.Columns["pocet_j_fyz"];
                this.columnpocet_pis_fyz = base.Columns["pocet_pis_fyz"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columnpocet_pis_jed_txt_add = base.Columns["pocet_pis_jed_txt_add"];
                this.columnznacka_zup = base.Columns["znacka_zup"];
                this.columnpor_cislo_add = base.Columns["por_cislo_add"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columnrok = base.Columns["rok"];
                this.columntyp_bal_add = base.Columns["typ_bal_add"];
                this.columnrok_od_do_add = base.Columns["rok_od_do_add"];
                this.columnrok_od = base.Columns["rok_od"];
                this.columnrok_do = base.Columns["rok_do"];
                this.columnm_err = base.Columns["m_err"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_zup = new global::System.Data.DataColumn("ixs_zup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zup);
                this.columnixs_ulm = new global::System.Data.DataColumn("ixs_ulm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulm);
                this.columnpocet_pis = new global::System.Data.DataColumn("pocet_pis", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_pis);
                this.columnpocet_j = new global::System.Data.DataColumn("pocet_j", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_j);
                this.columnstav_sul = new global::System.Data.DataColumn("stav_sul", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_sul);
                this.columnstav_sul_txt = new global::System.Data.DataColumn("stav_sul_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_sul_txt);
                this.columnpriz_skn = new global::System.Data.DataColumn("priz_skn", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_skn);
                this.columnpriz_skn_txt = new global::System.Data.DataColumn("priz_skn_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_skn_txt);
                this.columnpriz_vyp = new global::System.Data.DataColumn("priz_vyp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_vyp);
                this.columnpriz_vyp_txt = new global::System.Data.DataColumn("priz_vyp_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_vyp_txt);
                this.columnstav_spi = new global::System.Data.DataColumn("stav_spi", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_spi);
                this.columnstav_spi_txt = new global::System.Data.DataColumn("stav_spi_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_spi_txt);
                this.columnkod_tyz = new global::System.Data.DataColumn("kod_tyz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkod_tyz);
                this.columnkod_tyz_txt = new global::System.Data.DataColumn("kod_tyz_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkod_tyz_txt);
                this.columnukladaci_znacka = new global::System.Data.DataColumn("ukladaci_znacka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnukladaci_znacka);
                this.columnprevzato_od_txt = new global::System.Data.DataColumn("prevzato_od_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprevzato_od_txt);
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
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnumisteni_popis = new global::System.Data.DataColumn("umisteni_popis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnumisteni_popis);
                this.columnrok_skartace = new global::System.Data.DataColumn("rok_skartace", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_skartace);
                this.columnumisteni = new global::System.Data.DataColumn("umisteni", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnumisteni);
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
                this.columnm_vyber = new global::System.Data.DataColumn("m_vyber", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_vyber);
                this.columnixs_zmp_od = new global::System.Data.DataColumn("ixs_zmp_od", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zmp_od);
                this.columnpriz_rok_prep = new global::System.Data.DataColumn("priz_rok_prep", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_rok_prep);
                this.columnpriz_rok_sk_pre = new global::System.Data.DataColumn("priz_rok_sk_pre", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_rok_sk_pre);
                this.columnpocet_listu = new global::System.Data.DataColumn("pocet_listu", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_listu);
                this.columnixs_lpc = new global::System.Data.DataColumn("ixs_lpc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_lpc);
                this.columnpoc_krabic = new global::System.Data.DataColumn("poc_krabic", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoc_krabic);
                this.columnpocet_j_fyz = new global::System.Data.DataColumn("pocet_j_fyz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_j_fyz);
                this.columnpocet_pis_fyz = new global::System.Data.DataColumn("pocet_pis_fyz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_pis_fyz);
                this.columns_ele = new global::System.Data.DataColumn("s_ele", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columns_fyz = new global::System.Data.DataColumn("s_fyz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_fyz);
                this.columnpocet_pis_jed_txt_add = new global::System.Data.DataColumn("pocet_pis_jed_txt_add", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_pis_jed_txt_add);
                this.columnznacka_zup = new global::System.Data.DataColumn("znacka_zup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnznacka_zup);
                this.columnpor_cislo_add = new global::System.Data.DataColumn("por_cislo_add", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo_add);
                this.columnpor_cislo = new global::System.Data.DataColumn("por_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columnrok = new global::System.Data.DataColumn("rok", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok);
                this.columntyp_bal_add = new global::System.Data.DataColumn("typ_bal_add", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_bal_add);
                this.columnrok_od_do_add = new global::System.Data.DataColumn("rok_od_do_add", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_od_do_add);
                this.columnrok_od = new global::System.Data.DataColumn("rok_od", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_od);
                this.columnrok_do = new global::System.Data.DataColumn("rok_do", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_do);
                this.columnm_err = new global::System.Data.DataColumn("m_err", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_err);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixs_zup}, true));
                this.columnixs_zup.AllowDBNull = false;
                this.columnixs_zup.Unique = true;
                this.columnixs_zup.MaxLength = 12;
                this.columnixs_ulm.MaxLength = 12;
                this.columnstav_sul_txt.MaxLength = 50;
                this.columnpriz_skn_txt.MaxLength = 50;
                this.columnpriz_vyp_txt.MaxLength = 50;
                this.columnstav_spi_txt.MaxLength = 50;
                this.columnkod_tyz_txt.MaxLength = 50;
                this.columnukladaci_znacka.MaxLength = 50;
                this.columnprevzato_od_txt.MaxLength = 300;
                this.columnspis_pl.MaxLength = 5;
                this.columnspis_znak.MaxLength = 50;
                this.columnskar_znak.MaxLength = 2;
                this.columnnazev.MaxLength = 100;
                this.columnpoznamka.MaxLength = 100;
                this.columnumisteni_popis.MaxLength = 100;
                this.columnumisteni.MaxLength = 100;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnm_vyber.DefaultValue = ((short)((short)(0)));
                this.columnixs_zmp_od.MaxLength = 12;
                this.columnixs_lpc.MaxLength = 12;
                this.columnpocet_pis_jed_txt_add.MaxLength = 20;
                this.columnznacka_zup.MaxLength = 30;
                this.columnpor_cislo_add.MaxLength = 20;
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
                GArchivniKnihaDataSet ds = new GArchivniKnihaDataSet();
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
            
            public Telvovio.General.GDataRowCollection<SeznamRow> Rows
            {
                get { return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows); }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GString ixs_zup, Telvovio.General.GString ixs_ulm, Telvovio.General.GInt32 pocet_pis, Telvovio.General.GInt32 pocet_j, Telvovio.General.GInt16 stav_sul, Telvovio.General.GString stav_sul_txt, Telvovio.General.GInt16 priz_skn, Telvovio.General.GString priz_skn_txt, Telvovio.General.GInt16 priz_vyp, Telvovio.General.GString priz_vyp_txt, Telvovio.General.GInt16 stav_spi, Telvovio.General.GString stav_spi_txt, Telvovio.General.GInt16 kod_tyz, Telvovio.General.GString kod_tyz_txt, Telvovio.General.GString ukladaci_znacka, Telvovio.General.GString prevzato_od_txt, Telvovio.General.GString spis_pl, Telvovio.General.GString spis_znak, Telvovio.General.GString skar_znak, Telvovio.General.GInt16 skar_lhuta, Telvovio.General.GString nazev, Telvovio.General.GString poznamka, Telvovio.General.GString umisteni_popis, Telvovio.General.GInt16 rok_skartace, Telvovio.General.GString umisteni, Telvovio.General.GDateTime dat_skartace, Telvovio.General.GDateTime dat_vzniku, Telvovio.General.GDateTime dat_uloz_spi, Telvovio.General.GDateTime dat_prij_spi, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GInt16 m_vyber, Telvovio.General.GString ixs_zmp_od, Telvovio.General.GInt16 priz_rok_prep, Telvovio.General.GInt16 priz_rok_sk_pre, Telvovio.General.GInt16 pocet_listu, Telvovio.General.GString ixs_lpc, Telvovio.General.GInt32 poc_krabic, Telvovio.General.GInt32 pocet_j_fyz, Telvovio.General.GInt32 pocet_pis_fyz, Telvovio.General.GInt16 s_ele, Telvovio.General.GInt16 s_fyz, Telvovio.General.GString pocet_pis_jed_txt_add, Telvovio.General.GString znacka_zup, Telvovio.General.GString por_cislo_add, Telvovio.General.GInt32 por_cislo, Telvovio.General.GInt16 rok, Telvovio.General.GInt16 typ_bal_add, Telvovio.General.GString rok_od_do_add, Telvovio.General.GInt16 rok_od, Telvovio.General.GInt16 rok_do, Telvovio.General.GString m_err) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        (ixs_zup == null ? null : (object)ixs_zup.DbValue), 
                        (ixs_ulm == null ? null : (object)ixs_ulm.DbValue), 
                        (pocet_pis == null ? null : (object)pocet_pis.DbValue), 
                        (pocet_j == null ? null : (object)pocet_j.DbValue), 
                        (stav_sul == null ? null : (object)stav_sul.DbValue), 
                        (stav_sul_txt == null ? null : (object)stav_sul_txt.DbValue), 
                        (priz_skn == null ? null : (object)priz_skn.DbValue), 
                        (priz_skn_txt == null ? null : (object)priz_skn_txt.DbValue), 
                        (priz_vyp == null ? null : (object)priz_vyp.DbValue), 
                        (priz_vyp_txt == null ? null : (object)priz_vyp_txt.DbValue), 
                        (stav_spi == null ? null : (object)stav_spi.DbValue), 
                        (stav_spi_txt == null ? null : (object)stav_spi_txt.DbValue), 
                        (kod_tyz == null ? null : (object)kod_tyz.DbValue), 
                        (kod_tyz_txt == null ? null : (object)kod_tyz_txt.DbValue), 
                        (ukladaci_znacka == null ? null : (object)ukladaci_znacka.DbValue), 
                        (prevzato_od_txt == null ? null : (object)prevzato_od_txt.DbValue), 
                        (spis_pl == null ? null : (object)spis_pl.DbValue), 
                        (spis_znak == null ? null : (object)spis_znak.DbValue), 
                        (skar_znak == null ? null : (object)skar_znak.DbValue), 
                        (skar_lhuta == null ? null : (object)skar_lhuta.DbValue), 
                        (nazev == null ? null : (object)nazev.DbValue), 
                        (poznamka == null ? null : (object)poznamka.DbValue), 
                        (umisteni_popis == null ? null : (object)umisteni_popis.DbValue), 
                        (rok_skartace == null ? null : (object)rok_skartace.DbValue), 
                        (umisteni == null ? null : (object)umisteni.DbValue), 
                        (dat_skartace == null ? null : (object)dat_skartace.DbValue), 
                        (dat_vzniku == null ? null : (object)dat_vzniku.DbValue), 
                        (dat_uloz_spi == null ? null : (object)dat_uloz_spi.DbValue), 
                        (dat_prij_spi == null ? null : (object)dat_prij_spi.DbValue), 
                        (dat_zmena == null ? null : (object)dat_zmena.DbValue), 
                        (zmenu_prov == null ? null : (object)zmenu_prov.DbValue), 
                        (m_vyber == null ? null : (object)m_vyber.DbValue), 
                        (ixs_zmp_od == null ? null : (object)ixs_zmp_od.DbValue), 
                        (priz_rok_prep == null ? null : (object)priz_rok_prep.DbValue), 
                        (priz_rok_sk_pre == null ? null : (object)priz_rok_sk_pre.DbValue), 
                        (pocet_listu == null ? null : (object)pocet_listu.DbValue), 
                        (ixs_lpc == null ? null : (object)ixs_lpc.DbValue), 
                        (poc_krabic == null ? null : (object)poc_krabic.DbValue), 
                        (pocet_j_fyz == null ? null : (object)pocet_j_fyz.DbValue), 
                        (pocet_pis_fyz == null ? null : (object)pocet_pis_fyz.DbValue), 
                        (s_ele == null ? null : (object)s_ele.DbValue), 
                        (s_fyz == null ? null : (object)s_fyz.DbValue), 
                        (pocet_pis_jed_txt_add == null ? null : (object)pocet_pis_jed_txt_add.DbValue), 
                        (znacka_zup == null ? null : (object)znacka_zup.DbValue), 
                        (por_cislo_add == null ? null : (object)por_cislo_add.DbValue), 
                        (por_cislo == null ? null : (object)por_cislo.DbValue), 
                        (rok == null ? null : (object)rok.DbValue), 
                        (typ_bal_add == null ? null : (object)typ_bal_add.DbValue), 
                        (rok_od_do_add == null ? null : (object)rok_od_do_add.DbValue), 
                        (rok_od == null ? null : (object)rok_od.DbValue), 
                        (rok_do == null ? null : (object)rok_do.DbValue), 
                        (m_err == null ? null : (object)m_err.DbValue)};
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
               }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                    this.Rows.Add(rowSeznamRow);
                    return rowSeznamRow;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public partial class SeznamRow : Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamDataTable tableSeznam;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_zup {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_zupColumn], (ushort)this.tableSeznam.ixs_zupColumn.MaxLength, true);
                }
                set {
                    object obj1 = this[this.tableSeznam.ixs_zupColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.ixs_zupColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        string s1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(string)) || s1 != (string)obj1)
                        {
                            this[this.tableSeznam.ixs_zupColumn] = s1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_ulm {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_ulmColumn], (ushort)this.tableSeznam.ixs_ulmColumn.MaxLength, true);
                }
                set {
                    object obj1 = this[this.tableSeznam.ixs_ulmColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.ixs_ulmColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        string s1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(string)) || s1 != (string)obj1)
                        {
                            this[this.tableSeznam.ixs_ulmColumn] = s1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 pocet_pis {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.pocet_pisColumn]);
                }
                set {
                    object obj1 = this[this.tableSeznam.pocet_pisColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.pocet_pisColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        int i1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(int)) || i1 != (int)obj1)
                        {
                            this[this.tableSeznam.pocet_pisColumn] = i1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 pocet_j {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.pocet_jColumn]);
                }
                set {
                    object obj1 = this[this.tableSeznam.pocet_jColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.pocet_jColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        int i1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(int)) || i1 != (int)obj1)
                        {
                            this[this.tableSeznam.pocet_jColumn] = i1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_sul {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.stav_sulColumn]);
                }
                set {
                    object obj1 = this[this.tableSeznam.stav_sulColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.stav_sulColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        short sh1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(short)) || sh1 != (short)obj1)
                        {
                            this[this.tableSeznam.stav_sulColumn] = sh1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString stav_sul_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.stav_sul_txtColumn], (ushort)this.tableSeznam.stav_sul_txtColumn.MaxLength, true);
                }
                set {
                    object obj1 = this[this.tableSeznam.stav_sul_txtColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.stav_sul_txtColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        string s1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(string)) || s1 != (string)obj1)
                        {
                            this[this.tableSeznam.stav_sul_txtColumn] = s1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_skn {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_sknColumn]);
                }
                set {
                    object obj1 = this[this.tableSeznam.priz_sknColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.priz_sknColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        short sh1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(short)) || sh1 != (short)obj1)
                        {
                            this[this.tableSeznam.priz_sknColumn] = sh1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString priz_skn_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.priz_skn_txtColumn], (ushort)this.tableSeznam.priz_skn_txtColumn.MaxLength, true);
                }
                set {
                    object obj1 = this[this.tableSeznam.priz_skn_txtColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.priz_skn_txtColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        string s1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(string)) || s1 != (string)obj1)
                        {
                            this[this.tableSeznam.priz_skn_txtColumn] = s1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_vyp {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_vypColumn]);
                }
                set {
                    object obj1 = this[this.tableSeznam.priz_vypColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.priz_vypColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        short sh1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(short)) || sh1 != (short)obj1)
                        {
                            this[this.tableSeznam.priz_vypColumn] = sh1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString priz_vyp_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.priz_vyp_txtColumn], (ushort)this.tableSeznam.priz_vyp_txtColumn.MaxLength, true);
                }
                set {
                    object obj1 = this[this.tableSeznam.priz_vyp_txtColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.priz_vyp_txtColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        string s1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(string)) || s1 != (string)obj1)
                        {
                            this[this.tableSeznam.priz_vyp_txtColumn] = s1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_spi {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.stav_spiColumn]);
                }
                set {
                    object obj1 = this[this.tableSeznam.stav_spiColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.stav_spiColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        short sh1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(short)) || sh1 != (short)obj1)
                        {
                            this[this.tableSeznam.stav_spiColumn] = sh1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString stav_spi_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.stav_spi_txtColumn], (ushort)this.tableSeznam.stav_spi_txtColumn.MaxLength, true);
                }
                set {
                    object obj1 = this[this.tableSeznam.stav_spi_txtColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.stav_spi_txtColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        string s1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(string)) || s1 != (string)obj1)
                        {
                            this[this.tableSeznam.stav_spi_txtColumn] = s1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 kod_tyz {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.kod_tyzColumn]);
                }
                set {
                    object obj1 = this[this.tableSeznam.kod_tyzColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.kod_tyzColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        short sh1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(short)) || sh1 != (short)obj1)
                        {
                            this[this.tableSeznam.kod_tyzColumn] = sh1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString kod_tyz_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.kod_tyz_txtColumn], (ushort)this.tableSeznam.kod_tyz_txtColumn.MaxLength, true);
                }
                set {
                    object obj1 = this[this.tableSeznam.kod_tyz_txtColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.kod_tyz_txtColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        string s1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(string)) || s1 != (string)obj1)
                        {
                            this[this.tableSeznam.kod_tyz_txtColumn] = s1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString ukladaci_znacka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ukladaci_znackaColumn], (ushort)this.tableSeznam.ukladaci_znackaColumn.MaxLength, true);
                }
                set {
                    object obj1 = this[this.tableSeznam.ukladaci_znackaColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.ukladaci_znackaColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        string s1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(string)) || s1 != (string)obj1)
                        {
                            this[this.tableSeznam.ukladaci_znackaColumn] = s1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(300, 0)]
            public Telvovio.General.GString prevzato_od_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.prevzato_od_txtColumn], (ushort)this.tableSeznam.prevzato_od_txtColumn.MaxLength, true);
                }
                set {
                    object obj1 = this[this.tableSeznam.prevzato_od_txtColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.prevzato_od_txtColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        string s1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(string)) || s1 != (string)obj1)
                        {
                            this[this.tableSeznam.prevzato_od_txtColumn] = s1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(5, 0)]
            public Telvovio.General.GString spis_pl {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.spis_plColumn], (ushort)this.tableSeznam.spis_plColumn.MaxLength, true);
                }
                set {
                    object obj1 = this[this.tableSeznam.spis_plColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.spis_plColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        string s1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(string)) || s1 != (string)obj1)
                        {
                            this[this.tableSeznam.spis_plColumn] = s1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString spis_znak {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.spis_znakColumn], (ushort)this.tableSeznam.spis_znakColumn.MaxLength, true);
                }
                set {
                    object obj1 = this[this.tableSeznam.spis_znakColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.spis_znakColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        string s1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(string)) || s1 != (string)obj1)
                        {
                            this[this.tableSeznam.spis_znakColumn] = s1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(2, 0)]
            public Telvovio.General.GString skar_znak {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.skar_znakColumn], (ushort)this.tableSeznam.skar_znakColumn.MaxLength, true);
                }
                set {
                    object obj1 = this[this.tableSeznam.skar_znakColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.skar_znakColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        string s1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(string)) || s1 != (string)obj1)
                        {
                            this[this.tableSeznam.skar_znakColumn] = s1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 skar_lhuta {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.skar_lhutaColumn]);
                }
                set {
                    object obj1 = this[this.tableSeznam.skar_lhutaColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.skar_lhutaColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        short sh1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(short)) || sh1 != (short)obj1)
                        {
                            this[this.tableSeznam.skar_lhutaColumn] = sh1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100, 0)]
            public Telvovio.General.GString nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn], (ushort)this.tableSeznam.nazevColumn.MaxLength, true);
                }
                set {
                    object obj1 = this[this.tableSeznam.nazevColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.nazevColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        string s1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(string)) || s1 != (string)obj1)
                        {
                            this[this.tableSeznam.nazevColumn] = s1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100, 0)]
            public Telvovio.General.GString poznamka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.poznamkaColumn], (ushort)this.tableSeznam.poznamkaColumn.MaxLength, true);
                }
                set {
                    object obj1 = this[this.tableSeznam.poznamkaColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.poznamkaColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        string s1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(string)) || s1 != (string)obj1)
                        {
                            this[this.tableSeznam.poznamkaColumn] = s1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100, 0)]
            public Telvovio.General.GString umisteni_popis {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.umisteni_popisColumn], (ushort)this.tableSeznam.umisteni_popisColumn.MaxLength, true);
                }
                set {
                    object obj1 = this[this.tableSeznam.umisteni_popisColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.umisteni_popisColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        string s1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(string)) || s1 != (string)obj1)
                        {
                            this[this.tableSeznam.umisteni_popisColumn] = s1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 rok_skartace {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.rok_skartaceColumn]);
                }
                set {
                    object obj1 = this[this.tableSeznam.rok_skartaceColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.rok_skartaceColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        short sh1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(short)) || sh1 != (short)obj1)
                        {
                            this[this.tableSeznam.rok_skartaceColumn] = sh1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100, 0)]
            public Telvovio.General.GString umisteni {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.umisteniColumn], (ushort)this.tableSeznam.umisteniColumn.MaxLength, true);
                }
                set {
                    object obj1 = this[this.tableSeznam.umisteniColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.umisteniColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        string s1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(string)) || s1 != (string)obj1)
                        {
                            this[this.tableSeznam.umisteniColumn] = s1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_skartace {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_skartaceColumn]);
                }
                set {
                    object obj1 = this[this.tableSeznam.dat_skartaceColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.dat_skartaceColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        System.DateTime dt1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(System.DateTime)) || dt1 != (System.DateTime)obj1)
                        {
                            this[this.tableSeznam.dat_skartaceColumn] = dt1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_vzniku {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_vznikuColumn]);
                }
                set {
                    object obj1 = this[this.tableSeznam.dat_vznikuColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.dat_vznikuColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        System.DateTime dt1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(System.DateTime)) || dt1 != (System.DateTime)obj1)
                        {
                            this[this.tableSeznam.dat_vznikuColumn] = dt1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_uloz_spi {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_uloz_spiColumn]);
                }
                set {
                    object obj1 = this[this.tableSeznam.dat_uloz_spiColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.dat_uloz_spiColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        System.DateTime dt1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(System.DateTime)) || dt1 != (System.DateTime)obj1)
                        {
                            this[this.tableSeznam.dat_uloz_spiColumn] = dt1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_prij_spi {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_prij_spiColumn]);
                }
                set {
                    object obj1 = this[this.tableSeznam.dat_prij_spiColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.dat_prij_spiColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        System.DateTime dt1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(System.DateTime)) || dt1 != (System.DateTime)obj1)
                        {
                            this[this.tableSeznam.dat_prij_spiColumn] = dt1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object obj1 = this[this.tableSeznam.dat_zmenaColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.dat_zmenaColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        System.DateTime dt1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(System.DateTime)) || dt1 != (System.DateTime)obj1)
                        {
                            this[this.tableSeznam.dat_zmenaColumn] = dt1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort)this.tableSeznam.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object obj1 = this[this.tableSeznam.zmenu_provColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.zmenu_provColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        string s1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(string)) || s1 != (string)obj1)
                        {
                            this[this.tableSeznam.zmenu_provColumn] = s1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 m_vyber {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.m_vyberColumn]);
                }
                set {
                    object obj1 = this[this.tableSeznam.m_vyberColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.m_vyberColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        short sh1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(short)) || sh1 != (short)obj1)
                        {
                            this[this.tableSeznam.m_vyberColumn] = sh1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_zmp_od {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_zmp_odColumn], (ushort)this.tableSeznam.ixs_zmp_odColumn.MaxLength, true);
                }
                set {
                    object obj1 = this[this.tableSeznam.ixs_zmp_odColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.ixs_zmp_odColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        string s1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(string)) || s1 != (string)obj1)
                        {
                            this[this.tableSeznam.ixs_zmp_odColumn] = s1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_rok_prep {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_rok_prepColumn]);
                }
                set {
                    object obj1 = this[this.tableSeznam.priz_rok_prepColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.priz_rok_prepColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        short sh1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(short)) || sh1 != (short)obj1)
                        {
                            this[this.tableSeznam.priz_rok_prepColumn] = sh1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_rok_sk_pre {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_rok_sk_preColumn]);
                }
                set {
                    object obj1 = this[this.tableSeznam.priz_rok_sk_preColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.priz_rok_sk_preColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        short sh1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(short)) || sh1 != (short)obj1)
                        {
                            this[this.tableSeznam.priz_rok_sk_preColumn] = sh1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 pocet_listu {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.pocet_listuColumn]);
                }
                set {
                    object obj1 = this[this.tableSeznam.pocet_listuColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.pocet_listuColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        short sh1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(short)) || sh1 != (short)obj1)
                        {
                            this[this.tableSeznam.pocet_listuColumn] = sh1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_lpc {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_lpcColumn], (ushort)this.tableSeznam.ixs_lpcColumn.MaxLength, true);
                }
                set {
                    object obj1 = this[this.tableSeznam.ixs_lpcColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.ixs_lpcColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        string s1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(string)) || s1 != (string)obj1)
                        {
                            this[this.tableSeznam.ixs_lpcColumn] = s1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 poc_krabic {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.poc_krabicColumn]);
                }
                set {
                    object obj1 = this[this.tableSeznam.poc_krabicColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.poc_krabicColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        int i1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(int)) || i1 != (int)obj1)
                        {
                            this[this.tableSeznam.poc_krabicColumn] = i1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 pocet_j_fyz {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.pocet_j_fyzColumn]);
                }
                set {
                    object obj1 = this[this.tableSeznam.pocet_j_fyzColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.pocet_j_fyzColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        int i1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(int)) || i1 != (int)obj1)
                        {
                            this[this.tableSeznam.pocet_j_fyzColumn] = i1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 pocet_pis_fyz {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.pocet_pis_fyzColumn]);
                }
                set {
                    object obj1 = this[this.tableSeznam.pocet_pis_fyzColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.pocet_pis_fyzColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        int i1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(int)) || i1 != (int)obj1)
                        {
                            this[this.tableSeznam.pocet_pis_fyzColumn] = i1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_ele {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_eleColumn]);
                }
                set {
                    object obj1 = this[this.tableSeznam.s_eleColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.s_eleColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        short sh1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(short)) || sh1 != (short)obj1)
                        {
                            this[this.tableSeznam.s_eleColumn] = sh1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_fyz {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_fyzColumn]);
                }
                set {
                    object obj1 = this[this.tableSeznam.s_fyzColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.s_fyzColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        short sh1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(short)) || sh1 != (short)obj1)
                        {
                            this[this.tableSeznam.s_fyzColumn] = sh1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(20, 0)]
            public Telvovio.General.GString pocet_pis_jed_txt_add {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.pocet_pis_jed_txt_addColumn], (ushort)this.tableSeznam.pocet_pis_jed_txt_addColumn.MaxLength, true);
                }
                set {
                    object obj1 = this[this.tableSeznam.pocet_pis_jed_txt_addColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.pocet_pis_jed_txt_addColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        string s1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(string)) || s1 != (string)obj1)
                        {
                            this[this.tableSeznam.pocet_pis_jed_txt_addColumn] = s1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(30, 0)]
            public Telvovio.General.GString znacka_zup {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.znacka_zupColumn], (ushort)this.tableSeznam.znacka_zupColumn.MaxLength, true);
                }
                set {
                    object obj1 = this[this.tableSeznam.znacka_zupColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.znacka_zupColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        string s1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(string)) || s1 != (string)obj1)
                        {
                            this[this.tableSeznam.znacka_zupColumn] = s1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(20, 0)]
            public Telvovio.General.GString por_cislo_add {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.por_cislo_addColumn], (ushort)this.tableSeznam.por_cislo_addColumn.MaxLength, true);
                }
                set {
                    object obj1 = this[this.tableSeznam.por_cislo_addColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.por_cislo_addColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        string s1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(string)) || s1 != (string)obj1)
                        {
                            this[this.tableSeznam.por_cislo_addColumn] = s1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 por_cislo {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.por_cisloColumn]);
                }
                set {
                    object obj1 = this[this.tableSeznam.por_cisloColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.por_cisloColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        int i1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(int)) || i1 != (int)obj1)
                        {
                            this[this.tableSeznam.por_cisloColumn] = i1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 rok {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.rokColumn]);
                }
                set {
                    object obj1 = this[this.tableSeznam.rokColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.rokColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        short sh1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(short)) || sh1 != (short)obj1)
                        {
                            this[this.tableSeznam.rokColumn] = sh1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_bal_add {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_bal_addColumn]);
                }
                set {
                    object obj1 = this[this.tableSeznam.typ_bal_addColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.typ_bal_addColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        short sh1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(short)) || sh1 != (short)obj1)
                        {
                            this[this.tableSeznam.typ_bal_addColumn] = sh1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString rok_od_do_add {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.rok_od_do_addColumn], (ushort)this.tableSeznam.rok_od_do_addColumn.MaxLength, true);
                }
                set {
                    object obj1 = this[this.tableSeznam.rok_od_do_addColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.rok_od_do_addColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        string s1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(string)) || s1 != (string)obj1)
                        {
                            this[this.tableSeznam.rok_od_do_addColumn] = s1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 rok_od {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.rok_odColumn]);
                }
                set {
                    object obj1 = this[this.tableSeznam.rok_odColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.rok_odColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        short sh1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(short)) || sh1 != (short)obj1)
                        {
                            this[this.tableSeznam.rok_odColumn] = sh1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 rok_do {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.rok_doColumn]);
                }
                set {
                    object obj1 = this[this.tableSeznam.rok_doColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.rok_doColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        short sh1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(short)) || sh1 != (short)obj1)
                        {
                            this[this.tableSeznam.rok_doColumn] = sh1; ;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString m_err {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.m_errColumn], (ushort)this.tableSeznam.m_errColumn.MaxLength, true);
                }
                set {
                    object obj1 = this[this.tableSeznam.m_errColumn];
                    if (value == null || value.IsNull)
                    {
                        if (obj1 != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.m_errColumn] = global::System.DBNull.Value;;
                        }
                    }
                    else
                    {
                        string s1 = value.BaseValue;
                        if (!obj1.GetType().Equals(typeof(string)) || s1 != (string)obj1)
                        {
                            this[this.tableSeznam.m_errColumn] = s1; ;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRowChangeEvent(SeznamRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public enum ColSeznam {
            
            ixs_zup,
            
            ixs_ulm,
            
            pocet_pis,
            
            pocet_j,
            
            stav_sul,
            
            stav_sul_txt,
            
            priz_skn,
            
            priz_skn_txt,
            
            priz_vyp,
            
            priz_vyp_txt,
            
            stav_spi,
            
            stav_spi_txt,
            
            kod_tyz,
            
            kod_tyz_txt,
            
            ukladaci_znacka,
            
            prevzato_od_txt,
            
            spis_pl,
            
            spis_znak,
            
            skar_znak,
            
            skar_lhuta,
            
            nazev,
            
            poznamka,
            
            umisteni_popis,
            
            rok_skartace,
            
            umisteni,
            
            dat_skartace,
            
            dat_vzniku,
            
            dat_uloz_spi,
            
            dat_prij_spi,
            
            dat_zmena,
            
            zmenu_prov,
            
            m_vyber,
            
            ixs_zmp_od,
            
            priz_rok_prep,
            
            priz_rok_sk_pre,
            
            pocet_listu,
            
            ixs_lpc,
            
            poc_krabic,
            
            pocet_j_fyz,
            
            pocet_pis_fyz,
            
            s_ele,
            
            s_fyz,
            
            pocet_pis_jed_txt_add,
            
            znacka_zup,
            
            por_cislo_add,
            
            por_cislo,
            
            rok,
            
            typ_bal_add,
            
            rok_od_do_add,
            
            rok_od,
            
            rok_do,
            
            m_err,
        }
        
        /// <summary>
        ///Represents the method that handles the RowChanged, RowChanging, RowDeleted and RowDeleting events.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GArchivniKnihaDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GArchivniKnihaDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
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
                base.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GArchivniKnihaDataSet cln = ((GArchivniKnihaDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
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
                base.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            base.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GArchivniKnihaDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Spi.GSpiSpiszup/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            this.m_ixsxme = "Spi.GSpiSpiszup";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            GArchivniKnihaDataSet ds = new GArchivniKnihaDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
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
    }
}

#pragma warning restore 1591
