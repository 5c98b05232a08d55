namespace Telvovio.Wfl.Interface {
    
    
    public partial class SeznamDokumentuPar : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        public partial class SeznamParRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 ser_cislo {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamPar.ser_cisloColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamPar.ser_cisloColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamPar.ser_cisloColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(int)) 
                                    || (newValue != ((int)(oldValue))))) {
                            this[this.tableSeznamPar.ser_cisloColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 sgn_count {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamPar.sgn_countColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamPar.sgn_countColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamPar.sgn_countColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(int)) 
                                    || (newValue != ((int)(oldValue))))) {
                            this[this.tableSeznamPar.sgn_countColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 ts_count {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamPar.ts_countColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamPar.ts_countColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamPar.ts_countColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(int)) 
                                    || (newValue != ((int)(oldValue))))) {
                            this[this.tableSeznamPar.ts_countColumn] = newValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class SeznamParExpRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamParExpDataTable tableSeznamParExp;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamParExpRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznamParExp = ((SeznamParExpDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixp {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamParExp.ixpColumn], ((ushort)(this.tableSeznamParExp.ixpColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamParExp.ixpColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamParExp.ixpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamParExp.ixpColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixb {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamParExp.ixbColumn], ((ushort)(this.tableSeznamParExp.ixbColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamParExp.ixbColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamParExp.ixbColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamParExp.ixbColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_ulo {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamParExp.ixs_uloColumn], ((ushort)(this.tableSeznamParExp.ixs_uloColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamParExp.ixs_uloColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamParExp.ixs_uloColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamParExp.ixs_uloColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString cj {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamParExp.cjColumn], ((ushort)(this.tableSeznamParExp.cjColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamParExp.cjColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamParExp.cjColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamParExp.cjColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString vec {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamParExp.vecColumn], ((ushort)(this.tableSeznamParExp.vecColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamParExp.vecColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamParExp.vecColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamParExp.vecColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_elp {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamParExp.typ_elpColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamParExp.typ_elpColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamParExp.typ_elpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableSeznamParExp.typ_elpColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_sgn {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamParExp.s_sgnColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamParExp.s_sgnColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamParExp.s_sgnColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableSeznamParExp.s_sgnColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_pod {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamParExp.dat_podColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamParExp.dat_podColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamParExp.dat_podColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(System.DateTime)) 
                                    || (newValue != ((System.DateTime)(oldValue))))) {
                            this[this.tableSeznamParExp.dat_podColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamParExp.dat_zmenaColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamParExp.dat_zmenaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamParExp.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(System.DateTime)) 
                                    || (newValue != ((System.DateTime)(oldValue))))) {
                            this[this.tableSeznamParExp.dat_zmenaColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(5, 0)]
            public global::Telvovio.General.GString typ_soub {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamParExp.typ_soubColumn], ((ushort)(this.tableSeznamParExp.typ_soubColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamParExp.typ_soubColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamParExp.typ_soubColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamParExp.typ_soubColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GBoolean sel_konv {
                get {
                    return global::Telvovio.General.GBoolean.Parse(this[this.tableSeznamParExp.sel_konvColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamParExp.sel_konvColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamParExp.sel_konvColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        bool newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(bool)) 
                                    || (newValue != ((bool)(oldValue))))) {
                            this[this.tableSeznamParExp.sel_konvColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GBoolean sel_sgn {
                get {
                    return global::Telvovio.General.GBoolean.Parse(this[this.tableSeznamParExp.sel_sgnColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamParExp.sel_sgnColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamParExp.sel_sgnColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        bool newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(bool)) 
                                    || (newValue != ((bool)(oldValue))))) {
                            this[this.tableSeznamParExp.sel_sgnColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GBoolean sel_cas {
                get {
                    return global::Telvovio.General.GBoolean.Parse(this[this.tableSeznamParExp.sel_casColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamParExp.sel_casColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamParExp.sel_casColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        bool newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(bool)) 
                                    || (newValue != ((bool)(oldValue))))) {
                            this[this.tableSeznamParExp.sel_casColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(20, 0)]
            public global::Telvovio.General.GString typ_dokumentu {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamParExp.typ_dokumentuColumn], ((ushort)(this.tableSeznamParExp.typ_dokumentuColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamParExp.typ_dokumentuColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamParExp.typ_dokumentuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamParExp.typ_dokumentuColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GBoolean sel_row {
                get {
                    return global::Telvovio.General.GBoolean.Parse(this[this.tableSeznamParExp.sel_rowColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamParExp.sel_rowColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamParExp.sel_rowColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        bool newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(bool)) 
                                    || (newValue != ((bool)(oldValue))))) {
                            this[this.tableSeznamParExp.sel_rowColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stat_code {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamParExp.stat_codeColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamParExp.stat_codeColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamParExp.stat_codeColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableSeznamParExp.stat_codeColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString stat_text {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamParExp.stat_textColumn], ((ushort)(this.tableSeznamParExp.stat_textColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamParExp.stat_textColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamParExp.stat_textColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamParExp.stat_textColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString titulek {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamParExp.titulekColumn], ((ushort)(this.tableSeznamParExp.titulekColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamParExp.titulekColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamParExp.titulekColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamParExp.titulekColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString popis {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamParExp.popisColumn], ((ushort)(this.tableSeznamParExp.popisColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamParExp.popisColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamParExp.popisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamParExp.popisColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString soubor {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamParExp.souborColumn], ((ushort)(this.tableSeznamParExp.souborColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamParExp.souborColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamParExp.souborColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamParExp.souborColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_su_akt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamParExp.ixs_su_aktColumn], ((ushort)(this.tableSeznamParExp.ixs_su_aktColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamParExp.ixs_su_aktColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamParExp.ixs_su_aktColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamParExp.ixs_su_aktColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(25, 0)]
            public global::Telvovio.General.GString su_nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamParExp.su_nazevColumn], ((ushort)(this.tableSeznamParExp.su_nazevColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamParExp.su_nazevColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamParExp.su_nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamParExp.su_nazevColumn] = newValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString soubor_pri {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamParExp.soubor_priColumn], ((ushort)(this.tableSeznamParExp.soubor_priColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamParExp.soubor_priColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamParExp.soubor_priColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamParExp.soubor_priColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(25, 0)]
            public global::Telvovio.General.GString kov_typ_soub {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamParExp.kov_typ_soubColumn], ((ushort)(this.tableSeznamParExp.kov_typ_soubColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamParExp.kov_typ_soubColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamParExp.kov_typ_soubColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamParExp.kov_typ_soubColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime min_exp_date {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamParExp.min_exp_dateColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamParExp.min_exp_dateColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamParExp.min_exp_dateColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(System.DateTime)) 
                                    || (newValue != ((System.DateTime)(oldValue))))) {
                            this[this.tableSeznamParExp.min_exp_dateColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 days_to_exp {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamParExp.days_to_expColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamParExp.days_to_expColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamParExp.days_to_expColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(int)) 
                                    || (newValue != ((int)(oldValue))))) {
                            this[this.tableSeznamParExp.days_to_expColumn] = newValue;
                        }
                    }
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public partial class CertifikatyRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private CertifikatyDataTable tableCertifikaty;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CertifikatyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCertifikaty = ((CertifikatyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixb {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableCertifikaty.ixbColumn], ((ushort)(this.tableCertifikaty.ixbColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableCertifikaty.ixbColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableCertifikaty.ixbColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableCertifikaty.ixbColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_ulo {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableCertifikaty.ixs_uloColumn], ((ushort)(this.tableCertifikaty.ixs_uloColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableCertifikaty.ixs_uloColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableCertifikaty.ixs_uloColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableCertifikaty.ixs_uloColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_cer {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableCertifikaty.ixs_cerColumn], ((ushort)(this.tableCertifikaty.ixs_cerColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableCertifikaty.ixs_cerColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableCertifikaty.ixs_cerColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableCertifikaty.ixs_cerColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString jmeno {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableCertifikaty.jmenoColumn], ((ushort)(this.tableCertifikaty.jmenoColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableCertifikaty.jmenoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableCertifikaty.jmenoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableCertifikaty.jmenoColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_od {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableCertifikaty.dat_odColumn]);
                }
                set {
                    object oldValue = this[this.tableCertifikaty.dat_odColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableCertifikaty.dat_odColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(System.DateTime)) 
                                    || (newValue != ((System.DateTime)(oldValue))))) {
                            this[this.tableCertifikaty.dat_odColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_do {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableCertifikaty.dat_doColumn]);
                }
                set {
                    object oldValue = this[this.tableCertifikaty.dat_doColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableCertifikaty.dat_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(System.DateTime)) 
                                    || (newValue != ((System.DateTime)(oldValue))))) {
                            this[this.tableCertifikaty.dat_doColumn] = newValue;
                        }
                    }
                }
            }
        }
    }
}
#pragma warning restore 1591
