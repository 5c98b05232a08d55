namespace Telvovio.Wfl.Interface {
    using System;
    
    
    public partial class SeznamDokumentuPar : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public partial class SeznamParExpTsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<Telvovio.Wfl.Interface.SeznamDokumentuPar.SeznamParExpTsRow> {
            
            private global::System.Data.DataColumn columnixp;
            
            private global::System.Data.DataColumn columnixb;
            
            private global::System.Data.DataColumn columnixs_ulo;
            
            private global::System.Data.DataColumn columncj;
            
            private global::System.Data.DataColumn columnvec;
            
            private global::System.Data.DataColumn columntyp_elp;
            
            private global::System.Data.DataColumn columns_sgn;
            
            private global::System.Data.DataColumn columndat_pod;

            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnjmeno;
            
            private global::System.Data.DataColumn columndat_do;
            
            private global::System.Data.DataColumn columntyp_soub;
            
            private global::System.Data.DataColumn columnsel_konv;
            
            private global::System.Data.DataColumn columnsel_sgn;

            private global::System.Data.DataColumn columnsel_cas;

            private global::System.Data.DataColumn columntyp_dokumentu;
            
            private global::System.Data.DataColumn columnsel_row;
            
            private global::System.Data.DataColumn columnstat_code;
            
            private global::System.Data.DataColumn columnstat_text;
            
            private global::System.Data.DataColumn columntitulek;
                        
            private global::System.Data.DataColumn columnpopis;

            private global::System.Data.DataColumn columnsoubor;

            private global::System.Data.DataColumn columnixs_su_akt;
            
            private global::System.Data.DataColumn columnsu_nazev;
            
            private global::System.Data.DataColumn columnsoubor_pri;
            
            private global::System.Data.DataColumn columnkov_typ_soub;
            
            private global::System.Data.DataColumn columnmin_exp_date;
            
            private global::System.Data.DataColumn columndays_to_exp;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixbColumn {
                get {
                    return this.columnixb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_uloColumn {
                get {
                    return this.columnixs_ulo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cjColumn {
                get {
                    return this.columncj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vecColumn {
                get {
                    return this.columnvec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_elpColumn {
                get {
                    return this.columntyp_elp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_sgnColumn {
                get {
                    return this.columns_sgn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_podColumn {
                get {
                    return this.columndat_pod;
                }
            }


            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn jmenoColumn {
                get {
                    return this.columnjmeno;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_doColumn {
                get {
                    return this.columndat_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_soubColumn {
                get {
                    return this.columntyp_soub;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sel_konvColumn {
                get {
                    return this.columnsel_konv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sel_sgnColumn {
                get {
                    return this.columnsel_sgn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sel_casColumn {
                get {
                    return this.columnsel_cas;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_dokumentuColumn {
                get {
                    return this.columntyp_dokumentu;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sel_rowColumn {
                get {
                    return this.columnsel_row;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stat_codeColumn {
                get {
                    return this.columnstat_code;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stat_textColumn {
                get {
                    return this.columnstat_text;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn titulekColumn {
                get {
                    return this.columntitulek;
                }
            }
                                    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn popisColumn {
                get {
                    return this.columnpopis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn souborColumn {
                get {
                    return this.columnsoubor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_su_aktColumn {
                get {
                    return this.columnixs_su_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn su_nazevColumn {
                get {
                    return this.columnsu_nazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn soubor_priColumn {
                get {
                    return this.columnsoubor_pri;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kov_typ_soubColumn {
                get {
                    return this.columnkov_typ_soub;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn min_exp_dateColumn {
                get {
                    return this.columnmin_exp_date;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn days_to_expColumn {
                get {
                    return this.columndays_to_exp;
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
            public SeznamParExpTsRow this[int index] {
                get {
                    return ((SeznamParExpTsRow)(this.Rows[index]));
                }
            }
            
            public event SeznamParExpTsRowChangeEventHandler SeznamParExpTsRowChanging;
            
            public event SeznamParExpTsRowChangeEventHandler SeznamParExpTsRowChanged;
            
            public event SeznamParExpTsRowChangeEventHandler SeznamParExpTsRowDeleting;
            
            public event SeznamParExpTsRowChangeEventHandler SeznamParExpTsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamParExpTsDataTable() {
                this.TableName = "SeznamParExpTs";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamParExpTsDataTable(global::System.Data.DataTable table) {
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
            protected SeznamParExpTsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamParExpTsRow(SeznamParExpTsRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamParExpTsDataTable cln = ((SeznamParExpTsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamParExpTsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnixb = base.Columns["ixb"];
                this.columnixs_ulo = base.Columns["ixs_ulo"];
                this.columncj = base.Columns["cj"];
                this.columnvec = base.Columns["vec"];
                this.columntyp_elp = base.Columns["typ_elp"];
                this.columns_sgn = base.Columns["s_sgn"];
                this.columndat_pod = base.Columns["dat_pod"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnjmeno = base.Columns["jmeno"];
                this.columndat_do = base.Columns["dat_do"];
                this.columntyp_soub = base.Columns["typ_soub"];
                this.columnsel_konv = base.Columns["sel_konv"];
                this.columnsel_sgn = base.Columns["sel_sgn"];
                this.columnsel_cas = base.Columns["sel_cas"];
                this.columntyp_dokumentu = base.Columns["typ_dokumentu"];
                this.columnsel_row = base.Columns["sel_row"];
                this.columnstat_code = base.Columns["stat_code"];
                this.columnstat_text = base.Columns["stat_text"];
                this.columntitulek = base.Columns["titulek"];
                this.columnpopis = base.Columns["popis"];
                this.columnsoubor = base.Columns["soubor"];
                this.columnixs_su_akt = base.Columns["ixs_su_akt"];
                this.columnsu_nazev = base.Columns["su_nazev"];
                this.columnsoubor_pri = base.Columns["soubor_pri"];
                this.columnkov_typ_soub = base.Columns["kov_typ_soub"];
                this.columnmin_exp_date = base.Columns["min_exp_date"];
                this.columndays_to_exp = base.Columns["days_to_exp"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnixb = new global::System.Data.DataColumn("ixb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb);
                this.columnixs_ulo = new global::System.Data.DataColumn("ixs_ulo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulo);
                this.columncj = new global::System.Data.DataColumn("cj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncj);
                this.columnvec = new global::System.Data.DataColumn("vec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvec);
                this.columntyp_elp = new global::System.Data.DataColumn("typ_elp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_elp);
                this.columns_sgn = new global::System.Data.DataColumn("s_sgn", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_sgn);
                this.columndat_pod = new global::System.Data.DataColumn("dat_pod", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_pod);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnjmeno = new global::System.Data.DataColumn("jmeno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjmeno);
                this.columndat_do = new global::System.Data.DataColumn("dat_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columntyp_soub = new global::System.Data.DataColumn("typ_soub", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_soub);
                this.columnsel_konv = new global::System.Data.DataColumn("sel_konv", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsel_konv);
                this.columnsel_sgn = new global::System.Data.DataColumn("sel_sgn", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsel_sgn);
                this.columnsel_cas = new global::System.Data.DataColumn("sel_cas", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsel_cas);
                this.columntyp_dokumentu = new global::System.Data.DataColumn("typ_dokumentu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_dokumentu);
                this.columnsel_row = new global::System.Data.DataColumn("sel_row", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsel_row);
                this.columnstat_code = new global::System.Data.DataColumn("stat_code", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstat_code);
                this.columnstat_text = new global::System.Data.DataColumn("stat_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstat_text);
                this.columntitulek = new global::System.Data.DataColumn("titulek", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntitulek);
                this.columnpopis = new global::System.Data.DataColumn("popis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                this.columnsoubor = new global::System.Data.DataColumn("soubor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor);
                this.columnixs_su_akt = new global::System.Data.DataColumn("ixs_su_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su_akt);
                this.columnsu_nazev = new global::System.Data.DataColumn("su_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsu_nazev);
                this.columnsoubor_pri = new global::System.Data.DataColumn("soubor_pri", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor_pri);
                this.columnkov_typ_soub = new global::System.Data.DataColumn("kov_typ_soub", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkov_typ_soub);
                this.columnmin_exp_date = new global::System.Data.DataColumn("min_exp_date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmin_exp_date);
                this.columndays_to_exp = new global::System.Data.DataColumn("days_to_exp", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndays_to_exp);
                this.columnixp.MaxLength = 12;
                this.columnixb.MaxLength = 12;
                this.columnixs_ulo.MaxLength = 12;
                this.columncj.MaxLength = 50;
                this.columnvec.MaxLength = 100;
                this.columntyp_soub.MaxLength = 5;
                this.columnsel_konv.DefaultValue = false;
                this.columnsel_sgn.DefaultValue = false;
                this.columnsel_cas.DefaultValue = false;
                this.columntyp_dokumentu.MaxLength = 20;
                this.columnsel_row.DefaultValue = false;
                this.columnstat_code.DefaultValue = ((short)(-1));
                this.columnstat_text.DefaultValue = "\"\"";
                this.columntitulek.MaxLength = 50;
                this.columnpopis.MaxLength = 254;
                this.columnsoubor.MaxLength = 254;
                this.columnixs_su_akt.MaxLength = 12;
                this.columnsu_nazev.MaxLength = 25;
                this.columnsoubor_pri.MaxLength = 50;
                this.columnkov_typ_soub.MaxLength = 25;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamParExpTsRow NewSeznamParExpTsRow() {
                return ((SeznamParExpTsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamParExpTsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamParExpTsRowChanged != null)) {
                    this.SeznamParExpTsRowChanged(this, new SeznamParExpTsRowChangeEvent(((SeznamParExpTsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamParExpTsRowChanging != null)) {
                    this.SeznamParExpTsRowChanging(this, new SeznamParExpTsRowChangeEvent(((SeznamParExpTsRow)(e.Row)), e.Action));
                }
            }
        }
        
        public partial class KontrolaTypuDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<Telvovio.Wfl.Interface.SeznamDokumentuPar.KontrolaTypuRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixb = base.Columns["ixb"];
                this.columnixs_ulo = base.Columns["ixs_ulo"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnsel_row = base.Columns["sel_row"];
                this.columnstat_code = base.Columns["stat_code"];
                this.columnstat_text = base.Columns["stat_text"];
                this.columnpopis = base.Columns["popis"];
                this.columnsoubor = base.Columns["soubor"];
                this.columnixs_su_akt = base.Columns["ixs_su_akt"];
                this.columnsoubor_pri = base.Columns["soubor_pri"];
                this.columnkov_typ_soub = base.Columns["kov_typ_soub"];
                this.columnser_cislo = base.Columns["ser_cislo"];
                this.columnpronom_id = base.Columns["pronom_id"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixb = new global::System.Data.DataColumn("ixb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb);
                this.columnixs_ulo = new global::System.Data.DataColumn("ixs_ulo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulo);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnsel_row = new global::System.Data.DataColumn("sel_row", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsel_row);
                this.columnstat_code = new global::System.Data.DataColumn("stat_code", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstat_code);
                this.columnstat_text = new global::System.Data.DataColumn("stat_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstat_text);
                this.columnpopis = new global::System.Data.DataColumn("popis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                this.columnsoubor = new global::System.Data.DataColumn("soubor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor);
                this.columnixs_su_akt = new global::System.Data.DataColumn("ixs_su_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su_akt);
                this.columnsoubor_pri = new global::System.Data.DataColumn("soubor_pri", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor_pri);
                this.columnkov_typ_soub = new global::System.Data.DataColumn("kov_typ_soub", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkov_typ_soub);
                this.columnser_cislo = new global::System.Data.DataColumn("ser_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnser_cislo);
                this.columnpronom_id = new global::System.Data.DataColumn("pronom_id", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpronom_id);
                this.columnixb.MaxLength = 12;
                this.columnixs_ulo.MaxLength = 12;
                this.columnsel_row.DefaultValue = false;
                this.columnstat_code.DefaultValue = ((short)(-5));
                this.columnstat_text.DefaultValue = "";
                this.columnpopis.MaxLength = 254;
                this.columnsoubor.MaxLength = 254;
                this.columnixs_su_akt.MaxLength = 12;
                this.columnsoubor_pri.MaxLength = 50;
                this.columnkov_typ_soub.MaxLength = 25;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public KontrolaTypuRow NewKontrolaTypuRow() {
                return ((KontrolaTypuRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new KontrolaTypuRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.KontrolaTypuRowChanged != null)) {
                    this.KontrolaTypuRowChanged(this, new KontrolaTypuRowChangeEvent(((KontrolaTypuRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.KontrolaTypuRowChanging != null)) {
                    this.KontrolaTypuRowChanging(this, new KontrolaTypuRowChangeEvent(((KontrolaTypuRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.KontrolaTypuRowDeleted != null)) {
                    this.KontrolaTypuRowDeleted(this, new KontrolaTypuRowChangeEvent(((KontrolaTypuRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.KontrolaTypuRowDeleting != null)) {
                    this.KontrolaTypuRowDeleting(this, new KontrolaTypuRowChangeEvent(((KontrolaTypuRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveKontrolaTypuRow(KontrolaTypuRow row) {
                this.Rows.Remove(row);
            }
                        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SeznamDokumentuPar ds = new SeznamDokumentuPar();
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
                attribute2.FixedValue = "KontrolaTypuDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            current.Write(s2);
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

            public Telvovio.General.GDataRowCollection<KontrolaTypuRow> Rows {
                get { return new Telvovio.General.GDataRowCollection<KontrolaTypuRow>(base.Rows); }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.Generic.IEnumerator<KontrolaTypuRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public KontrolaTypuRow AddKontrolaTypuRow(Telvovio.General.GString ixb, Telvovio.General.GString ixs_ulo, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GBoolean sel_row, Telvovio.General.GInt16 stat_code, Telvovio.General.GString stat_text, Telvovio.General.GString popis, Telvovio.General.GString soubor, Telvovio.General.GString ixs_su_akt, Telvovio.General.GString soubor_pri, Telvovio.General.GString kov_typ_soub, Telvovio.General.GInt32 ser_cislo, Telvovio.General.GInt16 pronom_id) {
                KontrolaTypuRow rowKontrolaTypuRow = ((KontrolaTypuRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        (ixb == null ? null : ixb.DbValue),
                        (ixs_ulo == null ? null : ixs_ulo.DbValue),
                        (dat_zmena == null ? null : dat_zmena.DbValue),
                        (sel_row == null ? null : sel_row.DbValue),
                        (stat_code == null ? null : stat_code.DbValue),
                        (stat_text == null ? null : stat_text.DbValue),
                        (popis == null ? null : popis.DbValue),
                        (soubor == null ? null : soubor.DbValue),
                        (ixs_su_akt == null ? null : ixs_su_akt.DbValue),
                        (soubor_pri == null ? null : soubor_pri.DbValue),
                        (kov_typ_soub == null ? null : kov_typ_soub.DbValue),
                        (ser_cislo == null ? null : ser_cislo.DbValue),
                        (pronom_id == null ? null : pronom_id.DbValue)};
                rowKontrolaTypuRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowKontrolaTypuRow);
                return rowKontrolaTypuRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public KontrolaTypuRow AddKontrolaTypuRow() {
                KontrolaTypuRow rowKontrolaTypuRow = ((KontrolaTypuRow)(this.NewRow()));
                this.Rows.Add(rowKontrolaTypuRow);
                return rowKontrolaTypuRow;
            }
        }
    }
}

#pragma warning restore 1591
