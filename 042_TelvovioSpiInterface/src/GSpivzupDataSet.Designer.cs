namespace Telvovio.Spi.Interface {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GSpivzupDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
    public class GSpivzupDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        private SeznamDataTable tableSeznam;
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<GSpivzupDataSet.SeznamRow> {
            private global::System.Data.DataColumn columnixp;
            private global::System.Data.DataColumn columnixs_zup;
            private global::System.Data.DataColumn columnixp_spis;
            private global::System.Data.DataColumn columnixp_dok;
            private global::System.Data.DataColumn columnpriz_zup;
            private global::System.Data.DataColumn columnpriz_spis;
            private global::System.Data.DataColumn columnstav_sul;
            private global::System.Data.DataColumn columnpriz_vyp;
            private global::System.Data.DataColumn columnpriz_skn;
            private global::System.Data.DataColumn columnixs_vsk;
            private global::System.Data.DataColumn columnspis_pl;
            private global::System.Data.DataColumn columnspis_znak;
            private global::System.Data.DataColumn columnskar_znak;
            private global::System.Data.DataColumn columnskar_lhuta;
            private global::System.Data.DataColumn columnnazev;
            private global::System.Data.DataColumn columnakt_znacka;
            private global::System.Data.DataColumn columnixs_su_od;
            private global::System.Data.DataColumn columnixs_spi;
            private global::System.Data.DataColumn columnixs_fun;
            private global::System.Data.DataColumn columndat_vyriz;
            private global::System.Data.DataColumn columndat_pod;
            private global::System.Data.DataColumn columndat_skartace;
            private global::System.Data.DataColumn columndat_prij_spi;
            private global::System.Data.DataColumn columndat_zmena;
            private global::System.Data.DataColumn columnzmenu_prov;
            private global::System.Data.DataColumn columnpoz_skar;
            private global::System.Data.DataColumn columndat_uzav;
            private global::System.Data.DataColumn columnstatus_pis;
            private global::System.Data.DataColumn columnobsah_text;
            private global::System.Data.DataColumn columnixs_zmp_od;
            private global::System.Data.DataColumn columnskar_lhuta_spra;
            private global::System.Data.DataColumn columns_uzav;
            private global::System.Data.DataColumn columnixs_lpc;
            private global::System.Data.DataColumn columns_ele;
            private global::System.Data.DataColumn columns_fyz;
            private global::System.Data.DataColumn columnm_err;
            private global::System.Data.DataColumn columnstav_k_f;
            private global::System.Data.DataColumn columnixb_sip;
            private global::System.Data.DataColumn columnixs_zup_skryte;
            private global::System.Data.DataColumn columnixs_spis_skryte;
            private global::System.Data.DataColumn columnstav_ext_spi;
            private global::System.Data.DataColumn columnid_ext_spi;
            private global::System.Data.DataColumn columnpriz_neevid;
            private global::System.Data.DataColumn columnstav_ext_arch;
            private global::System.Data.DataColumn columnid_ext_arch;
            private global::System.Data.DataColumn columntyp_duv_del;
            private global::System.Data.DataColumn columndoctype_bitmap;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_zupColumn {
                get {
                    return this.columnixs_zup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_spisColumn {
                get {
                    return this.columnixp_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_dokColumn {
                get {
                    return this.columnixp_dok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_zupColumn {
                get {
                    return this.columnpriz_zup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_spisColumn {
                get {
                    return this.columnpriz_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_sulColumn {
                get {
                    return this.columnstav_sul;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_vypColumn {
                get {
                    return this.columnpriz_vyp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_sknColumn {
                get {
                    return this.columnpriz_skn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_vskColumn {
                get {
                    return this.columnixs_vsk;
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
            public global::System.Data.DataColumn akt_znackaColumn {
                get {
                    return this.columnakt_znacka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_su_odColumn {
                get {
                    return this.columnixs_su_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_spiColumn {
                get {
                    return this.columnixs_spi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_funColumn {
                get {
                    return this.columnixs_fun;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_vyrizColumn {
                get {
                    return this.columndat_vyriz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_podColumn {
                get {
                    return this.columndat_pod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_skartaceColumn {
                get {
                    return this.columndat_skartace;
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
            public global::System.Data.DataColumn poz_skarColumn {
                get {
                    return this.columnpoz_skar;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_uzavColumn {
                get {
                    return this.columndat_uzav;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn status_pisColumn {
                get {
                    return this.columnstatus_pis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn obsah_textColumn {
                get {
                    return this.columnobsah_text;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_zmp_odColumn {
                get {
                    return this.columnixs_zmp_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skar_lhuta_spraColumn {
                get {
                    return this.columnskar_lhuta_spra;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_uzavColumn {
                get {
                    return this.columns_uzav;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_lpcColumn {
                get {
                    return this.columnixs_lpc;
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
            public global::System.Data.DataColumn m_errColumn {
                get {
                    return this.columnm_err;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_k_fColumn {
                get {
                    return this.columnstav_k_f;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixb_sipColumn {
                get {
                    return this.columnixb_sip;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_zup_skryteColumn {
                get {
                    return this.columnixs_zup_skryte;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_spis_skryteColumn {
                get {
                    return this.columnixs_spis_skryte;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_ext_spiColumn {
                get {
                    return this.columnstav_ext_spi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_ext_spiColumn {
                get {
                    return this.columnid_ext_spi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_neevidColumn {
                get {
                    return this.columnpriz_neevid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_ext_archColumn {
                get {
                    return this.columnstav_ext_arch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_ext_archColumn {
                get {
                    return this.columnid_ext_arch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_duv_delColumn {
                get {
                    return this.columntyp_duv_del;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn doctype_bitmapColumn {
                get {
                    return this.columndoctype_bitmap;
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
            public SeznamRow FindByixp(string ixp) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixp})));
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
                this.columnixp = base.Columns["ixp"];
                this.columnixs_zup = base.Columns["ixs_zup"];
                this.columnixp_spis = base.Columns["ixp_spis"];
                this.columnixp_dok = base.Columns["ixp_dok"];
                this.columnpriz_zup = base.Columns["priz_zup"];
                this.columnpriz_spis = base.Columns["priz_spis"];
                this.columnstav_sul = base.Columns["stav_sul"];
                this.columnpriz_vyp = base.Columns["priz_vyp"];
                this.columnpriz_skn = base.Columns["priz_skn"];
                this.columnixs_vsk = base.Columns["ixs_vsk"];
                this.columnspis_pl = base.Columns["spis_pl"];
                this.columnspis_znak = base.Columns["spis_znak"];
                this.columnskar_znak = base.Columns["skar_znak"];
                this.columnskar_lhuta = base.Columns["skar_lhuta"];
                this.columnnazev = base.Columns["nazev"];
                this.columnakt_znacka = base.Columns["akt_znacka"];
                this.columnixs_su_od = base.Columns["ixs_su_od"];
                this.columnixs_spi = base.Columns["ixs_spi"];
                this.columnixs_fun = base.Columns["ixs_fun"];
                this.columndat_vyriz = base.Columns["dat_vyriz"];
                this.columndat_pod = base.Columns["dat_pod"];
                this.columndat_skartace = base.Columns["dat_skartace"];
                this.columndat_prij_spi = base.Columns["dat_prij_spi"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnpoz_skar = base.Columns["poz_skar"];
                this.columndat_uzav = base.Columns["dat_uzav"];
                this.columnstatus_pis = base.Columns["status_pis"];
                this.columnobsah_text = base.Columns["obsah_text"];
                this.columnixs_zmp_od = base.Columns["ixs_zmp_od"];
                this.columnskar_lhuta_spra = base.Columns["skar_lhuta_spra"];
                this.columns_uzav = base.Columns["s_uzav"];
                this.columnixs_lpc = base.Columns["ixs_lpc"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columnm_err = base.Columns["m_err"];
                this.columnstav_k_f = base.Columns["stav_k_f"];
                this.columnixb_sip = base.Columns["ixb_sip"];
                this.columnixs_zup_skryte = base.Columns["ixs_zup_skryte"];
                this.columnixs_spis_skryte = base.Columns["ixs_spis_skryte"];
                this.columnstav_ext_spi = base.Columns["stav_ext_spi"];
                this.columnid_ext_spi = base.Columns["id_ext_spi"];
                this.columnpriz_neevid = base.Columns["priz_neevid"];
                this.columnstav_ext_arch = base.Columns["stav_ext_arch"];
                this.columnid_ext_arch = base.Columns["id_ext_arch"];
                this.columntyp_duv_del = base.Columns["typ_duv_del"];
                this.columndoctype_bitmap = base.Columns["doctype_bitmap"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnixs_zup = new global::System.Data.DataColumn("ixs_zup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zup);
                this.columnixp_spis = new global::System.Data.DataColumn("ixp_spis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_spis);
                this.columnixp_dok = new global::System.Data.DataColumn("ixp_dok", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_dok);
                this.columnpriz_zup = new global::System.Data.DataColumn("priz_zup", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_zup);
                this.columnpriz_spis = new global::System.Data.DataColumn("priz_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_spis);
                this.columnstav_sul = new global::System.Data.DataColumn("stav_sul", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_sul);
                this.columnpriz_vyp = new global::System.Data.DataColumn("priz_vyp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_vyp);
                this.columnpriz_skn = new global::System.Data.DataColumn("priz_skn", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_skn);
                this.columnixs_vsk = new global::System.Data.DataColumn("ixs_vsk", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_vsk);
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
                this.columnakt_znacka = new global::System.Data.DataColumn("akt_znacka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnakt_znacka);
                this.columnixs_su_od = new global::System.Data.DataColumn("ixs_su_od", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su_od);
                this.columnixs_spi = new global::System.Data.DataColumn("ixs_spi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_spi);
                this.columnixs_fun = new global::System.Data.DataColumn("ixs_fun", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun);
                this.columndat_vyriz = new global::System.Data.DataColumn("dat_vyriz", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vyriz);
                this.columndat_pod = new global::System.Data.DataColumn("dat_pod", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_pod);
                this.columndat_skartace = new global::System.Data.DataColumn("dat_skartace", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_skartace);
                this.columndat_prij_spi = new global::System.Data.DataColumn("dat_prij_spi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_prij_spi);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnpoz_skar = new global::System.Data.DataColumn("poz_skar", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoz_skar);
                this.columndat_uzav = new global::System.Data.DataColumn("dat_uzav", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_uzav);
                this.columnstatus_pis = new global::System.Data.DataColumn("status_pis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstatus_pis);
                this.columnobsah_text = new global::System.Data.DataColumn("obsah_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobsah_text);
                this.columnixs_zmp_od = new global::System.Data.DataColumn("ixs_zmp_od", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zmp_od);
                this.columnskar_lhuta_spra = new global::System.Data.DataColumn("skar_lhuta_spra", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_lhuta_spra);
                this.columns_uzav = new global::System.Data.DataColumn("s_uzav", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_uzav);
                this.columnixs_lpc = new global::System.Data.DataColumn("ixs_lpc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_lpc);
                this.columns_ele = new global::System.Data.DataColumn("s_ele", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columns_fyz = new global::System.Data.DataColumn("s_fyz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_fyz);
                this.columnm_err = new global::System.Data.DataColumn("m_err", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_err);
                this.columnstav_k_f = new global::System.Data.DataColumn("stav_k_f", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_k_f);
                this.columnixb_sip = new global::System.Data.DataColumn("ixb_sip", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_sip);
                this.columnixs_zup_skryte = new global::System.Data.DataColumn("ixs_zup_skryte", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zup_skryte);
                this.columnixs_spis_skryte = new global::System.Data.DataColumn("ixs_spis_skryte", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_spis_skryte);
                this.columnstav_ext_spi = new global::System.Data.DataColumn("stav_ext_spi", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_ext_spi);
                this.columnid_ext_spi = new global::System.Data.DataColumn("id_ext_spi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_ext_spi);
                this.columnpriz_neevid = new global::System.Data.DataColumn("priz_neevid", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_neevid);
                this.columnstav_ext_arch = new global::System.Data.DataColumn("stav_ext_arch", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_ext_arch);
                this.columnid_ext_arch = new global::System.Data.DataColumn("id_ext_arch", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_ext_arch);
                this.columntyp_duv_del = new global::System.Data.DataColumn("typ_duv_del", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_duv_del);
                this.columndoctype_bitmap = new global::System.Data.DataColumn("doctype_bitmap", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndoctype_bitmap);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixp}, true));
                this.columnixp.AllowDBNull = false;
                this.columnixp.Unique = true;
                this.columnixp.MaxLength = 12;
                this.columnixs_zup.MaxLength = 12;
                this.columnixp_spis.MaxLength = 12;
                this.columnixp_dok.MaxLength = 12;
                this.columnixs_vsk.MaxLength = 12;
                this.columnspis_pl.MaxLength = 5;
                this.columnspis_znak.MaxLength = 50;
                this.columnskar_znak.MaxLength = 2;
                this.columnnazev.MaxLength = 100;
                this.columnakt_znacka.MaxLength = 50;
                this.columnixs_su_od.MaxLength = 12;
                this.columnixs_spi.MaxLength = 12;
                this.columnixs_fun.MaxLength = 12;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnpoz_skar.MaxLength = 50;
                this.columnobsah_text.MaxLength = 254;
                this.columnixs_zmp_od.MaxLength = 12;
                this.columnixs_lpc.MaxLength = 12;
                this.columnixb_sip.MaxLength = 12;
                this.columnixs_zup_skryte.DefaultValue = false;
                this.columnixs_spis_skryte.DefaultValue = false;
                this.columnid_ext_spi.MaxLength = 50;
                this.columnid_ext_arch.MaxLength = 50;
                this.columndoctype_bitmap.DefaultValue = 0;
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
                GSpivzupDataSet ds = new GSpivzupDataSet();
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
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            s2.SetLength(0);                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;                                s2.Position = 0;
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
            
            public new Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GString ixp, Telvovio.General.GString ixs_zup, Telvovio.General.GString ixp_spis, Telvovio.General.GString ixp_dok, Telvovio.General.GInt16 priz_zup, Telvovio.General.GInt16 priz_spis, Telvovio.General.GInt16 stav_sul, Telvovio.General.GInt16 priz_vyp, Telvovio.General.GInt16 priz_skn, Telvovio.General.GString ixs_vsk, Telvovio.General.GString spis_pl, Telvovio.General.GString spis_znak, Telvovio.General.GString skar_znak, Telvovio.General.GInt16 skar_lhuta, Telvovio.General.GString nazev, Telvovio.General.GString akt_znacka, Telvovio.General.GString ixs_su_od, Telvovio.General.GString ixs_spi, Telvovio.General.GString ixs_fun, Telvovio.General.GDate dat_vyriz, Telvovio.General.GDateTime dat_pod, Telvovio.General.GDateTime dat_skartace, Telvovio.General.GDateTime dat_prij_spi, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GString poz_skar, Telvovio.General.GDate dat_uzav, Telvovio.General.GInt16 status_pis, Telvovio.General.GString obsah_text, Telvovio.General.GString ixs_zmp_od, Telvovio.General.GInt16 skar_lhuta_spra, Telvovio.General.GInt16 s_uzav, Telvovio.General.GString ixs_lpc, Telvovio.General.GInt16 s_ele, Telvovio.General.GInt16 s_fyz, Telvovio.General.GString m_err, Telvovio.General.GInt16 stav_k_f, Telvovio.General.GString ixb_sip, Telvovio.General.GBoolean ixs_zup_skryte, Telvovio.General.GBoolean ixs_spis_skryte, Telvovio.General.GInt16 stav_ext_spi, Telvovio.General.GString id_ext_spi, Telvovio.General.GInt16 priz_neevid, Telvovio.General.GInt16 stav_ext_arch, Telvovio.General.GString id_ext_arch, Telvovio.General.GInt16 typ_duv_del, Telvovio.General.GInt32 doctype_bitmap) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[47];
                if ((ixp != null)) {
                    columnValuesArray[0] = ((Telvovio.General.GDbType)(ixp)).DbValue;
                }
                if ((ixs_zup != null)) {
                    columnValuesArray[1] = ((Telvovio.General.GDbType)(ixs_zup)).DbValue;
                }
                if ((ixp_spis != null)) {
                    columnValuesArray[2] = ((Telvovio.General.GDbType)(ixp_spis)).DbValue;
                }
                if ((ixp_dok != null)) {
                    columnValuesArray[3] = ((Telvovio.General.GDbType)(ixp_dok)).DbValue;
                }
                if ((priz_zup != null)) {
                    columnValuesArray[4] = ((Telvovio.General.GDbType)(priz_zup)).DbValue;
                }
                if ((priz_spis != null)) {
                    columnValuesArray[5] = ((Telvovio.General.GDbType)(priz_spis)).DbValue;
                }
                if ((stav_sul != null)) {
                    columnValuesArray[6] = ((Telvovio.General.GDbType)(stav_sul)).DbValue;
                }
                if ((priz_vyp != null)) {
                    columnValuesArray[7] = ((Telvovio.General.GDbType)(priz_vyp)).DbValue;
                }
                if ((priz_skn != null)) {
                    columnValuesArray[8] = ((Telvovio.General.GDbType)(priz_skn)).DbValue;
                }
                if ((ixs_vsk != null)) {
                    columnValuesArray[9] = ((Telvovio.General.GDbType)(ixs_vsk)).DbValue;
                }
                if ((spis_pl != null)) {
                    columnValuesArray[10] = ((Telvovio.General.GDbType)(spis_pl)).DbValue;
                }
                if ((spis_znak != null)) {
                    columnValuesArray[11] = ((Telvovio.General.GDbType)(spis_znak)).DbValue;
                }
                if ((skar_znak != null)) {
                    columnValuesArray[12] = ((Telvovio.General.GDbType)(skar_znak)).DbValue;
                }
                if ((skar_lhuta != null)) {
                    columnValuesArray[13] = ((Telvovio.General.GDbType)(skar_lhuta)).DbValue;
                }
                if ((nazev != null)) {
                    columnValuesArray[14] = ((Telvovio.General.GDbType)(nazev)).DbValue;
                }
                if ((akt_znacka != null)) {
                    columnValuesArray[15] = ((Telvovio.General.GDbType)(akt_znacka)).DbValue;
                }
                if ((ixs_su_od != null)) {
                    columnValuesArray[16] = ((Telvovio.General.GDbType)(ixs_su_od)).DbValue;
                }
                if ((ixs_spi != null)) {
                    columnValuesArray[17] = ((Telvovio.General.GDbType)(ixs_spi)).DbValue;
                }
                if ((ixs_fun != null)) {
                    columnValuesArray[18] = ((Telvovio.General.GDbType)(ixs_fun)).DbValue;
                }
                if ((dat_vyriz != null)) {
                    columnValuesArray[19] = dat_vyriz.DbValue;
                }
                if ((dat_pod != null)) {
                    columnValuesArray[20] = ((Telvovio.General.GDbType)(dat_pod)).DbValue;
                }
                if ((dat_skartace != null)) {
                    columnValuesArray[21] = ((Telvovio.General.GDbType)(dat_skartace)).DbValue;
                }
                if ((dat_prij_spi != null)) {
                    columnValuesArray[22] = ((Telvovio.General.GDbType)(dat_prij_spi)).DbValue;
                }
                if ((dat_zmena != null)) {
                    columnValuesArray[23] = ((Telvovio.General.GDbType)(dat_zmena)).DbValue;
                }
                if ((zmenu_prov != null)) {
                    columnValuesArray[24] = ((Telvovio.General.GDbType)(zmenu_prov)).DbValue;
                }
                if ((poz_skar != null)) {
                    columnValuesArray[25] = ((Telvovio.General.GDbType)(poz_skar)).DbValue;
                }
                if ((dat_uzav != null)) {
                    columnValuesArray[26] = dat_uzav.DbValue;
                }
                if ((status_pis != null)) {
                    columnValuesArray[27] = ((Telvovio.General.GDbType)(status_pis)).DbValue;
                }
                if ((obsah_text != null)) {
                    columnValuesArray[28] = ((Telvovio.General.GDbType)(obsah_text)).DbValue;
                }
                if ((ixs_zmp_od != null)) {
                    columnValuesArray[29] = ((Telvovio.General.GDbType)(ixs_zmp_od)).DbValue;
                }
                if ((skar_lhuta_spra != null)) {
                    columnValuesArray[30] = ((Telvovio.General.GDbType)(skar_lhuta_spra)).DbValue;
                }
                if ((s_uzav != null)) {
                    columnValuesArray[31] = ((Telvovio.General.GDbType)(s_uzav)).DbValue;
                }
                if ((ixs_lpc != null)) {
                    columnValuesArray[32] = ((Telvovio.General.GDbType)(ixs_lpc)).DbValue;
                }
                if ((s_ele != null)) {
                    columnValuesArray[33] = ((Telvovio.General.GDbType)(s_ele)).DbValue;
                }
                if ((s_fyz != null)) {
                    columnValuesArray[34] = ((Telvovio.General.GDbType)(s_fyz)).DbValue;
                }
                if ((m_err != null)) {
                    columnValuesArray[35] = ((Telvovio.General.GDbType)(m_err)).DbValue;
                }
                if ((stav_k_f != null)) {
                    columnValuesArray[36] = ((Telvovio.General.GDbType)(stav_k_f)).DbValue;
                }
                if ((ixb_sip != null)) {
                    columnValuesArray[37] = ((Telvovio.General.GDbType)(ixb_sip)).DbValue;
                }
                if ((ixs_zup_skryte != null)) {
                    columnValuesArray[38] = ((Telvovio.General.GDbType)(ixs_zup_skryte)).DbValue;
                }
                if ((ixs_spis_skryte != null)) {
                    columnValuesArray[39] = ((Telvovio.General.GDbType)(ixs_spis_skryte)).DbValue;
                }
                if ((stav_ext_spi != null)) {
                    columnValuesArray[40] = ((Telvovio.General.GDbType)(stav_ext_spi)).DbValue;
                }
                if ((id_ext_spi != null)) {
                    columnValuesArray[41] = ((Telvovio.General.GDbType)(id_ext_spi)).DbValue;
                }
                if ((priz_neevid != null)) {
                    columnValuesArray[42] = ((Telvovio.General.GDbType)(priz_neevid)).DbValue;
                }
                if ((stav_ext_arch != null)) {
                    columnValuesArray[43] = ((Telvovio.General.GDbType)(stav_ext_arch)).DbValue;
                }
                if ((id_ext_arch != null)) {
                    columnValuesArray[44] = ((Telvovio.General.GDbType)(id_ext_arch)).DbValue;
                }
                if ((typ_duv_del != null)) {
                    columnValuesArray[45] = ((Telvovio.General.GDbType)(typ_duv_del)).DbValue;
                }
                if ((doctype_bitmap != null)) {
                    columnValuesArray[46] = ((Telvovio.General.GDbType)(doctype_bitmap)).DbValue;
                }
                ((global::System.Data.DataRow)(rowSeznamRow)).ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            public virtual global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            private SeznamDataTable tableSeznam;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixpColumn], ((ushort)(this.tableSeznam.ixpColumn.MaxLength)), true);
                }
                set {
                    object o1 = this[tableSeznam.ixpColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.ixpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (((o1.GetType() != typeof(string)) 
                                    || (val != ((string)(o1))))) {
                            this[tableSeznam.ixpColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_zup {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_zupColumn], ((ushort)(this.tableSeznam.ixs_zupColumn.MaxLength)), true);
                }
                set {
                    object o1 = this[tableSeznam.ixs_zupColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.ixs_zupColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (((o1.GetType() != typeof(string)) 
                                    || (val != ((string)(o1))))) {
                            this[tableSeznam.ixs_zupColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixp_spis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixp_spisColumn], ((ushort)(this.tableSeznam.ixp_spisColumn.MaxLength)), true);
                }
                set {
                    object o1 = this[tableSeznam.ixp_spisColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.ixp_spisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (((o1.GetType() != typeof(string)) 
                                    || (val != ((string)(o1))))) {
                            this[tableSeznam.ixp_spisColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixp_dok {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixp_dokColumn], ((ushort)(this.tableSeznam.ixp_dokColumn.MaxLength)), true);
                }
                set {
                    object o1 = this[tableSeznam.ixp_dokColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.ixp_dokColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (((o1.GetType() != typeof(string)) 
                                    || (val != ((string)(o1))))) {
                            this[tableSeznam.ixp_dokColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_zup {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_zupColumn]);
                }
                set {
                    object o1 = this[tableSeznam.priz_zupColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.priz_zupColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if (((o1.GetType() != typeof(short)) 
                                    || (val != ((short)(o1))))) {
                            this[tableSeznam.priz_zupColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_spis {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_spisColumn]);
                }
                set {
                    object o1 = this[tableSeznam.priz_spisColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.priz_spisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if (((o1.GetType() != typeof(short)) 
                                    || (val != ((short)(o1))))) {
                            this[tableSeznam.priz_spisColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_sul {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.stav_sulColumn]);
                }
                set {
                    object o1 = this[tableSeznam.stav_sulColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.stav_sulColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if (((o1.GetType() != typeof(short)) 
                                    || (val != ((short)(o1))))) {
                            this[tableSeznam.stav_sulColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_vyp {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_vypColumn]);
                }
                set {
                    object o1 = this[tableSeznam.priz_vypColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.priz_vypColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if (((o1.GetType() != typeof(short)) 
                                    || (val != ((short)(o1))))) {
                            this[tableSeznam.priz_vypColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_skn {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_sknColumn]);
                }
                set {
                    object o1 = this[tableSeznam.priz_sknColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.priz_sknColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if (((o1.GetType() != typeof(short)) 
                                    || (val != ((short)(o1))))) {
                            this[tableSeznam.priz_sknColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_vsk {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_vskColumn], ((ushort)(this.tableSeznam.ixs_vskColumn.MaxLength)), true);
                }
                set {
                    object o1 = this[tableSeznam.ixs_vskColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.ixs_vskColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (((o1.GetType() != typeof(string)) 
                                    || (val != ((string)(o1))))) {
                            this[tableSeznam.ixs_vskColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(5, 0)]
            public Telvovio.General.GString spis_pl {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.spis_plColumn], ((ushort)(this.tableSeznam.spis_plColumn.MaxLength)), true);
                }
                set {
                    object o1 = this[tableSeznam.spis_plColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.spis_plColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (((o1.GetType() != typeof(string)) 
                                    || (val != ((string)(o1))))) {
                            this[tableSeznam.spis_plColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50, 0)]
            public Telvovio.General.GString spis_znak {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.spis_znakColumn], ((ushort)(this.tableSeznam.spis_znakColumn.MaxLength)), true);
                }
                set {
                    object o1 = this[tableSeznam.spis_znakColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.spis_znakColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (((o1.GetType() != typeof(string)) 
                                    || (val != ((string)(o1))))) {
                            this[tableSeznam.spis_znakColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(2, 0)]
            public Telvovio.General.GString skar_znak {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.skar_znakColumn], ((ushort)(this.tableSeznam.skar_znakColumn.MaxLength)), true);
                }
                set {
                    object o1 = this[tableSeznam.skar_znakColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.skar_znakColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (((o1.GetType() != typeof(string)) 
                                    || (val != ((string)(o1))))) {
                            this[tableSeznam.skar_znakColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 skar_lhuta {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.skar_lhutaColumn]);
                }
                set {
                    object o1 = this[tableSeznam.skar_lhutaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.skar_lhutaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if (((o1.GetType() != typeof(short)) 
                                    || (val != ((short)(o1))))) {
                            this[tableSeznam.skar_lhutaColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(100, 0)]
            public Telvovio.General.GString nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn], ((ushort)(this.tableSeznam.nazevColumn.MaxLength)), true);
                }
                set {
                    object o1 = this[tableSeznam.nazevColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (((o1.GetType() != typeof(string)) 
                                    || (val != ((string)(o1))))) {
                            this[tableSeznam.nazevColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50, 0)]
            public Telvovio.General.GString akt_znacka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.akt_znackaColumn], ((ushort)(this.tableSeznam.akt_znackaColumn.MaxLength)), true);
                }
                set {
                    object o1 = this[tableSeznam.akt_znackaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.akt_znackaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (((o1.GetType() != typeof(string)) 
                                    || (val != ((string)(o1))))) {
                            this[tableSeznam.akt_znackaColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_su_od {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_su_odColumn], ((ushort)(this.tableSeznam.ixs_su_odColumn.MaxLength)), true);
                }
                set {
                    object o1 = this[tableSeznam.ixs_su_odColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.ixs_su_odColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (((o1.GetType() != typeof(string)) 
                                    || (val != ((string)(o1))))) {
                            this[tableSeznam.ixs_su_odColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_spi {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_spiColumn], ((ushort)(this.tableSeznam.ixs_spiColumn.MaxLength)), true);
                }
                set {
                    object o1 = this[tableSeznam.ixs_spiColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.ixs_spiColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (((o1.GetType() != typeof(string)) 
                                    || (val != ((string)(o1))))) {
                            this[tableSeznam.ixs_spiColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_fun {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_funColumn], ((ushort)(this.tableSeznam.ixs_funColumn.MaxLength)), true);
                }
                set {
                    object o1 = this[tableSeznam.ixs_funColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.ixs_funColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (((o1.GetType() != typeof(string)) 
                                    || (val != ((string)(o1))))) {
                            this[tableSeznam.ixs_funColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_vyriz {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_vyrizColumn]);
                }
                set {
                    object o1 = this[tableSeznam.dat_vyrizColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.dat_vyrizColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime val = value.BaseValue;
                        if (((o1.GetType() != typeof(global::System.DateTime)) 
                                    || (val != ((global::System.DateTime)(o1))))) {
                            this[tableSeznam.dat_vyrizColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_pod {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_podColumn]);
                }
                set {
                    object o1 = this[tableSeznam.dat_podColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.dat_podColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime val = value.BaseValue;
                        if (((o1.GetType() != typeof(global::System.DateTime)) 
                                    || (val != ((global::System.DateTime)(o1))))) {
                            this[tableSeznam.dat_podColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_skartace {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_skartaceColumn]);
                }
                set {
                    object o1 = this[tableSeznam.dat_skartaceColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.dat_skartaceColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime val = value.BaseValue;
                        if (((o1.GetType() != typeof(global::System.DateTime)) 
                                    || (val != ((global::System.DateTime)(o1))))) {
                            this[tableSeznam.dat_skartaceColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_prij_spi {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_prij_spiColumn]);
                }
                set {
                    object o1 = this[tableSeznam.dat_prij_spiColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.dat_prij_spiColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime val = value.BaseValue;
                        if (((o1.GetType() != typeof(global::System.DateTime)) 
                                    || (val != ((global::System.DateTime)(o1))))) {
                            this[tableSeznam.dat_prij_spiColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object o1 = this[tableSeznam.dat_zmenaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime val = value.BaseValue;
                        if (((o1.GetType() != typeof(global::System.DateTime)) 
                                    || (val != ((global::System.DateTime)(o1))))) {
                            this[tableSeznam.dat_zmenaColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], ((ushort)(this.tableSeznam.zmenu_provColumn.MaxLength)), true);
                }
                set {
                    object o1 = this[tableSeznam.zmenu_provColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (((o1.GetType() != typeof(string)) 
                                    || (val != ((string)(o1))))) {
                            this[tableSeznam.zmenu_provColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50, 0)]
            public Telvovio.General.GString poz_skar {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.poz_skarColumn], ((ushort)(this.tableSeznam.poz_skarColumn.MaxLength)), true);
                }
                set {
                    object o1 = this[tableSeznam.poz_skarColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.poz_skarColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (((o1.GetType() != typeof(string)) 
                                    || (val != ((string)(o1))))) {
                            this[tableSeznam.poz_skarColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_uzav {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_uzavColumn]);
                }
                set {
                    object o1 = this[tableSeznam.dat_uzavColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.dat_uzavColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime val = value.BaseValue;
                        if (((o1.GetType() != typeof(global::System.DateTime)) 
                                    || (val != ((global::System.DateTime)(o1))))) {
                            this[tableSeznam.dat_uzavColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 status_pis {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.status_pisColumn]);
                }
                set {
                    object o1 = this[tableSeznam.status_pisColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.status_pisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if (((o1.GetType() != typeof(short)) 
                                    || (val != ((short)(o1))))) {
                            this[tableSeznam.status_pisColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString obsah_text {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.obsah_textColumn], ((ushort)(this.tableSeznam.obsah_textColumn.MaxLength)), true);
                }
                set {
                    object o1 = this[tableSeznam.obsah_textColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.obsah_textColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (((o1.GetType() != typeof(string)) 
                                    || (val != ((string)(o1))))) {
                            this[tableSeznam.obsah_textColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_zmp_od {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_zmp_odColumn], ((ushort)(this.tableSeznam.ixs_zmp_odColumn.MaxLength)), true);
                }
                set {
                    object o1 = this[tableSeznam.ixs_zmp_odColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.ixs_zmp_odColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (((o1.GetType() != typeof(string)) 
                                    || (val != ((string)(o1))))) {
                            this[tableSeznam.ixs_zmp_odColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 skar_lhuta_spra {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.skar_lhuta_spraColumn]);
                }
                set {
                    object o1 = this[tableSeznam.skar_lhuta_spraColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.skar_lhuta_spraColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if (((o1.GetType() != typeof(short)) 
                                    || (val != ((short)(o1))))) {
                            this[tableSeznam.skar_lhuta_spraColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_uzav {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_uzavColumn]);
                }
                set {
                    object o1 = this[tableSeznam.s_uzavColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.s_uzavColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if (((o1.GetType() != typeof(short)) 
                                    || (val != ((short)(o1))))) {
                            this[tableSeznam.s_uzavColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_lpc {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_lpcColumn], ((ushort)(this.tableSeznam.ixs_lpcColumn.MaxLength)), true);
                }
                set {
                    object o1 = this[tableSeznam.ixs_lpcColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.ixs_lpcColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (((o1.GetType() != typeof(string)) 
                                    || (val != ((string)(o1))))) {
                            this[tableSeznam.ixs_lpcColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_ele {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_eleColumn]);
                }
                set {
                    object o1 = this[tableSeznam.s_eleColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.s_eleColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if (((o1.GetType() != typeof(short)) 
                                    || (val != ((short)(o1))))) {
                            this[tableSeznam.s_eleColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_fyz {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_fyzColumn]);
                }
                set {
                    object o1 = this[tableSeznam.s_fyzColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.s_fyzColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if (((o1.GetType() != typeof(short)) 
                                    || (val != ((short)(o1))))) {
                            this[tableSeznam.s_fyzColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString m_err {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.m_errColumn], ((ushort)(this.tableSeznam.m_errColumn.MaxLength)), true);
                }
                set {
                    object o1 = this[tableSeznam.m_errColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.m_errColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (((o1.GetType() != typeof(string)) 
                                    || (val != ((string)(o1))))) {
                            this[tableSeznam.m_errColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_k_f {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.stav_k_fColumn]);
                }
                set {
                    object o1 = this[tableSeznam.stav_k_fColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.stav_k_fColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if (((o1.GetType() != typeof(short)) 
                                    || (val != ((short)(o1))))) {
                            this[tableSeznam.stav_k_fColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixb_sip {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixb_sipColumn], ((ushort)(this.tableSeznam.ixb_sipColumn.MaxLength)), true);
                }
                set {
                    object o1 = this[tableSeznam.ixb_sipColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.ixb_sipColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (((o1.GetType() != typeof(string)) 
                                    || (val != ((string)(o1))))) {
                            this[tableSeznam.ixb_sipColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GBoolean ixs_zup_skryte {
                get {
                    return Telvovio.General.GBoolean.Parse(this[this.tableSeznam.ixs_zup_skryteColumn]);
                }
                set {
                    object o1 = this[tableSeznam.ixs_zup_skryteColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.ixs_zup_skryteColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        bool val = value.BaseValue;
                        if (((o1.GetType() != typeof(bool)) 
                                    || (val != ((bool)(o1))))) {
                            this[tableSeznam.ixs_zup_skryteColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GBoolean ixs_spis_skryte {
                get {
                    return Telvovio.General.GBoolean.Parse(this[this.tableSeznam.ixs_spis_skryteColumn]);
                }
                set {
                    object o1 = this[tableSeznam.ixs_spis_skryteColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.ixs_spis_skryteColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        bool val = value.BaseValue;
                        if (((o1.GetType() != typeof(bool)) 
                                    || (val != ((bool)(o1))))) {
                            this[tableSeznam.ixs_spis_skryteColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_ext_spi {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.stav_ext_spiColumn]);
                }
                set {
                    object o1 = this[tableSeznam.stav_ext_spiColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.stav_ext_spiColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if (((o1.GetType() != typeof(short)) 
                                    || (val != ((short)(o1))))) {
                            this[tableSeznam.stav_ext_spiColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50, 0)]
            public Telvovio.General.GString id_ext_spi {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.id_ext_spiColumn], ((ushort)(this.tableSeznam.id_ext_spiColumn.MaxLength)), true);
                }
                set {
                    object o1 = this[tableSeznam.id_ext_spiColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.id_ext_spiColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (((o1.GetType() != typeof(string)) 
                                    || (val != ((string)(o1))))) {
                            this[tableSeznam.id_ext_spiColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_neevid {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_neevidColumn]);
                }
                set {
                    object o1 = this[tableSeznam.priz_neevidColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.priz_neevidColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if (((o1.GetType() != typeof(short)) 
                                    || (val != ((short)(o1))))) {
                            this[tableSeznam.priz_neevidColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_ext_arch {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.stav_ext_archColumn]);
                }
                set {
                    object o1 = this[tableSeznam.stav_ext_archColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.stav_ext_archColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if (((o1.GetType() != typeof(short)) 
                                    || (val != ((short)(o1))))) {
                            this[tableSeznam.stav_ext_archColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50, 0)]
            public Telvovio.General.GString id_ext_arch {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.id_ext_archColumn], ((ushort)(this.tableSeznam.id_ext_archColumn.MaxLength)), true);
                }
                set {
                    object o1 = this[tableSeznam.id_ext_archColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.id_ext_archColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (((o1.GetType() != typeof(string)) 
                                    || (val != ((string)(o1))))) {
                            this[tableSeznam.id_ext_archColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_duv_del {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_duv_delColumn]);
                }
                set {
                    object o1 = this[tableSeznam.typ_duv_delColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.typ_duv_delColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if (((o1.GetType() != typeof(short)) 
                                    || (val != ((short)(o1))))) {
                            this[tableSeznam.typ_duv_delColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 doctype_bitmap {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.doctype_bitmapColumn]);
                }
                set {
                    object o1 = this[tableSeznam.doctype_bitmapColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((o1 != global::System.DBNull.Value)) {
                            this[tableSeznam.doctype_bitmapColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int val = value.BaseValue;
                        if (((o1.GetType() != typeof(int)) 
                                    || (val != ((int)(o1))))) {
                            this[tableSeznam.doctype_bitmapColumn] = val;
                        }
                    }
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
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
        
        public enum ColSeznam : int {
            ixp = 0,
            ixs_zup = 1,
            ixp_spis = 2,
            ixp_dok = 3,
            priz_zup = 4,
            priz_spis = 5,
            stav_sul = 6,
            priz_vyp = 7,
            priz_skn = 8,
            ixs_vsk = 9,
            spis_pl = 10,
            spis_znak = 11,
            skar_znak = 12,
            skar_lhuta = 13,
            nazev = 14,
            akt_znacka = 15,
            ixs_su_od = 16,
            ixs_spi = 17,
            ixs_fun = 18,
            dat_vyriz = 19,
            dat_pod = 20,
            dat_skartace = 21,
            dat_prij_spi = 22,
            dat_zmena = 23,
            zmenu_prov = 24,
            poz_skar = 25,
            dat_uzav = 26,
            status_pis = 27,
            obsah_text = 28,
            ixs_zmp_od = 29,
            skar_lhuta_spra = 30,
            s_uzav = 31,
            ixs_lpc = 32,
            s_ele = 33,
            s_fyz = 34,
            m_err = 35,
            stav_k_f = 36,
            ixb_sip = 37,
            ixs_zup_skryte = 38,
            ixs_spis_skryte = 39,
            stav_ext_spi = 40,
            id_ext_spi = 41,
            priz_neevid = 42,
            stav_ext_arch = 43,
            id_ext_arch = 44,
            typ_duv_del = 45,
            doctype_bitmap = 46,
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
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
        public GSpivzupDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GSpivzupDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1Binary = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1Binary;
                this.Relations.CollectionChanged += schemaChangedHandler1Binary;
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
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GSpivzupDataSet cln = ((GSpivzupDataSet)(base.Clone()));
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
                this.ReadXml(reader);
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
            this.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GSpivzupDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Spi.GSpiSpivzup/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            this.m_ixsxme = "Spi.GSpiSpivzup" ;
            this.m_xmeta_ver = 1 ;
            this.m_xmeta_subver = 0 ;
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
            GSpivzupDataSet ds = new GSpivzupDataSet();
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
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        s2.SetLength(0);                        global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;                            s2.Position = 0;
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
    }
}

#pragma warning restore 1591
