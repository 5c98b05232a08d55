#pragma warning disable 1591

namespace Telvovio.Wfl.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SeznamDokumentuPar : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478  {
    #region Nested Classes
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PodepsaneBezTSRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478  {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(5)]
            public Telvovio.General.GString typ_soub {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePodepsaneBezTS.typ_soubColumn], ((ushort)(this.tablePodepsaneBezTS.typ_soubColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tablePodepsaneBezTS.typ_soubColumn];

                    if ((value == null) || (value.IsNull)) {
                        if (currentValue != global::System.DBNull.Value)
                            this[this.tablePodepsaneBezTS.typ_soubColumn] = global::System.DBNull.Value;
                        return;
                    }

                    string newValue = value.BaseValue;
                    if ((((currentValue.GetType() != typeof(string))
                                || (newValue != ((string)(currentValue))))))
                        this[this.tablePodepsaneBezTS.typ_soubColumn] = newValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GBoolean sel_konv {
                get {
                    return Telvovio.General.GBoolean.Parse(this[this.tablePodepsaneBezTS.sel_konvColumn]);
                }
                set {
                    object currentValue = this[this.tablePodepsaneBezTS.sel_konvColumn];

                    if ((value == null) || (value.IsNull)) {
                        if (currentValue != global::System.DBNull.Value)
                            this[this.tablePodepsaneBezTS.sel_konvColumn] = global::System.DBNull.Value;
                        return;
                    }

                    bool newValue = value.BaseValue;
                    if ((((currentValue.GetType() != typeof(bool))
                                || (newValue != ((bool)(currentValue))))))
                        this[this.tablePodepsaneBezTS.sel_konvColumn] = newValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GBoolean sel_sgn {
                get {
                    return Telvovio.General.GBoolean.Parse(this[this.tablePodepsaneBezTS.sel_sgnColumn]);
                }
                set {
                    object currentValue = this[this.tablePodepsaneBezTS.sel_sgnColumn];

                    if ((value == null) || (value.IsNull)) {
                        if (currentValue != global::System.DBNull.Value)
                            this[this.tablePodepsaneBezTS.sel_sgnColumn] = global::System.DBNull.Value;
                        return;
                    }

                    bool newValue = value.BaseValue;
                    if ((((currentValue.GetType() != typeof(bool))
                                || (newValue != ((bool)(currentValue))))))
                        this[this.tablePodepsaneBezTS.sel_sgnColumn] = newValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GBoolean sel_cas {
                get {
                    return Telvovio.General.GBoolean.Parse(this[this.tablePodepsaneBezTS.sel_casColumn]);
                }
                set {
                    object currentValue = this[this.tablePodepsaneBezTS.sel_casColumn];

                    if ((value == null) || (value.IsNull)) {
                        if (currentValue != global::System.DBNull.Value)
                            this[this.tablePodepsaneBezTS.sel_casColumn] = global::System.DBNull.Value;
                        return;
                    }

                    bool newValue = value.BaseValue;
                    if ((((currentValue.GetType() != typeof(bool))
                                || (newValue != ((bool)(currentValue))))))
                        this[this.tablePodepsaneBezTS.sel_casColumn] = newValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(20)]
            public Telvovio.General.GString typ_dokumentu {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePodepsaneBezTS.typ_dokumentuColumn], ((ushort)(this.tablePodepsaneBezTS.typ_dokumentuColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tablePodepsaneBezTS.typ_dokumentuColumn];

                    if ((value == null) || (value.IsNull)) {
                        if (currentValue != global::System.DBNull.Value)
                            this[this.tablePodepsaneBezTS.typ_dokumentuColumn] = global::System.DBNull.Value;
                        return;
                    }

                    string newValue = value.BaseValue;
                    if ((((currentValue.GetType() != typeof(string))
                                || (newValue != ((string)(currentValue))))))
                        this[this.tablePodepsaneBezTS.typ_dokumentuColumn] = newValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GBoolean sel_row {
                get {
                    return Telvovio.General.GBoolean.Parse(this[this.tablePodepsaneBezTS.sel_rowColumn]);
                }
                set {
                    object currentValue = this[this.tablePodepsaneBezTS.sel_rowColumn];

                    if ((value == null) || (value.IsNull)) {
                        if (currentValue != global::System.DBNull.Value)
                            this[this.tablePodepsaneBezTS.sel_rowColumn] = global::System.DBNull.Value;
                        return;
                    }

                    bool newValue = value.BaseValue;
                    if ((((currentValue.GetType() != typeof(bool))
                                || (newValue != ((bool)(currentValue))))))
                        this[this.tablePodepsaneBezTS.sel_rowColumn] = newValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stat_code {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tablePodepsaneBezTS.stat_codeColumn]);
                }
                set {
                    object currentValue = this[this.tablePodepsaneBezTS.stat_codeColumn];

                    if ((value == null) || (value.IsNull)) {
                        if (currentValue != global::System.DBNull.Value)
                            this[this.tablePodepsaneBezTS.stat_codeColumn] = global::System.DBNull.Value;
                        return;
                    }

                    short newValue = value.BaseValue;
                    if ((((currentValue.GetType() != typeof(short))
                                || (newValue != ((short)(currentValue))))))
                        this[this.tablePodepsaneBezTS.stat_codeColumn] = newValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString stat_text {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePodepsaneBezTS.stat_textColumn], ((ushort)(this.tablePodepsaneBezTS.stat_textColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tablePodepsaneBezTS.stat_textColumn];

                    if ((value == null) || (value.IsNull)) {
                        if (currentValue != global::System.DBNull.Value)
                            this[this.tablePodepsaneBezTS.stat_textColumn] = global::System.DBNull.Value;
                        return;
                    }

                    string newValue = value.BaseValue;
                    if ((((currentValue.GetType() != typeof(string))
                                || (newValue != ((string)(currentValue))))))
                        this[this.tablePodepsaneBezTS.stat_textColumn] = newValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50)]
            public Telvovio.General.GString titulek {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePodepsaneBezTS.titulekColumn], ((ushort)(this.tablePodepsaneBezTS.titulekColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tablePodepsaneBezTS.titulekColumn];

                    if ((value == null) || (value.IsNull)) {
                        if (currentValue != global::System.DBNull.Value)
                            this[this.tablePodepsaneBezTS.titulekColumn] = global::System.DBNull.Value;
                        return;
                    }

                    string newValue = value.BaseValue;
                    if ((((currentValue.GetType() != typeof(string))
                                || (newValue != ((string)(currentValue))))))
                        this[this.tablePodepsaneBezTS.titulekColumn] = newValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254)]
            public Telvovio.General.GString popis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePodepsaneBezTS.popisColumn], ((ushort)(this.tablePodepsaneBezTS.popisColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tablePodepsaneBezTS.popisColumn];

                    if ((value == null) || (value.IsNull)) {
                        if (currentValue != global::System.DBNull.Value)
                            this[this.tablePodepsaneBezTS.popisColumn] = global::System.DBNull.Value;
                        return;
                    }

                    string newValue = value.BaseValue;
                    if ((((currentValue.GetType() != typeof(string))
                                || (newValue != ((string)(currentValue))))))
                        this[this.tablePodepsaneBezTS.popisColumn] = newValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254)]
            public Telvovio.General.GString soubor {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePodepsaneBezTS.souborColumn], ((ushort)(this.tablePodepsaneBezTS.souborColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tablePodepsaneBezTS.souborColumn];

                    if ((value == null) || (value.IsNull)) {
                        if (currentValue != global::System.DBNull.Value)
                            this[this.tablePodepsaneBezTS.souborColumn] = global::System.DBNull.Value;
                        return;
                    }

                    string newValue = value.BaseValue;
                    if ((((currentValue.GetType() != typeof(string))
                                || (newValue != ((string)(currentValue))))))
                        this[this.tablePodepsaneBezTS.souborColumn] = newValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12)]
            public Telvovio.General.GString ixs_su_akt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePodepsaneBezTS.ixs_su_aktColumn], ((ushort)(this.tablePodepsaneBezTS.ixs_su_aktColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tablePodepsaneBezTS.ixs_su_aktColumn];

                    if ((value == null) || (value.IsNull)) {
                        if (currentValue != global::System.DBNull.Value)
                            this[this.tablePodepsaneBezTS.ixs_su_aktColumn] = global::System.DBNull.Value;
                        return;
                    }

                    string newValue = value.BaseValue;
                    if ((((currentValue.GetType() != typeof(string))
                                || (newValue != ((string)(currentValue))))))
                        this[this.tablePodepsaneBezTS.ixs_su_aktColumn] = newValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(25)]
            public Telvovio.General.GString su_nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePodepsaneBezTS.su_nazevColumn], ((ushort)(this.tablePodepsaneBezTS.su_nazevColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tablePodepsaneBezTS.su_nazevColumn];

                    if ((value == null) || (value.IsNull)) {
                        if (currentValue != global::System.DBNull.Value)
                            this[this.tablePodepsaneBezTS.su_nazevColumn] = global::System.DBNull.Value;
                        return;
                    }

                    string newValue = value.BaseValue;
                    if ((((currentValue.GetType() != typeof(string))
                                || (newValue != ((string)(currentValue))))))
                        this[this.tablePodepsaneBezTS.su_nazevColumn] = newValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50)]
            public Telvovio.General.GString soubor_pri {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePodepsaneBezTS.soubor_priColumn], ((ushort)(this.tablePodepsaneBezTS.soubor_priColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tablePodepsaneBezTS.soubor_priColumn];

                    if ((value == null) || (value.IsNull)) {
                        if (currentValue != global::System.DBNull.Value)
                            this[this.tablePodepsaneBezTS.soubor_priColumn] = global::System.DBNull.Value;
                        return;
                    }

                    string newValue = value.BaseValue;
                    if ((((currentValue.GetType() != typeof(string))
                                || (newValue != ((string)(currentValue))))))
                        this[this.tablePodepsaneBezTS.soubor_priColumn] = newValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(25)]
            public Telvovio.General.GString kov_typ_soub {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePodepsaneBezTS.kov_typ_soubColumn], ((ushort)(this.tablePodepsaneBezTS.kov_typ_soubColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tablePodepsaneBezTS.kov_typ_soubColumn];

                    if ((value == null) || (value.IsNull)) {
                        if (currentValue != global::System.DBNull.Value)
                            this[this.tablePodepsaneBezTS.kov_typ_soubColumn] = global::System.DBNull.Value;
                        return;
                    }

                    string newValue = value.BaseValue;
                    if ((((currentValue.GetType() != typeof(string))
                                || (newValue != ((string)(currentValue))))))
                        this[this.tablePodepsaneBezTS.kov_typ_soubColumn] = newValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 ser_cislo {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tablePodepsaneBezTS.ser_cisloColumn]);
                }
                set {
                    object currentValue = this[this.tablePodepsaneBezTS.ser_cisloColumn];

                    if ((value == null) || (value.IsNull)) {
                        if (currentValue != global::System.DBNull.Value)
                            this[this.tablePodepsaneBezTS.ser_cisloColumn] = global::System.DBNull.Value;
                        return;
                    }

                    int newValue = value.BaseValue;
                    if ((((currentValue.GetType() != typeof(int))
                                || (newValue != ((int)(currentValue))))))
                        this[this.tablePodepsaneBezTS.ser_cisloColumn] = newValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 sgn_count {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tablePodepsaneBezTS.sgn_countColumn]);
                }
                set {
                    object currentValue = this[this.tablePodepsaneBezTS.sgn_countColumn];

                    if ((value == null) || (value.IsNull)) {
                        if (currentValue != global::System.DBNull.Value)
                            this[this.tablePodepsaneBezTS.sgn_countColumn] = global::System.DBNull.Value;
                        return;
                    }

                    int newValue = value.BaseValue;
                    if ((((currentValue.GetType() != typeof(int))
                                || (newValue != ((int)(currentValue))))))
                        this[this.tablePodepsaneBezTS.sgn_countColumn] = newValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 ts_count {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tablePodepsaneBezTS.ts_countColumn]);
                }
                set {
                    object currentValue = this[this.tablePodepsaneBezTS.ts_countColumn];

                    if ((value == null) || (value.IsNull)) {
                        if (currentValue != global::System.DBNull.Value)
                            this[this.tablePodepsaneBezTS.ts_countColumn] = global::System.DBNull.Value;
                        return;
                    }

                    int newValue = value.BaseValue;
                    if ((((currentValue.GetType() != typeof(int))
                                || (newValue != ((int)(currentValue))))))
                        this[this.tablePodepsaneBezTS.ts_countColumn] = newValue;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public partial class KontrolaTypuRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478  {
            
            private KontrolaTypuDataTable tableKontrolaTypu;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal KontrolaTypuRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableKontrolaTypu = ((KontrolaTypuDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12)]
            public Telvovio.General.GString ixb {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableKontrolaTypu.ixbColumn], ((ushort)(this.tableKontrolaTypu.ixbColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tableKontrolaTypu.ixbColumn];

                    if ((value == null) || (value.IsNull)) {
                        if (currentValue != global::System.DBNull.Value)
                            this[this.tableKontrolaTypu.ixbColumn] = global::System.DBNull.Value;
                        return;
                    }

                    string newValue = value.BaseValue;
                    if ((((currentValue.GetType() != typeof(string))
                                || (newValue != ((string)(currentValue))))))
                        this[this.tableKontrolaTypu.ixbColumn] = newValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12)]
            public Telvovio.General.GString ixs_ulo {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableKontrolaTypu.ixs_uloColumn], ((ushort)(this.tableKontrolaTypu.ixs_uloColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tableKontrolaTypu.ixs_uloColumn];

                    if ((value == null) || (value.IsNull)) {
                        if (currentValue != global::System.DBNull.Value)
                            this[this.tableKontrolaTypu.ixs_uloColumn] = global::System.DBNull.Value;
                        return;
                    }

                    string newValue = value.BaseValue;
                    if ((((currentValue.GetType() != typeof(string))
                                || (newValue != ((string)(currentValue))))))
                        this[this.tableKontrolaTypu.ixs_uloColumn] = newValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableKontrolaTypu.dat_zmenaColumn]);
                }
                set {
                    object currentValue = this[this.tableKontrolaTypu.dat_zmenaColumn];

                    if ((value == null) || (value.IsNull)) {
                        if (currentValue != global::System.DBNull.Value)
                            this[this.tableKontrolaTypu.dat_zmenaColumn] = global::System.DBNull.Value;
                        return;
                    }

                    System.DateTime newValue = value.BaseValue;
                    if ((((currentValue.GetType() != typeof(System.DateTime))
                                || (newValue != ((System.DateTime)(currentValue))))))
                        this[this.tableKontrolaTypu.dat_zmenaColumn] = newValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GBoolean sel_row {
                get {
                    return Telvovio.General.GBoolean.Parse(this[this.tableKontrolaTypu.sel_rowColumn]);
                }
                set {
                    object currentValue = this[this.tableKontrolaTypu.sel_rowColumn];

                    if ((value == null) || (value.IsNull)) {
                        if (currentValue != global::System.DBNull.Value)
                            this[this.tableKontrolaTypu.sel_rowColumn] = global::System.DBNull.Value;
                        return;
                    }

                    bool newValue = value.BaseValue;
                    if ((((currentValue.GetType() != typeof(bool))
                                || (newValue != ((bool)(currentValue))))))
                        this[this.tableKontrolaTypu.sel_rowColumn] = newValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stat_code {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableKontrolaTypu.stat_codeColumn]);
                }
                set {
                    object currentValue = this[this.tableKontrolaTypu.stat_codeColumn];

                    if ((value == null) || (value.IsNull)) {
                        if (currentValue != global::System.DBNull.Value)
                            this[this.tableKontrolaTypu.stat_codeColumn] = global::System.DBNull.Value;
                        return;
                    }

                    short newValue = value.BaseValue;
                    if ((((currentValue.GetType() != typeof(short))
                                || (newValue != ((short)(currentValue))))))
                        this[this.tableKontrolaTypu.stat_codeColumn] = newValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString stat_text {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableKontrolaTypu.stat_textColumn], ((ushort)(this.tableKontrolaTypu.stat_textColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tableKontrolaTypu.stat_textColumn];

                    if ((value == null) || (value.IsNull)) {
                        if (currentValue != global::System.DBNull.Value)
                            this[this.tableKontrolaTypu.stat_textColumn] = global::System.DBNull.Value;
                        return;
                    }

                    string newValue = value.BaseValue;
                    if ((((currentValue.GetType() != typeof(string))
                                || (newValue != ((string)(currentValue))))))
                        this[this.tableKontrolaTypu.stat_textColumn] = newValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254)]
            public Telvovio.General.GString popis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableKontrolaTypu.popisColumn], ((ushort)(this.tableKontrolaTypu.popisColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tableKontrolaTypu.popisColumn];

                    if ((value == null) || (value.IsNull)) {
                        if (currentValue != global::System.DBNull.Value)
                            this[this.tableKontrolaTypu.popisColumn] = global::System.DBNull.Value;
                        return;
                    }

                    string newValue = value.BaseValue;
                    if ((((currentValue.GetType() != typeof(string))
                                || (newValue != ((string)(currentValue))))))
                        this[this.tableKontrolaTypu.popisColumn] = newValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254)]
            public Telvovio.General.GString soubor {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableKontrolaTypu.souborColumn], ((ushort)(this.tableKontrolaTypu.souborColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tableKontrolaTypu.souborColumn];

                    if ((value == null) || (value.IsNull)) {
                        if (currentValue != global::System.DBNull.Value)
                            this[this.tableKontrolaTypu.souborColumn] = global::System.DBNull.Value;
                        return;
                    }

                    string newValue = value.BaseValue;
                    if ((((currentValue.GetType() != typeof(string))
                                || (newValue != ((string)(currentValue))))))
                        this[this.tableKontrolaTypu.souborColumn] = newValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12)]
            public Telvovio.General.GString ixs_su_akt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableKontrolaTypu.ixs_su_aktColumn], ((ushort)(this.tableKontrolaTypu.ixs_su_aktColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tableKontrolaTypu.ixs_su_aktColumn];

                    if ((value == null) || (value.IsNull)) {
                        if (currentValue != global::System.DBNull.Value)
                            this[this.tableKontrolaTypu.ixs_su_aktColumn] = global::System.DBNull.Value;
                        return;
                    }

                    string newValue = value.BaseValue;
                    if ((((currentValue.GetType() != typeof(string))
                                || (newValue != ((string)(currentValue))))))
                        this[this.tableKontrolaTypu.ixs_su_aktColumn] = newValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50)]
            public Telvovio.General.GString soubor_pri {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableKontrolaTypu.soubor_priColumn], ((ushort)(this.tableKontrolaTypu.soubor_priColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tableKontrolaTypu.soubor_priColumn];

                    if ((value == null) || (value.IsNull)) {
                        if (currentValue != global::System.DBNull.Value)
                            this[this.tableKontrolaTypu.soubor_priColumn] = global::System.DBNull.Value;
                        return;
                    }

                    string newValue = value.BaseValue;
                    if ((((currentValue.GetType() != typeof(string))
                                || (newValue != ((string)(currentValue))))))
                        this[this.tableKontrolaTypu.soubor_priColumn] = newValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(25)]
            public Telvovio.General.GString kov_typ_soub {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableKontrolaTypu.kov_typ_soubColumn], ((ushort)(this.tableKontrolaTypu.kov_typ_soubColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tableKontrolaTypu.kov_typ_soubColumn];

                    if ((value == null) || (value.IsNull)) {
                        if (currentValue != global::System.DBNull.Value)
                            this[this.tableKontrolaTypu.kov_typ_soubColumn] = global::System.DBNull.Value;
                        return;
                    }

                    string newValue = value.BaseValue;
                    if ((((currentValue.GetType() != typeof(string))
                                || (newValue != ((string)(currentValue))))))
                        this[this.tableKontrolaTypu.kov_typ_soubColumn] = newValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 ser_cislo {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableKontrolaTypu.ser_cisloColumn]);
                }
                set {
                    object currentValue = this[this.tableKontrolaTypu.ser_cisloColumn];

                    if ((value == null) || (value.IsNull)) {
                        if (currentValue != global::System.DBNull.Value)
                            this[this.tableKontrolaTypu.ser_cisloColumn] = global::System.DBNull.Value;
                        return;
                    }

                    int newValue = value.BaseValue;
                    if ((((currentValue.GetType() != typeof(int))
                                || (newValue != ((int)(currentValue))))))
                        this[this.tableKontrolaTypu.ser_cisloColumn] = newValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 pronom_id {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableKontrolaTypu.pronom_idColumn]);
                }
                set {
                    object currentValue = this[this.tableKontrolaTypu.pronom_idColumn];

                    if ((value == null) || (value.IsNull)) {
                        if (currentValue != global::System.DBNull.Value)
                            this[this.tableKontrolaTypu.pronom_idColumn] = global::System.DBNull.Value;
                        return;
                    }

                    short newValue = value.BaseValue;
                    if ((((currentValue.GetType() != typeof(short))
                                || (newValue != ((short)(currentValue))))))
                        this[this.tableKontrolaTypu.pronom_idColumn] = newValue;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public partial class SeznamParExpTsRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478  {
            
            private SeznamParExpTsDataTable tableSeznamParExpTs;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamParExpTsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznamParExpTs = ((SeznamParExpTsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12)]
            public Telvovio.General.GString ixp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamParExpTs.ixpColumn], ((ushort)(this.tableSeznamParExpTs.ixpColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tableSeznamParExpTs.ixpColumn];

                    if ((value == null) || (value.IsNull)) {
                        if (currentValue != global::System.DBNull.Value)
                            this[this.tableSeznamParExpTs.ixpColumn] = global::System.DBNull.Value;
                        return;
                    }

                    string newValue = value.BaseValue;
                    if ((((currentValue.GetType() != typeof(string))
                                || (newValue != ((string)(currentValue))))))
                        this[this.tableSeznamParExpTs.ixpColumn] = newValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12)]
            public Telvovio.General.GString ixb {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamParExpTs.ixbColumn], ((ushort)(this.tableSeznamParExpTs.ixbColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tableSeznamParExpTs.ixbColumn];

                    if ((value == null) || (value.IsNull)) {
                        if (currentValue != global::System.DBNull.Value)
                            this[this.tableSeznamParExpTs.ixbColumn] = global::System.DBNull.Value;
                        return;
                    }

                    string newValue = value.BaseValue;
                    if ((((currentValue.GetType() != typeof(string))
                                || (newValue != ((string)(currentValue))))))
                        this[this.tableSeznamParExpTs.ixbColumn] = newValue;
                }
            }
        }
    #endregion
    }
}

#pragma warning restore 1591
