#pragma warning disable 1591

namespace Telvovio.SzrRob.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GSzrAiscDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SzrliscRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString prav_zp_popis {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlisc.prav_zp_popisColumn], ((global::System.UInt16)(this.tableSzrlisc.prav_zp_popisColumn.MaxLength)), true);
                }
                set {
                    object a0 = this[this.tableSzrlisc.prav_zp_popisColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrlisc.prav_zp_popisColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(string))
                                    || (!(v0 == ((string)(a0)))))) {
                            this[this.tableSzrlisc.prav_zp_popisColumn] = v0;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString typ_pobytu_kod {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlisc.typ_pobytu_kodColumn], ((global::System.UInt16)(this.tableSzrlisc.typ_pobytu_kodColumn.MaxLength)), true);
                }
                set {
                    object a0 = this[this.tableSzrlisc.typ_pobytu_kodColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrlisc.typ_pobytu_kodColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(string))
                                    || (!(v0 == ((string)(a0)))))) {
                            this[this.tableSzrlisc.typ_pobytu_kodColumn] = v0;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString typ_pobytu_nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlisc.typ_pobytu_nazevColumn], ((global::System.UInt16)(this.tableSzrlisc.typ_pobytu_nazevColumn.MaxLength)), true);
                }
                set {
                    object a0 = this[this.tableSzrlisc.typ_pobytu_nazevColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrlisc.typ_pobytu_nazevColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(string))
                                    || (!(v0 == ((string)(a0)))))) {
                            this[this.tableSzrlisc.typ_pobytu_nazevColumn] = v0;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(1, 0)]
            public global::Telvovio.General.GString zarazen_do_sip {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlisc.zarazen_do_sipColumn], ((global::System.UInt16)(this.tableSzrlisc.zarazen_do_sipColumn.MaxLength)), true);
                }
                set {
                    object a0 = this[this.tableSzrlisc.zarazen_do_sipColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrlisc.zarazen_do_sipColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(string))
                                    || (!(v0 == ((string)(a0)))))) {
                            this[this.tableSzrlisc.zarazen_do_sipColumn] = v0;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(1, 0)]
            public global::Telvovio.General.GString zivy {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlisc.zivyColumn], ((global::System.UInt16)(this.tableSzrlisc.zivyColumn.MaxLength)), true);
                }
                set {
                    object a0 = this[this.tableSzrlisc.zivyColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrlisc.zivyColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(string))
                                    || (!(v0 == ((string)(a0)))))) {
                            this[this.tableSzrlisc.zivyColumn] = v0;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDate minule_pohl_dat {
                get {
                    return global::Telvovio.General.GDate.Parse(this[this.tableSzrlisc.minule_pohl_datColumn]);
                }
                set {
                    object a0 = this[this.tableSzrlisc.minule_pohl_datColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrlisc.minule_pohl_datColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.DateTime v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(System.DateTime))
                                    || (!(v0 == ((System.DateTime)(a0)))))) {
                            this[this.tableSzrlisc.minule_pohl_datColumn] = v0;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(36, 0)]
            public global::Telvovio.General.GString ovm {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlisc.ovmColumn], ((global::System.UInt16)(this.tableSzrlisc.ovmColumn.MaxLength)), true);
                }
                set {
                    object a0 = this[this.tableSzrlisc.ovmColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrlisc.ovmColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(string))
                                    || (!(v0 == ((string)(a0)))))) {
                            this[this.tableSzrlisc.ovmColumn] = v0;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 ais {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSzrlisc.aisColumn]);
                }
                set {
                    object a0 = this[this.tableSzrlisc.aisColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrlisc.aisColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.Int32 v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(int))
                                    || (!(v0 == ((int)(a0)))))) {
                            this[this.tableSzrlisc.aisColumn] = v0;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(15, 0)]
            public global::Telvovio.General.GString agenda {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlisc.agendaColumn], ((global::System.UInt16)(this.tableSzrlisc.agendaColumn.MaxLength)), true);
                }
                set {
                    object a0 = this[this.tableSzrlisc.agendaColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrlisc.agendaColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(string))
                                    || (!(v0 == ((string)(a0)))))) {
                            this[this.tableSzrlisc.agendaColumn] = v0;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(15, 0)]
            public global::Telvovio.General.GString agendova_role {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlisc.agendova_roleColumn], ((global::System.UInt16)(this.tableSzrlisc.agendova_roleColumn.MaxLength)), true);
                }
                set {
                    object a0 = this[this.tableSzrlisc.agendova_roleColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrlisc.agendova_roleColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(string))
                                    || (!(v0 == ((string)(a0)))))) {
                            this[this.tableSzrlisc.agendova_roleColumn] = v0;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString uzivatel {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlisc.uzivatelColumn], ((global::System.UInt16)(this.tableSzrlisc.uzivatelColumn.MaxLength)), true);
                }
                set {
                    object a0 = this[this.tableSzrlisc.uzivatelColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrlisc.uzivatelColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(string))
                                    || (!(v0 == ((string)(a0)))))) {
                            this[this.tableSzrlisc.uzivatelColumn] = v0;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(255, 0)]
            public global::Telvovio.General.GString duvod_ucel {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlisc.duvod_ucelColumn], ((global::System.UInt16)(this.tableSzrlisc.duvod_ucelColumn.MaxLength)), true);
                }
                set {
                    object a0 = this[this.tableSzrlisc.duvod_ucelColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrlisc.duvod_ucelColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(string))
                                    || (!(v0 == ((string)(a0)))))) {
                            this[this.tableSzrlisc.duvod_ucelColumn] = v0;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(36, 0)]
            public global::Telvovio.General.GString agenda_zadost_id {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlisc.agenda_zadost_idColumn], ((global::System.UInt16)(this.tableSzrlisc.agenda_zadost_idColumn.MaxLength)), true);
                }
                set {
                    object a0 = this[this.tableSzrlisc.agenda_zadost_idColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrlisc.agenda_zadost_idColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(string))
                                    || (!(v0 == ((string)(a0)))))) {
                            this[this.tableSzrlisc.agenda_zadost_idColumn] = v0;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(36, 0)]
            public global::Telvovio.General.GString iszr_zadost_id {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlisc.iszr_zadost_idColumn], ((global::System.UInt16)(this.tableSzrlisc.iszr_zadost_idColumn.MaxLength)), true);
                }
                set {
                    object a0 = this[this.tableSzrlisc.iszr_zadost_idColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrlisc.iszr_zadost_idColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(string))
                                    || (!(v0 == ((string)(a0)))))) {
                            this[this.tableSzrlisc.iszr_zadost_idColumn] = v0;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(36, 0)]
            public global::Telvovio.General.GString reg_zadost_id {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlisc.reg_zadost_idColumn], ((global::System.UInt16)(this.tableSzrlisc.reg_zadost_idColumn.MaxLength)), true);
                }
                set {
                    object a0 = this[this.tableSzrlisc.reg_zadost_idColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrlisc.reg_zadost_idColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(string))
                                    || (!(v0 == ((string)(a0)))))) {
                            this[this.tableSzrlisc.reg_zadost_idColumn] = v0;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime cas_odpovedi {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSzrlisc.cas_odpovediColumn]);
                }
                set {
                    object a0 = this[this.tableSzrlisc.cas_odpovediColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrlisc.cas_odpovediColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.DateTime v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(System.DateTime))
                                    || (!(v0 == ((System.DateTime)(a0)))))) {
                            this[this.tableSzrlisc.cas_odpovediColumn] = v0;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 nahradni_aifo {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSzrlisc.nahradni_aifoColumn]);
                }
                set {
                    object a0 = this[this.tableSzrlisc.nahradni_aifoColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrlisc.nahradni_aifoColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.Int16 v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(short))
                                    || (!(v0 == ((short)(a0)))))) {
                            this[this.tableSzrlisc.nahradni_aifoColumn] = v0;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public partial class SzrladcRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SzrladcDataTable tableSzrladc;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SzrladcRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSzrladc = ((SzrladcDataTable)(this.Table));
            }

            
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(24, 0)]
            public global::Telvovio.General.GString aifo {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrladc.aifoColumn], ((global::System.UInt16)(this.tableSzrladc.aifoColumn.MaxLength)), true);
                }
                set {
                    object a0 = this[this.tableSzrladc.aifoColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrladc.aifoColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(string))
                                    || (!(v0 == ((string)(a0)))))) {
                            this[this.tableSzrladc.aifoColumn] = v0;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stav_adc {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSzrladc.stav_adcColumn]);
                }
                set {
                    object a0 = this[this.tableSzrladc.stav_adcColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrladc.stav_adcColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.Int16 v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(short))
                                    || (!(v0 == ((short)(a0)))))) {
                            this[this.tableSzrladc.stav_adcColumn] = v0;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 por_cislo {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSzrladc.por_cisloColumn]);
                }
                set {
                    object a0 = this[this.tableSzrladc.por_cisloColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrladc.por_cisloColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.Int16 v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(short))
                                    || (!(v0 == ((short)(a0)))))) {
                            this[this.tableSzrladc.por_cisloColumn] = v0;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_adc {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSzrladc.typ_adcColumn]);
                }
                set {
                    object a0 = this[this.tableSzrladc.typ_adcColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrladc.typ_adcColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.Int16 v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(short))
                                    || (!(v0 == ((short)(a0)))))) {
                            this[this.tableSzrladc.typ_adcColumn] = v0;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString typ_adc_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrladc.typ_adc_txtColumn], ((global::System.UInt16)(this.tableSzrladc.typ_adc_txtColumn.MaxLength)), true);
                }
                set {
                    object a0 = this[this.tableSzrladc.typ_adc_txtColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrladc.typ_adc_txtColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(string))
                                    || (!(v0 == ((string)(a0)))))) {
                            this[this.tableSzrladc.typ_adc_txtColumn] = v0;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString typ_dor_adr {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrladc.typ_dor_adrColumn], ((global::System.UInt16)(this.tableSzrladc.typ_dor_adrColumn.MaxLength)), true);
                }
                set {
                    object a0 = this[this.tableSzrladc.typ_dor_adrColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrladc.typ_dor_adrColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(string))
                                    || (!(v0 == ((string)(a0)))))) {
                            this[this.tableSzrladc.typ_dor_adrColumn] = v0;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal idam {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tableSzrladc.idamColumn]);
                }
                set {
                    object a0 = this[this.tableSzrladc.idamColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrladc.idamColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.Decimal v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(decimal))
                                    || (!(v0 == ((decimal)(a0)))))) {
                            this[this.tableSzrladc.idamColumn] = v0;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 pcd {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSzrladc.pcdColumn]);
                }
                set {
                    object a0 = this[this.tableSzrladc.pcdColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrladc.pcdColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.Int32 v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(int))
                                    || (!(v0 == ((int)(a0)))))) {
                            this[this.tableSzrladc.pcdColumn] = v0;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 psc {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSzrladc.pscColumn]);
                }
                set {
                    object a0 = this[this.tableSzrladc.pscColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrladc.pscColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.Int32 v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(int))
                                    || (!(v0 == ((int)(a0)))))) {
                            this[this.tableSzrladc.pscColumn] = v0;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString ulice {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrladc.uliceColumn], ((global::System.UInt16)(this.tableSzrladc.uliceColumn.MaxLength)), true);
                }
                set {
                    object a0 = this[this.tableSzrladc.uliceColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrladc.uliceColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(string))
                                    || (!(v0 == ((string)(a0)))))) {
                            this[this.tableSzrladc.uliceColumn] = v0;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString cast_obce {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrladc.cast_obceColumn], ((global::System.UInt16)(this.tableSzrladc.cast_obceColumn.MaxLength)), true);
                }
                set {
                    object a0 = this[this.tableSzrladc.cast_obceColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrladc.cast_obceColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(string))
                                    || (!(v0 == ((string)(a0)))))) {
                            this[this.tableSzrladc.cast_obceColumn] = v0;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString mestska_cast {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrladc.mestska_castColumn], ((global::System.UInt16)(this.tableSzrladc.mestska_castColumn.MaxLength)), true);
                }
                set {
                    object a0 = this[this.tableSzrladc.mestska_castColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrladc.mestska_castColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(string))
                                    || (!(v0 == ((string)(a0)))))) {
                            this[this.tableSzrladc.mestska_castColumn] = v0;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString prazsky_obvod {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrladc.prazsky_obvodColumn], ((global::System.UInt16)(this.tableSzrladc.prazsky_obvodColumn.MaxLength)), true);
                }
                set {
                    object a0 = this[this.tableSzrladc.prazsky_obvodColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrladc.prazsky_obvodColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(string))
                                    || (!(v0 == ((string)(a0)))))) {
                            this[this.tableSzrladc.prazsky_obvodColumn] = v0;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 kod_obce {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSzrladc.kod_obceColumn]);
                }
                set {
                    object a0 = this[this.tableSzrladc.kod_obceColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrladc.kod_obceColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.Int32 v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(int))
                                    || (!(v0 == ((int)(a0)))))) {
                            this[this.tableSzrladc.kod_obceColumn] = v0;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString obec {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrladc.obecColumn], ((global::System.UInt16)(this.tableSzrladc.obecColumn.MaxLength)), true);
                }
                set {
                    object a0 = this[this.tableSzrladc.obecColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrladc.obecColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(string))
                                    || (!(v0 == ((string)(a0)))))) {
                            this[this.tableSzrladc.obecColumn] = v0;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 kod_okresu {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSzrladc.kod_okresuColumn]);
                }
                set {
                    object a0 = this[this.tableSzrladc.kod_okresuColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrladc.kod_okresuColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.Int32 v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(int))
                                    || (!(v0 == ((int)(a0)))))) {
                            this[this.tableSzrladc.kod_okresuColumn] = v0;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString okres {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrladc.okresColumn], ((global::System.UInt16)(this.tableSzrladc.okresColumn.MaxLength)), true);
                }
                set {
                    object a0 = this[this.tableSzrladc.okresColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrladc.okresColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(string))
                                    || (!(v0 == ((string)(a0)))))) {
                            this[this.tableSzrladc.okresColumn] = v0;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 cislo_domovni {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSzrladc.cislo_domovniColumn]);
                }
                set {
                    object a0 = this[this.tableSzrladc.cislo_domovniColumn];
                    
                    if ((value == null) || (value.IsNull)) {
                        if (!((a0 == global::System.DBNull.Value))) {
                            this[this.tableSzrladc.cislo_domovniColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.Int32 v0 = value.BaseValue;
                        if (((a0.GetType() != typeof(int))
                                    || (!(v0 == ((int)(a0)))))) {
                            this[this.tableSzrladc.cislo_domovniColumn] = v0;
                        }
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
