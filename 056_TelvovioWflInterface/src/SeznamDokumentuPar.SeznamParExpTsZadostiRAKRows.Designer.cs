namespace Telvovio.Wfl.Interface {
    using System;
    using System.Data;
    using Telvovio.General;
    using System.Diagnostics;
    using Telvovio.General.GeneratedBy;
    using System.CodeDom.Compiler;

    public partial class SeznamDokumentuPar : GDataSet, GDataSetGenerator478 {
        public partial class SeznamParExpTsRow : GDataRow, GDataSetGenerator478 {
            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public GString ixs_ulo { // ixs_ulo
                get {
                    return GString.Parse((this[this.tableSeznamParExpTs.ixs_uloColumn]), (ushort)(this.tableSeznamParExpTs.ixs_uloColumn.MaxLength), true);
                }
                set {
                    object rowColumnValue = (this[this.tableSeznamParExpTs.ixs_uloColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableSeznamParExpTs.ixs_uloColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(rowColumnValue))))) {
                            this[this.tableSeznamParExpTs.ixs_uloColumn] = newValue;
                        }
                    }
                }
            }
            [DebuggerNonUserCode()]
            [GLengthAttribute(50, 0)]
            public GString cj { // cj
                get {
                    return GString.Parse((this[this.tableSeznamParExpTs.cjColumn]), (ushort)(this.tableSeznamParExpTs.cjColumn.MaxLength), true);
                }
                set {
                    object rowColumnValue = (this[this.tableSeznamParExpTs.cjColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableSeznamParExpTs.cjColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(rowColumnValue))))) {
                            this[this.tableSeznamParExpTs.cjColumn] = newValue;
                        }
                    }
                }
            }
            [DebuggerNonUserCode()]
            [GLengthAttribute(100, 0)]
            public GString vec { // vec
                get {
                    return GString.Parse((this[this.tableSeznamParExpTs.vecColumn]), (ushort)(this.tableSeznamParExpTs.vecColumn.MaxLength), true);
                }
                set {
                    object rowColumnValue = (this[this.tableSeznamParExpTs.vecColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableSeznamParExpTs.vecColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(rowColumnValue))))) {
                            this[this.tableSeznamParExpTs.vecColumn] = newValue;
                        }
                    }
                }
            }
            [DebuggerNonUserCode()]
            public GInt16 typ_elp { // typ_elp
                get {
                    return GInt16.Parse((this[this.tableSeznamParExpTs.typ_elpColumn]));
                }
                set {
                    object rowColumnValue = (this[this.tableSeznamParExpTs.typ_elpColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableSeznamParExpTs.typ_elpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        Int16 newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(Int16)) 
                                    || (newValue != ((Int16)(rowColumnValue))))) {
                            this[this.tableSeznamParExpTs.typ_elpColumn] = newValue;
                        }
                    }
                }
            }
            [DebuggerNonUserCode()]
            public GInt16 s_sgn { // s_sgn
                get {
                    return GInt16.Parse((this[this.tableSeznamParExpTs.s_sgnColumn]));
                }
                set {
                    object rowColumnValue = (this[this.tableSeznamParExpTs.s_sgnColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableSeznamParExpTs.s_sgnColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        Int16 newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(Int16)) 
                                    || (newValue != ((Int16)(rowColumnValue))))) {
                            this[this.tableSeznamParExpTs.s_sgnColumn] = newValue;
                        }
                    }
                }
            }
            [DebuggerNonUserCode()]
            public GDateTime dat_pod { // dat_pod
                get {
                    return GDateTime.Parse((this[this.tableSeznamParExpTs.dat_podColumn]));
                }
                set {
                    object rowColumnValue = (this[this.tableSeznamParExpTs.dat_podColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableSeznamParExpTs.dat_podColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(System.DateTime)) 
                                    || (newValue != ((System.DateTime)(rowColumnValue))))) {
                            this[this.tableSeznamParExpTs.dat_podColumn] = newValue;
                        }
                    }
                }
            }
            [DebuggerNonUserCode()]
            public GDateTime dat_zmena { // dat_zmena
                get {
                    return GDateTime.Parse((this[this.tableSeznamParExpTs.dat_zmenaColumn]));
                }
                set {
                    object rowColumnValue = (this[this.tableSeznamParExpTs.dat_zmenaColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableSeznamParExpTs.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(System.DateTime)) 
                                    || (newValue != ((System.DateTime)(rowColumnValue))))) {
                            this[this.tableSeznamParExpTs.dat_zmenaColumn] = newValue;
                        }
                    }
                }
            }
            [DebuggerNonUserCode()]
            public GString jmeno { // jmeno
                get {
                    return GString.Parse((this[this.tableSeznamParExpTs.jmenoColumn]), (ushort)(this.tableSeznamParExpTs.jmenoColumn.MaxLength), true);
                }
                set {
                    object rowColumnValue = (this[this.tableSeznamParExpTs.jmenoColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableSeznamParExpTs.jmenoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(rowColumnValue))))) {
                            this[this.tableSeznamParExpTs.jmenoColumn] = newValue;
                        }
                    }
                }
            }
            [DebuggerNonUserCode()]
            public GDateTime dat_do { // dat_do
                get {
                    return GDateTime.Parse((this[this.tableSeznamParExpTs.dat_doColumn]));
                }
                set {
                    object rowColumnValue = (this[this.tableSeznamParExpTs.dat_doColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableSeznamParExpTs.dat_doColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(System.DateTime)) 
                                    || (newValue != ((System.DateTime)(rowColumnValue))))) {
                            this[this.tableSeznamParExpTs.dat_doColumn] = newValue;
                        }
                    }
                }
            }
            [DebuggerNonUserCode()]
            [GLengthAttribute(5, 0)]
            public GString typ_soub { // typ_soub
                get {
                    return GString.Parse((this[this.tableSeznamParExpTs.typ_soubColumn]), (ushort)(this.tableSeznamParExpTs.typ_soubColumn.MaxLength), true);
                }
                set {
                    object rowColumnValue = (this[this.tableSeznamParExpTs.typ_soubColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableSeznamParExpTs.typ_soubColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(rowColumnValue))))) {
                            this[this.tableSeznamParExpTs.typ_soubColumn] = newValue;
                        }
                    }
                }
            }
            [DebuggerNonUserCode()]
            public GBoolean sel_konv { // sel_konv
                get {
                    return GBoolean.Parse((this[this.tableSeznamParExpTs.sel_konvColumn]));
                }
                set {
                    object rowColumnValue = (this[this.tableSeznamParExpTs.sel_konvColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableSeznamParExpTs.sel_konvColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        bool newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(bool)) 
                                    || (newValue != ((bool)(rowColumnValue))))) {
                            this[this.tableSeznamParExpTs.sel_konvColumn] = newValue;
                        }
                    }
                }
            }
            [DebuggerNonUserCode()]
            public GBoolean sel_sgn { // sel_sgn
                get {
                    return GBoolean.Parse((this[this.tableSeznamParExpTs.sel_sgnColumn]));
                }
                set {
                    object rowColumnValue = (this[this.tableSeznamParExpTs.sel_sgnColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableSeznamParExpTs.sel_sgnColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        bool newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(bool)) 
                                    || (newValue != ((bool)(rowColumnValue))))) {
                            this[this.tableSeznamParExpTs.sel_sgnColumn] = newValue;
                        }
                    }
                }
            }
            [DebuggerNonUserCode()]
            public GBoolean sel_cas { // sel_cas
                get {
                    return GBoolean.Parse((this[this.tableSeznamParExpTs.sel_casColumn]));
                }
                set {
                    object rowColumnValue = (this[this.tableSeznamParExpTs.sel_casColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableSeznamParExpTs.sel_casColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        bool newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(bool)) 
                                    || (newValue != ((bool)(rowColumnValue))))) {
                            this[this.tableSeznamParExpTs.sel_casColumn] = newValue;
                        }
                    }
                }
            }
            [DebuggerNonUserCode()]
            [GLengthAttribute(20, 0)]
            public GString typ_dokumentu { // typ_dokumentu
                get {
                    return GString.Parse((this[this.tableSeznamParExpTs.typ_dokumentuColumn]), (ushort)(this.tableSeznamParExpTs.typ_dokumentuColumn.MaxLength), true);
                }
                set {
                    object rowColumnValue = (this[this.tableSeznamParExpTs.typ_dokumentuColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableSeznamParExpTs.typ_dokumentuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(rowColumnValue))))) {
                            this[this.tableSeznamParExpTs.typ_dokumentuColumn] = newValue;
                        }
                    }
                }
            }
            [DebuggerNonUserCode()]
            public GBoolean sel_row { // sel_row
                get {
                    return GBoolean.Parse((this[this.tableSeznamParExpTs.sel_rowColumn]));
                }
                set {
                    object rowColumnValue = (this[this.tableSeznamParExpTs.sel_rowColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableSeznamParExpTs.sel_rowColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        bool newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(bool)) 
                                    || (newValue != ((bool)(rowColumnValue))))) {
                            this[this.tableSeznamParExpTs.sel_rowColumn] = newValue;
                        }
                    }
                }
            }
            [DebuggerNonUserCode()]
            public GInt16 stat_code { // stat_code
                get {
                    return GInt16.Parse((this[this.tableSeznamParExpTs.stat_codeColumn]));
                }
                set {
                    object rowColumnValue = (this[this.tableSeznamParExpTs.stat_codeColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableSeznamParExpTs.stat_codeColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        Int16 newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(Int16)) 
                                    || (newValue != ((Int16)(rowColumnValue))))) {
                            this[this.tableSeznamParExpTs.stat_codeColumn] = newValue;
                        }
                    }
                }
            }
            [DebuggerNonUserCode()]
            public GString stat_text { // stat_text
                get {
                    return GString.Parse((this[this.tableSeznamParExpTs.stat_textColumn]), (ushort)(this.tableSeznamParExpTs.stat_textColumn.MaxLength), true);
                }
                set {
                    object rowColumnValue = (this[this.tableSeznamParExpTs.stat_textColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableSeznamParExpTs.stat_textColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(rowColumnValue))))) {
                            this[this.tableSeznamParExpTs.stat_textColumn] = newValue;
                        }
                    }
                }
            }
            [DebuggerNonUserCode()]
            [GLengthAttribute(50, 0)]
            public GString titulek { // titulek
                get {
                    return GString.Parse((this[this.tableSeznamParExpTs.titulekColumn]), (ushort)(this.tableSeznamParExpTs.titulekColumn.MaxLength), true);
                }
                set {
                    object rowColumnValue = (this[this.tableSeznamParExpTs.titulekColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableSeznamParExpTs.titulekColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(rowColumnValue))))) {
                            this[this.tableSeznamParExpTs.titulekColumn] = newValue;
                        }
                    }
                }
            }
            [DebuggerNonUserCode()]
            [GLengthAttribute(254, 0)]
            public GString popis { // popis
                get {
                    return GString.Parse((this[this.tableSeznamParExpTs.popisColumn]), (ushort)(this.tableSeznamParExpTs.popisColumn.MaxLength), true);
                }
                set {
                    object rowColumnValue = (this[this.tableSeznamParExpTs.popisColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableSeznamParExpTs.popisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(rowColumnValue))))) {
                            this[this.tableSeznamParExpTs.popisColumn] = newValue;
                        }
                    }
                }
            }
            [DebuggerNonUserCode()]
            [GLengthAttribute(254, 0)]
            public GString soubor { // soubor
                get {
                    return GString.Parse((this[this.tableSeznamParExpTs.souborColumn]), (ushort)(this.tableSeznamParExpTs.souborColumn.MaxLength), true);
                }
                set {
                    object rowColumnValue = (this[this.tableSeznamParExpTs.souborColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableSeznamParExpTs.souborColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(rowColumnValue))))) {
                            this[this.tableSeznamParExpTs.souborColumn] = newValue;
                        }
                    }
                }
            }
            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public GString ixs_su_akt { // ixs_su_akt
                get {
                    return GString.Parse((this[this.tableSeznamParExpTs.ixs_su_aktColumn]), (ushort)(this.tableSeznamParExpTs.ixs_su_aktColumn.MaxLength), true);
                }
                set {
                    object rowColumnValue = (this[this.tableSeznamParExpTs.ixs_su_aktColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableSeznamParExpTs.ixs_su_aktColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(rowColumnValue))))) {
                            this[this.tableSeznamParExpTs.ixs_su_aktColumn] = newValue;
                        }
                    }
                }
            }
            [DebuggerNonUserCode()]
            [GLengthAttribute(25, 0)]
            public GString su_nazev { // su_nazev
                get {
                    return GString.Parse((this[this.tableSeznamParExpTs.su_nazevColumn]), (ushort)(this.tableSeznamParExpTs.su_nazevColumn.MaxLength), true);
                }
                set {
                    object rowColumnValue = (this[this.tableSeznamParExpTs.su_nazevColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableSeznamParExpTs.su_nazevColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(rowColumnValue))))) {
                            this[this.tableSeznamParExpTs.su_nazevColumn] = newValue;
                        }
                    }
                }
            }
            [DebuggerNonUserCode()]
            [GLengthAttribute(50, 0)]
            public GString soubor_pri { // soubor_pri
                get {
                    return GString.Parse((this[this.tableSeznamParExpTs.soubor_priColumn]), (ushort)(this.tableSeznamParExpTs.soubor_priColumn.MaxLength), true);
                }
                set {
                    object rowColumnValue = (this[this.tableSeznamParExpTs.soubor_priColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableSeznamParExpTs.soubor_priColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(rowColumnValue))))) {
                            this[this.tableSeznamParExpTs.soubor_priColumn] = newValue;
                        }
                    }
                }
            }
            [DebuggerNonUserCode()]
            [GLengthAttribute(25, 0)]
            public GString kov_typ_soub { // kov_typ_soub
                get {
                    return GString.Parse((this[this.tableSeznamParExpTs.kov_typ_soubColumn]), (ushort)(this.tableSeznamParExpTs.kov_typ_soubColumn.MaxLength), true);
                }
                set {
                    object rowColumnValue = (this[this.tableSeznamParExpTs.kov_typ_soubColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableSeznamParExpTs.kov_typ_soubColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(rowColumnValue))))) {
                            this[this.tableSeznamParExpTs.kov_typ_soubColumn] = newValue;
                        }
                    }
                }
            }
            [DebuggerNonUserCode()]
            public GDateTime min_exp_date { // min_exp_date
                get {
                    return GDateTime.Parse((this[this.tableSeznamParExpTs.min_exp_dateColumn]));
                }
                set {
                    object rowColumnValue = (this[this.tableSeznamParExpTs.min_exp_dateColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableSeznamParExpTs.min_exp_dateColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(System.DateTime)) 
                                    || (newValue != ((System.DateTime)(rowColumnValue))))) {
                            this[this.tableSeznamParExpTs.min_exp_dateColumn] = newValue;
                        }
                    }
                }
            }
            [DebuggerNonUserCode()]
            public GInt32 days_to_exp { // days_to_exp
                get {
                    return GInt32.Parse((this[this.tableSeznamParExpTs.days_to_expColumn]));
                }
                set {
                    object rowColumnValue = (this[this.tableSeznamParExpTs.days_to_expColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableSeznamParExpTs.days_to_expColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(int)) 
                                    || (newValue != ((int)(rowColumnValue))))) {
                            this[this.tableSeznamParExpTs.days_to_expColumn] = newValue;
                        }
                    }
                }
            }
        }

        [GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public partial class ZadostiRAKRow : GDataRow, GDataSetGenerator478 {
            SeznamDokumentuPar.ZadostiRAKDataTable tableZadostiRAK;
            [DebuggerNonUserCode()]
            internal ZadostiRAKRow(DataRowBuilder rb) : base(rb) {
                this.tableZadostiRAK = ((SeznamDokumentuPar.ZadostiRAKDataTable)(this.Table));
            }
            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public GString ixp { // ixp
                get {
                    return GString.Parse((this[this.tableZadostiRAK.ixpColumn]), (ushort)(this.tableZadostiRAK.ixpColumn.MaxLength), true);
                }
                set {
                    object rowColumnValue = (this[this.tableZadostiRAK.ixpColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableZadostiRAK.ixpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(rowColumnValue))))) {
                            this[this.tableZadostiRAK.ixpColumn] = newValue;
                        }
                    }
                }
            }
            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public GString ixb { // ixb
                get {
                    return GString.Parse((this[this.tableZadostiRAK.ixbColumn]), (ushort)(this.tableZadostiRAK.ixbColumn.MaxLength), true);
                }
                set {
                    object rowColumnValue = (this[this.tableZadostiRAK.ixbColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableZadostiRAK.ixbColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(rowColumnValue))))) {
                            this[this.tableZadostiRAK.ixbColumn] = newValue;
                        }
                    }
                }
            }
            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public GString ixs_ulo { // ixs_ulo
                get {
                    return GString.Parse((this[this.tableZadostiRAK.ixs_uloColumn]), (ushort)(this.tableZadostiRAK.ixs_uloColumn.MaxLength), true);
                }
                set {
                    object rowColumnValue = (this[this.tableZadostiRAK.ixs_uloColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableZadostiRAK.ixs_uloColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(rowColumnValue))))) {
                            this[this.tableZadostiRAK.ixs_uloColumn] = newValue;
                        }
                    }
                }
            }
            [DebuggerNonUserCode()]
            [GLengthAttribute(50, 0)]
            public GString cj { // cj
                get {
                    return GString.Parse((this[this.tableZadostiRAK.cjColumn]), (ushort)(this.tableZadostiRAK.cjColumn.MaxLength), true);
                }
                set {
                    object rowColumnValue = (this[this.tableZadostiRAK.cjColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableZadostiRAK.cjColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(rowColumnValue))))) {
                            this[this.tableZadostiRAK.cjColumn] = newValue;
                        }
                    }
                }
            }
            [DebuggerNonUserCode()]
            [GLengthAttribute(100, 0)]
            public GString vec { // vec
                get {
                    return GString.Parse((this[this.tableZadostiRAK.vecColumn]), (ushort)(this.tableZadostiRAK.vecColumn.MaxLength), true);
                }
                set {
                    object rowColumnValue = (this[this.tableZadostiRAK.vecColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableZadostiRAK.vecColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(rowColumnValue))))) {
                            this[this.tableZadostiRAK.vecColumn] = newValue;
                        }
                    }
                }
            }
            [DebuggerNonUserCode()]
            public GInt16 s_fyz { // s_fyz
                get {
                    return GInt16.Parse((this[this.tableZadostiRAK.s_fyzColumn]));
                }
                set {
                    object rowColumnValue = (this[this.tableZadostiRAK.s_fyzColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableZadostiRAK.s_fyzColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        Int16 newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(Int16)) 
                                    || (newValue != ((Int16)(rowColumnValue))))) {
                            this[this.tableZadostiRAK.s_fyzColumn] = newValue;
                        }
                    }
                }
            }
            [DebuggerNonUserCode()]
            public GInt16 s_ele { // s_ele
                get {
                    return GInt16.Parse((this[this.tableZadostiRAK.s_eleColumn]));
                }
                set {
                    object rowColumnValue = (this[this.tableZadostiRAK.s_eleColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableZadostiRAK.s_eleColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        Int16 newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(Int16)) 
                                    || (newValue != ((Int16)(rowColumnValue))))) {
                            this[this.tableZadostiRAK.s_eleColumn] = newValue;
                        }
                    }
                }
            }
            [DebuggerNonUserCode()]
            public GInt16 typ_elp { // typ_elp
                get {
                    return GInt16.Parse((this[this.tableZadostiRAK.typ_elpColumn]));
                }
                set {
                    object rowColumnValue = (this[this.tableZadostiRAK.typ_elpColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableZadostiRAK.typ_elpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        Int16 newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(Int16)) 
                                    || (newValue != ((Int16)(rowColumnValue))))) {
                            this[this.tableZadostiRAK.typ_elpColumn] = newValue;
                        }
                    }
                }
            }
            [DebuggerNonUserCode()]
            public GInt32 por_cis_pri { // por_cis_pri
                get {
                    return GInt32.Parse((this[this.tableZadostiRAK.por_cis_priColumn]));
                }
                set {
                    object rowColumnValue = (this[this.tableZadostiRAK.por_cis_priColumn]);
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((rowColumnValue != System.DBNull.Value)) {
                            this[this.tableZadostiRAK.por_cis_priColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        Int32 newValue = value.BaseValue;
                        if (((rowColumnValue.GetType() != typeof(Int32)) 
                                    || (newValue != ((Int32)(rowColumnValue))))) {
                            this[this.tableZadostiRAK.por_cis_priColumn] = newValue;
                        }
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
