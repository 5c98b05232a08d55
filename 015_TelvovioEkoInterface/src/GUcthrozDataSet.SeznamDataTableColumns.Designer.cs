#pragma warning disable 1591

namespace Telvovio.Eko.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GUcthrozDataSet : global::Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable
            , Telvovio.General.GeneratedBy.GDataSetGenerator478
            , System.Collections.Generic.IEnumerable<GUcthrozDataSet.SeznamRow> 
                    {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te8_nColumn {
                get {
                    return this.columno_te8_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te9_oColumn {
                get {
                    return this.columno_te9_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te9_nColumn {
                get {
                    return this.columno_te9_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_indir_oColumn {
                get {
                    return this.columnixs_indir_o;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_indir_nColumn {
                get {
                    return this.columnixs_indir_n;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn exp_cmd_oColumn {
                get {
                    return this.columnexp_cmd_o;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn exp_cmd_nColumn {
                get {
                    return this.columnexp_cmd_n;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn exp_stav_oColumn {
                get {
                    return this.columnexp_stav_o;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn exp_stav_nColumn {
                get {
                    return this.columnexp_stav_n;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zd_oColumn {
                get {
                    return this.columnzd_o;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zd_nColumn {
                get {
                    return this.columnzd_n;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_nekumul_oColumn {
                get {
                    return this.columnpriz_nekumul_o;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_nekumul_nColumn {
                get {
                    return this.columnpriz_nekumul_n;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uroven_ginisColumn {
                get {
                    return this.columnuroven_ginis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uroven_dosColumn {
                get {
                    return this.columnuroven_dos;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uroven_numColumn {
                get {
                    return this.columnuroven_num;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poradiColumn {
                get {
                    return this.columnporadi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_prov_txtColumn {
                get {
                    return this.columnzmenu_prov_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn soubor_oColumn {
                get {
                    return this.columnsoubor_o;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn soubor_nColumn {
                get {
                    return this.columnsoubor_n;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn popis_oColumn {
                get {
                    return this.columnpopis_o;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn popis_nColumn {
                get {
                    return this.columnpopis_n;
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
            public GUcthrozDataSet.SeznamRow this[int index] {
                get {
                    return ((GUcthrozDataSet.SeznamRow)(this.Rows[index]));
                }
            }
            
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;

            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            public event SeznamRowChangeEventHandler SeznamRowDeleted;

            /// <summary>
            ///Initializes a new instance of the SeznamDataTable class.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            ///Initializes a new instance of the SeznamDataTable class with the given table directly.
            ///</summary>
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
            
            /// <summary>
            ///Initializes a new instance of the SeznamDataTable class.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(GUcthrozDataSet.SeznamRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1816:CallGCSuppressFinalizeCorrectly")]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                GUcthrozDataSet.SeznamDataTable cln = ((GUcthrozDataSet.SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GUcthrozDataSet.SeznamDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnxuete = base.Columns["xuete"];
                this.columnixs_roz = base.Columns["ixs_roz"];
                this.columnuea = base.Columns["uea"];
                this.columnueb = base.Columns["ueb"];
                this.columnuec = base.Columns["uec"];
                this.columnued = base.Columns["ued"];
                this.columnuee = base.Columns["uee"];
                this.columnuef = base.Columns["uef"];
                this.columnueg = base.Columns["ueg"];
                this.columnueh = base.Columns["ueh"];
                this.columnuei = base.Columns["uei"];
                this.columnuej = base.Columns["uej"];
                this.columnte0 = base.Columns["te0"];
                this.columnte1 = base.Columns["te1"];
                this.columnte2 = base.Columns["te2"];
                this.columnte3 = base.Columns["te3"];
                this.columnte4 = base.Columns["te4"];
                this.columnuek = base.Columns["uek"];
                this.columnuel = base.Columns["uel"];
                this.columnuem = base.Columns["uem"];
                this.columnuen = base.Columns["uen"];
                this.columnte5 = base.Columns["te5"];
                this.columnte6 = base.Columns["te6"];
                this.columnte7 = base.Columns["te7"];
                this.columnte8 = base.Columns["te8"];
                this.columnte9 = base.Columns["te9"];
                this.columnlic = base.Columns["lic"];
                this.columnuroven_kon = base.Columns["uroven_kon"];
                this.columnaktivita_uct_o = base.Columns["aktivita_uct_o"];
                this.columnaktivita_uct_n = base.Columns["aktivita_uct_n"];
                this.columnaktivita_roz_o = base.Columns["aktivita_roz_o"];
                this.columnaktivita_roz_n = base.Columns["aktivita_roz_n"];
                this.columnzkratka_o = base.Columns["zkratka_o"];
                this.columnzkratka_n = base.Columns["zkratka_n"];
                this.columnnazev_o = base.Columns["nazev_o"];
                this.columnnazev_n = base.Columns["nazev_n"];
                this.columnkod_o = base.Columns["kod_o"];
                this.columnkod_n = base.Columns["kod_n"];
                this.columndat_od_o = base.Columns["dat_od_o"];
                this.columndat_od_n = base.Columns["dat_od_n"];
                this.columndat_do_o = base.Columns["dat_do_o"];
                this.columndat_do_n = base.Columns["dat_do_n"];
                this.columndat_zmena_o = base.Columns["dat_zmena_o"];
                this.columndat_zmena_n = base.Columns["dat_zmena_n"];
                this.columnzmenu_prov_o = base.Columns["zmenu_prov_o"];
                this.columnzmenu_prov_n = base.Columns["zmenu_prov_n"];
                this.columnbupsrr_o = base.Columns["bupsrr_o"];
                this.columnbupsrr_n = base.Columns["bupsrr_n"];
                this.columno_uea_o = base.Columns["o_uea_o"];
                this.columno_uea_n = base.Columns["o_uea_n"];
                this.columno_ueb_o = base.Columns["o_ueb_o"];
                this.columno_ueb_n = base.Columns["o_ueb_n"];
                this.columno_uec_o = base.Columns["o_uec_o"];
                this.columno_uec_n = base.Columns["o_uec_n"];
                this.columno_ued_o = base.Columns["o_ued_o"];
                this.columno_ued_n = base.Columns["o_ued_n"];
                this.columno_uee_o = base.Columns["o_uee_o"];
                this.columno_uee_n = base.Columns["o_uee_n"];
                this.columno_uef_o = base.Columns["o_uef_o"];
                this.columno_uef_n = base.Columns["o_uef_n"];
                this.columno_ueg_o = base.Columns["o_ueg_o"];
                this.columno_ueg_n = base.Columns["o_ueg_n"];
                this.columno_ueh_o = base.Columns["o_ueh_o"];
                this.columno_ueh_n = base.Columns["o_ueh_n"];
                this.columno_uei_o = base.Columns["o_uei_o"];
                this.columno_uei_n = base.Columns["o_uei_n"];
                this.columno_uej_o = base.Columns["o_uej_o"];
                this.columno_uej_n = base.Columns["o_uej_n"];
                this.columno_te0_o = base.Columns["o_te0_o"];
                this.columno_te0_n = base.Columns["o_te0_n"];
                this.columno_te1_o = base.Columns["o_te1_o"];
                this.columno_te1_n = base.Columns["o_te1_n"];
                this.columno_te2_o = base.Columns["o_te2_o"];
                this.columno_te2_n = base.Columns["o_te2_n"];
                this.columno_te3_o = base.Columns["o_te3_o"];
                this.columno_te3_n = base.Columns["o_te3_n"];
                this.columno_te4_o = base.Columns["o_te4_o"];
                this.columno_te4_n = base.Columns["o_te4_n"];
                this.columno_uek_o = base.Columns["o_uek_o"];
                this.columno_uek_n = base.Columns["o_uek_n"];
                this.columno_uel_o = base.Columns["o_uel_o"];
                this.columno_uel_n = base.Columns["o_uel_n"];
                this.columno_uem_o = base.Columns["o_uem_o"];
                this.columno_uem_n = base.Columns["o_uem_n"];
                this.columno_uen_o = base.Columns["o_uen_o"];
                this.columno_uen_n = base.Columns["o_uen_n"];
                this.columno_te5_o = base.Columns["o_te5_o"];
                this.columno_te5_n = base.Columns["o_te5_n"];
                this.columno_te6_o = base.Columns["o_te6_o"];
                this.columno_te6_n = base.Columns["o_te6_n"];
                this.columno_te7_o = base.Columns["o_te7_o"];
                this.columno_te7_n = base.Columns["o_te7_n"];
                this.columno_te8_o = base.Columns["o_te8_o"];
                this.columno_te8_n = base.Columns["o_te8_n"];
                this.columno_te9_o = base.Columns["o_te9_o"];
                this.columno_te9_n = base.Columns["o_te9_n"];
                this.columnixs_indir_o = base.Columns["ixs_indir_o"];
                this.columnixs_indir_n = base.Columns["ixs_indir_n"];
                this.columnexp_cmd_o = base.Columns["exp_cmd_o"];
                this.columnexp_cmd_n = base.Columns["exp_cmd_n"];
                this.columnexp_stav_o = base.Columns["exp_stav_o"];
                this.columnexp_stav_n = base.Columns["exp_stav_n"];
                this.columnzd_o = base.Columns["zd_o"];
                this.columnzd_n = base.Columns["zd_n"];
                this.columnpriz_nekumul_o = base.Columns["priz_nekumul_o"];
                this.columnpriz_nekumul_n = base.Columns["priz_nekumul_n"];
                this.columnuroven_ginis = base.Columns["uroven_ginis"];
                this.columnuroven_dos = base.Columns["uroven_dos"];
                this.columnuroven_num = base.Columns["uroven_num"];
                this.columnporadi = base.Columns["poradi"];
                this.columnzmenu_prov_txt = base.Columns["zmenu_prov_txt"];
                this.columnsoubor_o = base.Columns["soubor_o"];
                this.columnsoubor_n = base.Columns["soubor_n"];
                this.columnpopis_o = base.Columns["popis_o"];
                this.columnpopis_n = base.Columns["popis_n"];
            }
        }
    }
}

#pragma warning restore 1591
