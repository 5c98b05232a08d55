namespace Telvovio.Esu.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SeznamExternichSubjektuDataSet : global::Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SeznamExternichSubjektuRow : global::Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(200, 0)]
            public Telvovio.General.GString id_eu_gindexu {
                
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamExternichSubjektu.id_eu_gindexuColumn], (ushort)this.tableSeznamExternichSubjektu.id_eu_gindexuColumn.MaxLength, true);
                }
                set {
                    object prevVal = this[this.tableSeznamExternichSubjektu.id_eu_gindexuColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((prevVal != global::System.DBNull.Value)) {
                            this[this.tableSeznamExternichSubjektu.id_eu_gindexuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((prevVal.GetType() != typeof(string))
                                    || (newValue != ((string)prevVal)))) {
                            this[this.tableSeznamExternichSubjektu.id_eu_gindexuColumn] = (object)newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(100, 0)]
            public Telvovio.General.GString id_gex {
                
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamExternichSubjektu.id_gexColumn], (ushort)this.tableSeznamExternichSubjektu.id_gexColumn.MaxLength, true);
                }
                set {
                    object prevVal = this[this.tableSeznamExternichSubjektu.id_gexColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((prevVal != global::System.DBNull.Value)) {
                            this[this.tableSeznamExternichSubjektu.id_gexColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((prevVal.GetType() != typeof(string))
                                    || (newValue != ((string)prevVal)))) {
                            this[this.tableSeznamExternichSubjektu.id_gexColumn] = (object)newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GDateTime dat_akt_info_o_ds {
                
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamExternichSubjektu.dat_akt_info_o_dsColumn]);
                }
                set {
                    object prevVal = this[this.tableSeznamExternichSubjektu.dat_akt_info_o_dsColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((prevVal != global::System.DBNull.Value)) {
                            this[this.tableSeznamExternichSubjektu.dat_akt_info_o_dsColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((prevVal.GetType() != typeof(global::System.DateTime))
                                    || (System.DateTime.Compare(newValue, ((global::System.DateTime)prevVal)) != 0))) {
                            this[this.tableSeznamExternichSubjektu.dat_akt_info_o_dsColumn] = (object)newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(1, 0)]
            public Telvovio.General.GString dbstatus {
                
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamExternichSubjektu.dbstatusColumn], (ushort)this.tableSeznamExternichSubjektu.dbstatusColumn.MaxLength, true);
                }
                set {
                    object prevVal = this[this.tableSeznamExternichSubjektu.dbstatusColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((prevVal != global::System.DBNull.Value)) {
                            this[this.tableSeznamExternichSubjektu.dbstatusColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((prevVal.GetType() != typeof(string))
                                    || (newValue != ((string)prevVal)))) {
                            this[this.tableSeznamExternichSubjektu.dbstatusColumn] = (object)newValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(50, 0)]
			public Telvovio.General.GString druh_stav_r_txt1 {
                
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamExternichSubjektu.druh_stav_r_txt1Column], (ushort)this.tableSeznamExternichSubjektu.druh_stav_r_txt1Column.MaxLength, true);
                }
                set {
                    object prevVal = this[this.tableSeznamExternichSubjektu.druh_stav_r_txt1Column];
                    if ((value == null)||(value.IsNull)) {
                        if ((prevVal != global::System.DBNull.Value)) {
                            this[this.tableSeznamExternichSubjektu.druh_stav_r_txt1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((prevVal.GetType() != typeof(string))
                                    || (newValue != ((string)prevVal)))) {
                            this[this.tableSeznamExternichSubjektu.druh_stav_r_txt1Column] = (object)newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(50, 0)]
			public Telvovio.General.GString druh_stav_r_txt2 {
                
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamExternichSubjektu.druh_stav_r_txt2Column], (ushort)this.tableSeznamExternichSubjektu.druh_stav_r_txt2Column.MaxLength, true);
                }
                set {
                    object prevVal = this[this.tableSeznamExternichSubjektu.druh_stav_r_txt2Column];
                    if ((value == null)||(value.IsNull)) {
                        if ((prevVal != global::System.DBNull.Value)) {
                            this[this.tableSeznamExternichSubjektu.druh_stav_r_txt2Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((prevVal.GetType() != typeof(string))
                                    || (newValue != ((string)prevVal)))) {
                            this[this.tableSeznamExternichSubjektu.druh_stav_r_txt2Column] = (object)newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(50, 0)]
			public Telvovio.General.GString druh_stav_r_txt3 {
                
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamExternichSubjektu.druh_stav_r_txt3Column], (ushort)this.tableSeznamExternichSubjektu.druh_stav_r_txt3Column.MaxLength, true);
                }
                set {
                    object prevVal = this[this.tableSeznamExternichSubjektu.druh_stav_r_txt3Column];
                    if ((value == null)||(value.IsNull)) {
                        if ((prevVal != global::System.DBNull.Value)) {
                            this[this.tableSeznamExternichSubjektu.druh_stav_r_txt3Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((prevVal.GetType() != typeof(string))
                                    || (newValue != ((string)prevVal)))) {
                            this[this.tableSeznamExternichSubjektu.druh_stav_r_txt3Column] = (object)newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(50, 0)]
			public Telvovio.General.GString druh_stav_r_txt {
                
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamExternichSubjektu.druh_stav_r_txtColumn], (ushort)this.tableSeznamExternichSubjektu.druh_stav_r_txtColumn.MaxLength, true);
                }
                set {
                    object prevVal = this[this.tableSeznamExternichSubjektu.druh_stav_r_txtColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((prevVal != global::System.DBNull.Value)) {
                            this[this.tableSeznamExternichSubjektu.druh_stav_r_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((prevVal.GetType() != typeof(string))
                                    || (newValue != ((string)prevVal)))) {
                            this[this.tableSeznamExternichSubjektu.druh_stav_r_txtColumn] = (object)newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(24, 0)]
			public Telvovio.General.GString mi_jmeno {
                
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamExternichSubjektu.mi_jmenoColumn], (ushort)this.tableSeznamExternichSubjektu.mi_jmenoColumn.MaxLength, true);
                }
                set {
                    object prevVal = this[this.tableSeznamExternichSubjektu.mi_jmenoColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((prevVal != global::System.DBNull.Value)) {
                            this[this.tableSeznamExternichSubjektu.mi_jmenoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((prevVal.GetType() != typeof(string))
                                    || (newValue != ((string)prevVal)))) {
                            this[this.tableSeznamExternichSubjektu.mi_jmenoColumn] = (object)newValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(36, 0)]
			public Telvovio.General.GString mi_prijmeni {
                
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamExternichSubjektu.mi_prijmeniColumn], (ushort)this.tableSeznamExternichSubjektu.mi_prijmeniColumn.MaxLength, true);
                }
                set {
                    object prevVal = this[this.tableSeznamExternichSubjektu.mi_prijmeniColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((prevVal != global::System.DBNull.Value)) {
                            this[this.tableSeznamExternichSubjektu.mi_prijmeniColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((prevVal.GetType() != typeof(string))
                                    || (newValue != ((string)prevVal)))) {
                            this[this.tableSeznamExternichSubjektu.mi_prijmeniColumn] = (object)newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(254, 0)]
			public Telvovio.General.GString uziv_sl_e {
                
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamExternichSubjektu.uziv_sl_eColumn], (ushort)this.tableSeznamExternichSubjektu.uziv_sl_eColumn.MaxLength, true);
                }
                set {
                    object prevVal = this[this.tableSeznamExternichSubjektu.uziv_sl_eColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((prevVal != global::System.DBNull.Value)) {
                            this[this.tableSeznamExternichSubjektu.uziv_sl_eColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((prevVal.GetType() != typeof(string))
                                    || (newValue != ((string)prevVal)))) {
                            this[this.tableSeznamExternichSubjektu.uziv_sl_eColumn] = (object)newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(254, 0)]
			public Telvovio.General.GString ico_ds {
                
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamExternichSubjektu.ico_dsColumn], (ushort)this.tableSeznamExternichSubjektu.ico_dsColumn.MaxLength, true);
                }
                set {
                    object prevVal = this[this.tableSeznamExternichSubjektu.ico_dsColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((prevVal != global::System.DBNull.Value)) {
                            this[this.tableSeznamExternichSubjektu.ico_dsColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((prevVal.GetType() != typeof(string))
                                    || (newValue != ((string)prevVal)))) {
                            this[this.tableSeznamExternichSubjektu.ico_dsColumn] = (object)newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(3, 0)]
			public Telvovio.General.GString pr_forma {
                
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamExternichSubjektu.pr_formaColumn], (ushort)this.tableSeznamExternichSubjektu.pr_formaColumn.MaxLength, true);
                }
                set {
                    object prevVal = this[this.tableSeznamExternichSubjektu.pr_formaColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((prevVal != global::System.DBNull.Value)) {
                            this[this.tableSeznamExternichSubjektu.pr_formaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((prevVal.GetType() != typeof(string))
                                    || (newValue != ((string)prevVal)))) {
                            this[this.tableSeznamExternichSubjektu.pr_formaColumn] = (object)newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(3, 0)]
			public Telvovio.General.GString pr_forma_ares {
                
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamExternichSubjektu.pr_forma_aresColumn], (ushort)this.tableSeznamExternichSubjektu.pr_forma_aresColumn.MaxLength, true);
                }
                set {
                    object prevVal = this[this.tableSeznamExternichSubjektu.pr_forma_aresColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((prevVal != global::System.DBNull.Value)) {
                            this[this.tableSeznamExternichSubjektu.pr_forma_aresColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((prevVal.GetType() != typeof(string))
                                    || (newValue != ((string)prevVal)))) {
                            this[this.tableSeznamExternichSubjektu.pr_forma_aresColumn] = (object)newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(12, 0)]
			public Telvovio.General.GString sk_edesk_id {
                
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamExternichSubjektu.sk_edesk_idColumn], (ushort)this.tableSeznamExternichSubjektu.sk_edesk_idColumn.MaxLength, true);
                }
                set {
                    object prevVal = this[this.tableSeznamExternichSubjektu.sk_edesk_idColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((prevVal != global::System.DBNull.Value)) {
                            this[this.tableSeznamExternichSubjektu.sk_edesk_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((prevVal.GetType() != typeof(string))
                                    || (newValue != ((string)prevVal)))) {
                            this[this.tableSeznamExternichSubjektu.sk_edesk_idColumn] = (object)newValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(20, 0)]
			public Telvovio.General.GString euid {
                
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamExternichSubjektu.euidColumn], (ushort)this.tableSeznamExternichSubjektu.euidColumn.MaxLength, true);
                }
                set {
                    object prevVal = this[this.tableSeznamExternichSubjektu.euidColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((prevVal != global::System.DBNull.Value)) {
                            this[this.tableSeznamExternichSubjektu.euidColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((prevVal.GetType() != typeof(string))
                                    || (newValue != ((string)prevVal)))) {
                            this[this.tableSeznamExternichSubjektu.euidColumn] = (object)newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(30, 0)]
			public Telvovio.General.GString lei {
                
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamExternichSubjektu.leiColumn], (ushort)this.tableSeznamExternichSubjektu.leiColumn.MaxLength, true);
                }
                set {
                    object prevVal = this[this.tableSeznamExternichSubjektu.leiColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((prevVal != global::System.DBNull.Value)) {
                            this[this.tableSeznamExternichSubjektu.leiColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((prevVal.GetType() != typeof(string))
                                    || (newValue != ((string)prevVal)))) {
                            this[this.tableSeznamExternichSubjektu.leiColumn] = (object)newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(20, 0)]
			public Telvovio.General.GString eori {
                
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamExternichSubjektu.eoriColumn], (ushort)this.tableSeznamExternichSubjektu.eoriColumn.MaxLength, true);
                }
                set {
                    object prevVal = this[this.tableSeznamExternichSubjektu.eoriColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((prevVal != global::System.DBNull.Value)) {
                            this[this.tableSeznamExternichSubjektu.eoriColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((prevVal.GetType() != typeof(string))
                                    || (newValue != ((string)prevVal)))) {
                            this[this.tableSeznamExternichSubjektu.eoriColumn] = (object)newValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(20, 0)]
			public Telvovio.General.GString seed_id {
                
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamExternichSubjektu.seed_idColumn], (ushort)this.tableSeznamExternichSubjektu.seed_idColumn.MaxLength, true);
                }
                set {
                    object prevVal = this[this.tableSeznamExternichSubjektu.seed_idColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((prevVal != global::System.DBNull.Value)) {
                            this[this.tableSeznamExternichSubjektu.seed_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((prevVal.GetType() != typeof(string))
                                    || (newValue != ((string)prevVal)))) {
                            this[this.tableSeznamExternichSubjektu.seed_idColumn] = (object)newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(200, 0)]
			public Telvovio.General.GString id_eu {
                
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamExternichSubjektu.id_euColumn], (ushort)this.tableSeznamExternichSubjektu.id_euColumn.MaxLength, true);
                }
                set {
                    object prevVal = this[this.tableSeznamExternichSubjektu.id_euColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((prevVal != global::System.DBNull.Value)) {
                            this[this.tableSeznamExternichSubjektu.id_euColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((prevVal.GetType() != typeof(string))
                                    || (newValue != ((string)prevVal)))) {
                            this[this.tableSeznamExternichSubjektu.id_euColumn] = (object)newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(100, 0)]
			public Telvovio.General.GString rodne_jmeno {
                
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamExternichSubjektu.rodne_jmenoColumn], (ushort)this.tableSeznamExternichSubjektu.rodne_jmenoColumn.MaxLength, true);
                }
                set {
                    object prevVal = this[this.tableSeznamExternichSubjektu.rodne_jmenoColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((prevVal != global::System.DBNull.Value)) {
                            this[this.tableSeznamExternichSubjektu.rodne_jmenoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((prevVal.GetType() != typeof(string))
                                    || (newValue != ((string)prevVal)))) {
                            this[this.tableSeznamExternichSubjektu.rodne_jmenoColumn] = (object)newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
			public Telvovio.General.GInt16 m_vyber {
                
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamExternichSubjektu.m_vyberColumn]);
                }
                set {
                    object prevVal = this[this.tableSeznamExternichSubjektu.m_vyberColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((prevVal != global::System.DBNull.Value)) {
                            this[this.tableSeznamExternichSubjektu.m_vyberColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((prevVal.GetType() != typeof(short))
                                    || (newValue != ((short)prevVal)))) {
                            this[this.tableSeznamExternichSubjektu.m_vyberColumn] = (object)newValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
			public Telvovio.General.GString m_err {
                
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamExternichSubjektu.m_errColumn], (ushort)this.tableSeznamExternichSubjektu.m_errColumn.MaxLength, true);
                }
                set {
                    object prevVal = this[this.tableSeznamExternichSubjektu.m_errColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((prevVal != global::System.DBNull.Value)) {
                            this[this.tableSeznamExternichSubjektu.m_errColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((prevVal.GetType() != typeof(string))
                                    || (newValue != ((string)prevVal)))) {
                            this[this.tableSeznamExternichSubjektu.m_errColumn] = (object)newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
			public Telvovio.General.GInt64 pocet_ixs_eko {
                
                get {
                    return global::Telvovio.General.GInt64.Parse(this[this.tableSeznamExternichSubjektu.pocet_ixs_ekoColumn]);
                }
                set {
                    object prevVal = this[this.tableSeznamExternichSubjektu.pocet_ixs_ekoColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((prevVal != global::System.DBNull.Value)) {
                            this[this.tableSeznamExternichSubjektu.pocet_ixs_ekoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        long newValue = value.BaseValue;
                        if (((prevVal.GetType() != typeof(long))
                                    || (newValue != ((long)prevVal)))) {
                            this[this.tableSeznamExternichSubjektu.pocet_ixs_ekoColumn] = (object)newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
			public Telvovio.General.GInt64 pocet_ixs_prev {
                
                get {
                    return global::Telvovio.General.GInt64.Parse(this[this.tableSeznamExternichSubjektu.pocet_ixs_prevColumn]);
                }
                set {
                    object prevVal = this[this.tableSeznamExternichSubjektu.pocet_ixs_prevColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((prevVal != global::System.DBNull.Value)) {
                            this[this.tableSeznamExternichSubjektu.pocet_ixs_prevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        long newValue = value.BaseValue;
                        if (((prevVal.GetType() != typeof(long))
                                    || (newValue != ((long)prevVal)))) {
                            this[this.tableSeznamExternichSubjektu.pocet_ixs_prevColumn] = (object)newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
			public Telvovio.General.GInt64 pocet_id_int {
                
                get {
                    return global::Telvovio.General.GInt64.Parse(this[this.tableSeznamExternichSubjektu.pocet_id_intColumn]);
                }
                set {
                    object prevVal = this[this.tableSeznamExternichSubjektu.pocet_id_intColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((prevVal != global::System.DBNull.Value)) {
                            this[this.tableSeznamExternichSubjektu.pocet_id_intColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        long newValue = value.BaseValue;
                        if (((prevVal.GetType() != typeof(long))
                                    || (newValue != ((long)prevVal)))) {
                            this[this.tableSeznamExternichSubjektu.pocet_id_intColumn] = (object)newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
			public Telvovio.General.GInt64 pocet_vaz_wfl {
                
                get {
                    return global::Telvovio.General.GInt64.Parse(this[this.tableSeznamExternichSubjektu.pocet_vaz_wflColumn]);
                }
                set {
                    object prevVal = this[this.tableSeznamExternichSubjektu.pocet_vaz_wflColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((prevVal != global::System.DBNull.Value)) {
                            this[this.tableSeznamExternichSubjektu.pocet_vaz_wflColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        long newValue = value.BaseValue;
                        if (((prevVal.GetType() != typeof(long))
                                    || (newValue != ((long)prevVal)))) {
                            this[this.tableSeznamExternichSubjektu.pocet_vaz_wflColumn] = (object)newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
			public Telvovio.General.GInt64 pocet_ext_uz {
                
                get {
                    return global::Telvovio.General.GInt64.Parse(this[this.tableSeznamExternichSubjektu.pocet_ext_uzColumn]);
                }
                set {
                    object prevVal = this[this.tableSeznamExternichSubjektu.pocet_ext_uzColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((prevVal != global::System.DBNull.Value)) {
                            this[this.tableSeznamExternichSubjektu.pocet_ext_uzColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        long newValue = value.BaseValue;
                        if (((prevVal.GetType() != typeof(long))
                                    || (newValue != ((long)prevVal)))) {
                            this[this.tableSeznamExternichSubjektu.pocet_ext_uzColumn] = (object)newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
			public Telvovio.General.GInt64 pocet_oso_uda {
                
                get {
                    return global::Telvovio.General.GInt64.Parse(this[this.tableSeznamExternichSubjektu.pocet_oso_udaColumn]);
                }
                set {
                    object prevVal = this[this.tableSeznamExternichSubjektu.pocet_oso_udaColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((prevVal != global::System.DBNull.Value)) {
                            this[this.tableSeznamExternichSubjektu.pocet_oso_udaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        long newValue = value.BaseValue;
                        if (((prevVal.GetType() != typeof(long))
                                    || (newValue != ((long)prevVal)))) {
                            this[this.tableSeznamExternichSubjektu.pocet_oso_udaColumn] = (object)newValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public class SeznamExternichSubjektuRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamExternichSubjektuRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamExternichSubjektuRowChangeEvent(SeznamExternichSubjektuRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamExternichSubjektuRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
