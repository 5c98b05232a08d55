#pragma warning disable 1591

namespace Telvovio.Wfl.Interface {
    
    
    public partial class SeznamDokumentuPar : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ZadostiRAKRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 s_sgn {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableZadostiRAK.s_sgnColumn]);
                }
                set {
                    object item = this[this.tableZadostiRAK.s_sgnColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableZadostiRAK.s_sgnColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((item.GetType() != typeof(short)) 
                                    || (newValue != ((short)(item))))) {
                            this[this.tableZadostiRAK.s_sgnColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GDateTime dat_pod {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableZadostiRAK.dat_podColumn]);
                }
                set {
                    object item = this[this.tableZadostiRAK.dat_podColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableZadostiRAK.dat_podColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if (((item.GetType() != typeof(System.DateTime)) 
                                    || (newValue != ((System.DateTime)(item))))) {
                            this[this.tableZadostiRAK.dat_podColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableZadostiRAK.dat_zmenaColumn]);
                }
                set {
                    object item = this[this.tableZadostiRAK.dat_zmenaColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableZadostiRAK.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if (((item.GetType() != typeof(System.DateTime)) 
                                    || (newValue != ((System.DateTime)(item))))) {
                            this[this.tableZadostiRAK.dat_zmenaColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(5, 0)]
            public Telvovio.General.GString typ_soub {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZadostiRAK.typ_soubColumn], (ushort)(this.tableZadostiRAK.typ_soubColumn.MaxLength), true);
                }
                set {
                    object item = this[this.tableZadostiRAK.typ_soubColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableZadostiRAK.typ_soubColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((item.GetType() != typeof(string)) 
                                    || (newValue != ((string)(item))))) {
                            this[this.tableZadostiRAK.typ_soubColumn] = newValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GBoolean sel_row {
                get {
                    return Telvovio.General.GBoolean.Parse(this[this.tableZadostiRAK.sel_rowColumn]);
                }
                set {
                    object item = this[this.tableZadostiRAK.sel_rowColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableZadostiRAK.sel_rowColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        bool newValue = value.BaseValue;
                        if (((item.GetType() != typeof(bool)) 
                                    || (newValue != ((bool)(item))))) {
                            this[this.tableZadostiRAK.sel_rowColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 stat_code {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableZadostiRAK.stat_codeColumn]);
                }
                set {
                    object item = this[this.tableZadostiRAK.stat_codeColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableZadostiRAK.stat_codeColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((item.GetType() != typeof(short)) 
                                    || (newValue != ((short)(item))))) {
                            this[this.tableZadostiRAK.stat_codeColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString stat_text {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZadostiRAK.stat_textColumn], (ushort)(this.tableZadostiRAK.stat_textColumn.MaxLength), true);
                }
                set {
                    object item = this[this.tableZadostiRAK.stat_textColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableZadostiRAK.stat_textColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((item.GetType() != typeof(string)) 
                                    || (newValue != ((string)(item))))) {
                            this[this.tableZadostiRAK.stat_textColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString titulek {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZadostiRAK.titulekColumn], (ushort)(this.tableZadostiRAK.titulekColumn.MaxLength), true);
                }
                set {
                    object item = this[this.tableZadostiRAK.titulekColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableZadostiRAK.titulekColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((item.GetType() != typeof(string)) 
                                    || (newValue != ((string)(item))))) {
                            this[this.tableZadostiRAK.titulekColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString popis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZadostiRAK.popisColumn], (ushort)(this.tableZadostiRAK.popisColumn.MaxLength), true);
                }
                set {
                    object item = this[this.tableZadostiRAK.popisColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableZadostiRAK.popisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((item.GetType() != typeof(string)) 
                                    || (newValue != ((string)(item))))) {
                            this[this.tableZadostiRAK.popisColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString soubor {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZadostiRAK.souborColumn], (ushort)(this.tableZadostiRAK.souborColumn.MaxLength), true);
                }
                set {
                    object item = this[this.tableZadostiRAK.souborColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableZadostiRAK.souborColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((item.GetType() != typeof(string)) 
                                    || (newValue != ((string)(item))))) {
                            this[this.tableZadostiRAK.souborColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_su_akt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZadostiRAK.ixs_su_aktColumn], (ushort)(this.tableZadostiRAK.ixs_su_aktColumn.MaxLength), true);
                }
                set {
                    object item = this[this.tableZadostiRAK.ixs_su_aktColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableZadostiRAK.ixs_su_aktColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((item.GetType() != typeof(string)) 
                                    || (newValue != ((string)(item))))) {
                            this[this.tableZadostiRAK.ixs_su_aktColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(25, 0)]
            public Telvovio.General.GString su_nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZadostiRAK.su_nazevColumn], (ushort)(this.tableZadostiRAK.su_nazevColumn.MaxLength), true);
                }
                set {
                    object item = this[this.tableZadostiRAK.su_nazevColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableZadostiRAK.su_nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((item.GetType() != typeof(string)) 
                                    || (newValue != ((string)(item))))) {
                            this[this.tableZadostiRAK.su_nazevColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString soubor_pri {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZadostiRAK.soubor_priColumn], (ushort)(this.tableZadostiRAK.soubor_priColumn.MaxLength), true);
                }
                set {
                    object item = this[this.tableZadostiRAK.soubor_priColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableZadostiRAK.soubor_priColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((item.GetType() != typeof(string)) 
                                    || (newValue != ((string)(item))))) {
                            this[this.tableZadostiRAK.soubor_priColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(25, 0)]
            public Telvovio.General.GString kov_typ_soub {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZadostiRAK.kov_typ_soubColumn], (ushort)(this.tableZadostiRAK.kov_typ_soubColumn.MaxLength), true);
                }
                set {
                    object item = this[this.tableZadostiRAK.kov_typ_soubColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableZadostiRAK.kov_typ_soubColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((item.GetType() != typeof(string)) 
                                    || (newValue != ((string)(item))))) {
                            this[this.tableZadostiRAK.kov_typ_soubColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt32 ser_cislo {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableZadostiRAK.ser_cisloColumn]);
                }
                set {
                    object item = this[this.tableZadostiRAK.ser_cisloColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableZadostiRAK.ser_cisloColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (((item.GetType() != typeof(int)) 
                                    || (newValue != ((int)(item))))) {
                            this[this.tableZadostiRAK.ser_cisloColumn] = newValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class ZmenaDatFormRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private ZmenaDatFormDataTable tableZmenaDatForm;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal ZmenaDatFormRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableZmenaDatForm = ((ZmenaDatFormDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZmenaDatForm.ixpColumn], (ushort)(this.tableZmenaDatForm.ixpColumn.MaxLength), true);
                }
                set {
                    object item = this[this.tableZmenaDatForm.ixpColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableZmenaDatForm.ixpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((item.GetType() != typeof(string)) 
                                    || (newValue != ((string)(item))))) {
                            this[this.tableZmenaDatForm.ixpColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixb {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZmenaDatForm.ixbColumn], (ushort)(this.tableZmenaDatForm.ixbColumn.MaxLength), true);
                }
                set {
                    object item = this[this.tableZmenaDatForm.ixbColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableZmenaDatForm.ixbColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((item.GetType() != typeof(string)) 
                                    || (newValue != ((string)(item))))) {
                            this[this.tableZmenaDatForm.ixbColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_ulo {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZmenaDatForm.ixs_uloColumn], (ushort)(this.tableZmenaDatForm.ixs_uloColumn.MaxLength), true);
                }
                set {
                    object item = this[this.tableZmenaDatForm.ixs_uloColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableZmenaDatForm.ixs_uloColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((item.GetType() != typeof(string)) 
                                    || (newValue != ((string)(item))))) {
                            this[this.tableZmenaDatForm.ixs_uloColumn] = newValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(100, 0)]
            public Telvovio.General.GString vec {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZmenaDatForm.vecColumn], (ushort)(this.tableZmenaDatForm.vecColumn.MaxLength), true);
                }
                set {
                    object item = this[this.tableZmenaDatForm.vecColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableZmenaDatForm.vecColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((item.GetType() != typeof(string)) 
                                    || (newValue != ((string)(item))))) {
                            this[this.tableZmenaDatForm.vecColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 s_ele {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableZmenaDatForm.s_eleColumn]);
                }
                set {
                    object item = this[this.tableZmenaDatForm.s_eleColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableZmenaDatForm.s_eleColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((item.GetType() != typeof(short)) 
                                    || (newValue != ((short)(item))))) {
                            this[this.tableZmenaDatForm.s_eleColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 s_sgn {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableZmenaDatForm.s_sgnColumn]);
                }
                set {
                    object item = this[this.tableZmenaDatForm.s_sgnColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableZmenaDatForm.s_sgnColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((item.GetType() != typeof(short)) 
                                    || (newValue != ((short)(item))))) {
                            this[this.tableZmenaDatForm.s_sgnColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 typ_elp {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableZmenaDatForm.typ_elpColumn]);
                }
                set {
                    object item = this[this.tableZmenaDatForm.typ_elpColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableZmenaDatForm.typ_elpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((item.GetType() != typeof(short)) 
                                    || (newValue != ((short)(item))))) {
                            this[this.tableZmenaDatForm.typ_elpColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt32 por_cis_pri {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableZmenaDatForm.por_cis_priColumn]);
                }
                set {
                    object item = this[this.tableZmenaDatForm.por_cis_priColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableZmenaDatForm.por_cis_priColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (((item.GetType() != typeof(int)) 
                                    || (newValue != ((int)(item))))) {
                            this[this.tableZmenaDatForm.por_cis_priColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(5, 0)]
            public Telvovio.General.GString typ_soub {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZmenaDatForm.typ_soubColumn], (ushort)(this.tableZmenaDatForm.typ_soubColumn.MaxLength), true);
                }
                set {
                    object item = this[this.tableZmenaDatForm.typ_soubColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableZmenaDatForm.typ_soubColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((item.GetType() != typeof(string)) 
                                    || (newValue != ((string)(item))))) {
                            this[this.tableZmenaDatForm.typ_soubColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString titulek {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZmenaDatForm.titulekColumn], (ushort)(this.tableZmenaDatForm.titulekColumn.MaxLength), true);
                }
                set {
                    object item = this[this.tableZmenaDatForm.titulekColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableZmenaDatForm.titulekColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((item.GetType() != typeof(string)) 
                                    || (newValue != ((string)(item))))) {
                            this[this.tableZmenaDatForm.titulekColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString popis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZmenaDatForm.popisColumn], (ushort)(this.tableZmenaDatForm.popisColumn.MaxLength), true);
                }
                set {
                    object item = this[this.tableZmenaDatForm.popisColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableZmenaDatForm.popisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((item.GetType() != typeof(string)) 
                                    || (newValue != ((string)(item))))) {
                            this[this.tableZmenaDatForm.popisColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString soubor {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZmenaDatForm.souborColumn], (ushort)(this.tableZmenaDatForm.souborColumn.MaxLength), true);
                }
                set {
                    object item = this[this.tableZmenaDatForm.souborColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableZmenaDatForm.souborColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((item.GetType() != typeof(string)) 
                                    || (newValue != ((string)(item))))) {
                            this[this.tableZmenaDatForm.souborColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString soubor_pri {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZmenaDatForm.soubor_priColumn], (ushort)(this.tableZmenaDatForm.soubor_priColumn.MaxLength), true);
                }
                set {
                    object item = this[this.tableZmenaDatForm.soubor_priColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableZmenaDatForm.soubor_priColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((item.GetType() != typeof(string)) 
                                    || (newValue != ((string)(item))))) {
                            this[this.tableZmenaDatForm.soubor_priColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt32 listindex {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableZmenaDatForm.listindexColumn]);
                }
                set {
                    object item = this[this.tableZmenaDatForm.listindexColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableZmenaDatForm.listindexColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (((item.GetType() != typeof(int)) 
                                    || (newValue != ((int)(item))))) {
                            this[this.tableZmenaDatForm.listindexColumn] = newValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public partial class OvereniPo24hRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private OvereniPo24hDataTable tableOvereniPo24h;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal OvereniPo24hRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableOvereniPo24h = ((OvereniPo24hDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_ulo_orig {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOvereniPo24h.ixs_ulo_origColumn], (ushort)(this.tableOvereniPo24h.ixs_ulo_origColumn.MaxLength), true);
                }
                set {
                    object item = this[this.tableOvereniPo24h.ixs_ulo_origColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableOvereniPo24h.ixs_ulo_origColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((item.GetType() != typeof(string)) 
                                    || (newValue != ((string)(item))))) {
                            this[this.tableOvereniPo24h.ixs_ulo_origColumn] = newValue;
                        }
                    }
                }
            }            
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixb {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOvereniPo24h.ixbColumn], (ushort)(this.tableOvereniPo24h.ixbColumn.MaxLength), true);
                }
                set {
                    object item = this[this.tableOvereniPo24h.ixbColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableOvereniPo24h.ixbColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((item.GetType() != typeof(string)) 
                                    || (newValue != ((string)(item))))) {
                            this[this.tableOvereniPo24h.ixbColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOvereniPo24h.ixpColumn], (ushort)(this.tableOvereniPo24h.ixpColumn.MaxLength), true);
                }
                set {
                    object item = this[this.tableOvereniPo24h.ixpColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableOvereniPo24h.ixpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((item.GetType() != typeof(string)) 
                                    || (newValue != ((string)(item))))) {
                            this[this.tableOvereniPo24h.ixpColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableOvereniPo24h.dat_zmenaColumn]);
                }
                set {
                    object item = this[this.tableOvereniPo24h.dat_zmenaColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableOvereniPo24h.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if (((item.GetType() != typeof(System.DateTime)) 
                                    || (newValue != ((System.DateTime)(item))))) {
                            this[this.tableOvereniPo24h.dat_zmenaColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt32 por_cislo_hver {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableOvereniPo24h.por_cislo_hverColumn]);
                }
                set {
                    object item = this[this.tableOvereniPo24h.por_cislo_hverColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((item != global::System.DBNull.Value)) {
                            this[this.tableOvereniPo24h.por_cislo_hverColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (((item.GetType() != typeof(int)) 
                                    || (newValue != ((int)(item))))) {
                            this[this.tableOvereniPo24h.por_cislo_hverColumn] = newValue;
                        }
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
