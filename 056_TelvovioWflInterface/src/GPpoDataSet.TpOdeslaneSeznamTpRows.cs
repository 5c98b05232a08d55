namespace Telvovio.Wfl.Interface {
    using System;
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Xml.Serialization;
    using Telvovio.General;


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GPpoDataSet : GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class GTpPrijateRow : GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {

            [System.Diagnostics.DebuggerNonUserCode()]
            public GString aktivita_txt {
                get {
                    return GString.Parse(this[this.tableGTpPrijate.aktivita_txtColumn], ((ushort)(this.tableGTpPrijate.aktivita_txtColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableGTpPrijate.aktivita_txtColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGTpPrijate.aktivita_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (newValue_NA_2 != ((string)(c))))) {
                            this[this.tableGTpPrijate.aktivita_txtColumn] = newValue_NA_2;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt32 por_cis {
                get {
                    return GInt32.Parse(this[this.tableGTpPrijate.por_cisColumn]);
                }
                set {
                    object c = this[this.tableGTpPrijate.por_cisColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGTpPrijate.por_cisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(int)) 
                                    || (newValue_NA_2 != ((int)(c))))) {
                            this[this.tableGTpPrijate.por_cisColumn] = newValue_NA_2;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 aktivita {
                get {
                    return GInt16.Parse(this[this.tableGTpPrijate.aktivitaColumn]);
                }
                set {
                    object c = this[this.tableGTpPrijate.aktivitaColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGTpPrijate.aktivitaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(short)) 
                                    || (newValue_NA_2 != ((short)(c))))) {
                            this[this.tableGTpPrijate.aktivitaColumn] = newValue_NA_2;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [GeneratedCode("GDataSetGenerator478", "490.1.0.0")]
        public class GTpOdeslaneRow : GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private GTpOdeslaneDataTable tableGTpOdeslane;

            [System.Diagnostics.DebuggerNonUserCode()]
            internal GTpOdeslaneRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableGTpOdeslane = ((GTpOdeslaneDataTable)(this.Table));
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixp {
                get {
                    return GString.Parse(this[this.tableGTpOdeslane.ixpColumn], ((ushort)(this.tableGTpOdeslane.ixpColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableGTpOdeslane.ixpColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGTpOdeslane.ixpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (newValue_NA_2 != ((string)(c))))) {
                            this[this.tableGTpOdeslane.ixpColumn] = newValue_NA_2;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GString nazev {
                get {
                    return GString.Parse(this[this.tableGTpOdeslane.nazevColumn], ((ushort)(this.tableGTpOdeslane.nazevColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableGTpOdeslane.nazevColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGTpOdeslane.nazevColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (newValue_NA_2 != ((string)(c))))) {
                            this[this.tableGTpOdeslane.nazevColumn] = newValue_NA_2;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GString akt_znacka {
                get {
                    return GString.Parse(this[this.tableGTpOdeslane.akt_znackaColumn], ((ushort)(this.tableGTpOdeslane.akt_znackaColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableGTpOdeslane.akt_znackaColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGTpOdeslane.akt_znackaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (newValue_NA_2 != ((string)(c))))) {
                            this[this.tableGTpOdeslane.akt_znackaColumn] = newValue_NA_2;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 s_fyz {
                get {
                    return GInt16.Parse(this[this.tableGTpOdeslane.s_fyzColumn]);
                }
                set {
                    object c = this[this.tableGTpOdeslane.s_fyzColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGTpOdeslane.s_fyzColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(short)) 
                                    || (newValue_NA_2 != ((short)(c))))) {
                            this[this.tableGTpOdeslane.s_fyzColumn] = newValue_NA_2;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 s_ele {
                get {
                    return GInt16.Parse(this[this.tableGTpOdeslane.s_eleColumn]);
                }
                set {
                    object c = this[this.tableGTpOdeslane.s_eleColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGTpOdeslane.s_eleColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(short)) 
                                    || (newValue_NA_2 != ((short)(c))))) {
                            this[this.tableGTpOdeslane.s_eleColumn] = newValue_NA_2;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 s_sgn {
                get {
                    return GInt16.Parse(this[this.tableGTpOdeslane.s_sgnColumn]);
                }
                set {
                    object c = this[this.tableGTpOdeslane.s_sgnColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGTpOdeslane.s_sgnColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(short)) 
                                    || (newValue_NA_2 != ((short)(c))))) {
                            this[this.tableGTpOdeslane.s_sgnColumn] = newValue_NA_2;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this[this.tableGTpOdeslane.dat_zmenaColumn]);
                }
                set {
                    object c = this[this.tableGTpOdeslane.dat_zmenaColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGTpOdeslane.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(System.DateTime)) 
                                    || (newValue_NA_2 != ((System.DateTime)(c))))) {
                            this[this.tableGTpOdeslane.dat_zmenaColumn] = newValue_NA_2;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GString zmenu_prov_pid_txt {
                get {
                    return GString.Parse(this[this.tableGTpOdeslane.zmenu_prov_pid_txtColumn], ((ushort)(this.tableGTpOdeslane.zmenu_prov_pid_txtColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableGTpOdeslane.zmenu_prov_pid_txtColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGTpOdeslane.zmenu_prov_pid_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (newValue_NA_2 != ((string)(c))))) {
                            this[this.tableGTpOdeslane.zmenu_prov_pid_txtColumn] = newValue_NA_2;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GDateTime dat_odes {
                get {
                    return GDateTime.Parse(this[this.tableGTpOdeslane.dat_odesColumn]);
                }
                set {
                    object c = this[this.tableGTpOdeslane.dat_odesColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGTpOdeslane.dat_odesColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(System.DateTime)) 
                                    || (newValue_NA_2 != ((System.DateTime)(c))))) {
                            this[this.tableGTpOdeslane.dat_odesColumn] = newValue_NA_2;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GString esu_txt {
                get {
                    return GString.Parse(this[this.tableGTpOdeslane.esu_txtColumn], ((ushort)(this.tableGTpOdeslane.esu_txtColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableGTpOdeslane.esu_txtColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGTpOdeslane.esu_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (newValue_NA_2 != ((string)(c))))) {
                            this[this.tableGTpOdeslane.esu_txtColumn] = newValue_NA_2;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GString lic_mail {
                get {
                    return GString.Parse(this[this.tableGTpOdeslane.lic_mailColumn], ((ushort)(this.tableGTpOdeslane.lic_mailColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableGTpOdeslane.lic_mailColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGTpOdeslane.lic_mailColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (newValue_NA_2 != ((string)(c))))) {
                            this[this.tableGTpOdeslane.lic_mailColumn] = newValue_NA_2;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt32 por_cislo_mail {
                get {
                    return GInt32.Parse(this[this.tableGTpOdeslane.por_cislo_mailColumn]);
                }
                set {
                    object c = this[this.tableGTpOdeslane.por_cislo_mailColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGTpOdeslane.por_cislo_mailColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(int)) 
                                    || (newValue_NA_2 != ((int)(c))))) {
                            this[this.tableGTpOdeslane.por_cislo_mailColumn] = newValue_NA_2;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GString zpusob_dor_txt {
                get {
                    return GString.Parse(this[this.tableGTpOdeslane.zpusob_dor_txtColumn], ((ushort)(this.tableGTpOdeslane.zpusob_dor_txtColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableGTpOdeslane.zpusob_dor_txtColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGTpOdeslane.zpusob_dor_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (newValue_NA_2 != ((string)(c))))) {
                            this[this.tableGTpOdeslane.zpusob_dor_txtColumn] = newValue_NA_2;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GString ixs_ulo {
                get {
                    return GString.Parse(this[this.tableGTpOdeslane.ixs_uloColumn], ((ushort)(this.tableGTpOdeslane.ixs_uloColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableGTpOdeslane.ixs_uloColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGTpOdeslane.ixs_uloColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (newValue_NA_2 != ((string)(c))))) {
                            this[this.tableGTpOdeslane.ixs_uloColumn] = newValue_NA_2;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GString ixb {
                get {
                    return GString.Parse(this[this.tableGTpOdeslane.ixbColumn], ((ushort)(this.tableGTpOdeslane.ixbColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableGTpOdeslane.ixbColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGTpOdeslane.ixbColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (newValue_NA_2 != ((string)(c))))) {
                            this[this.tableGTpOdeslane.ixbColumn] = newValue_NA_2;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt32 ser_cislo {
                get {
                    return GInt32.Parse(this[this.tableGTpOdeslane.ser_cisloColumn]);
                }
                set {
                    object c = this[this.tableGTpOdeslane.ser_cisloColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGTpOdeslane.ser_cisloColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(int)) 
                                    || (newValue_NA_2 != ((int)(c))))) {
                            this[this.tableGTpOdeslane.ser_cisloColumn] = newValue_NA_2;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GString soubor {
                get {
                    return GString.Parse(this[this.tableGTpOdeslane.souborColumn], ((ushort)(this.tableGTpOdeslane.souborColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableGTpOdeslane.souborColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGTpOdeslane.souborColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (newValue_NA_2 != ((string)(c))))) {
                            this[this.tableGTpOdeslane.souborColumn] = newValue_NA_2;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt32 velikost {
                get {
                    return GInt32.Parse(this[this.tableGTpOdeslane.velikostColumn]);
                }
                set {
                    object c = this[this.tableGTpOdeslane.velikostColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGTpOdeslane.velikostColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(int)) 
                                    || (newValue_NA_2 != ((int)(c))))) {
                            this[this.tableGTpOdeslane.velikostColumn] = newValue_NA_2;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GString hash1 {
                get {
                    return GString.Parse(this[this.tableGTpOdeslane.hash1Column], ((ushort)(this.tableGTpOdeslane.hash1Column.MaxLength)), true);
                }
                set {
                    object c = this[this.tableGTpOdeslane.hash1Column];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGTpOdeslane.hash1Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (newValue_NA_2 != ((string)(c))))) {
                            this[this.tableGTpOdeslane.hash1Column] = newValue_NA_2;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GString hash2 {
                get {
                    return GString.Parse(this[this.tableGTpOdeslane.hash2Column], ((ushort)(this.tableGTpOdeslane.hash2Column.MaxLength)), true);
                }
                set {
                    object c = this[this.tableGTpOdeslane.hash2Column];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGTpOdeslane.hash2Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (newValue_NA_2 != ((string)(c))))) {
                            this[this.tableGTpOdeslane.hash2Column] = newValue_NA_2;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GString alg_hash1 {
                get {
                    return GString.Parse(this[this.tableGTpOdeslane.alg_hash1Column], ((ushort)(this.tableGTpOdeslane.alg_hash1Column.MaxLength)), true);
                }
                set {
                    object c = this[this.tableGTpOdeslane.alg_hash1Column];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGTpOdeslane.alg_hash1Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (newValue_NA_2 != ((string)(c))))) {
                            this[this.tableGTpOdeslane.alg_hash1Column] = newValue_NA_2;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GString alg_hash2 {
                get {
                    return GString.Parse(this[this.tableGTpOdeslane.alg_hash2Column], ((ushort)(this.tableGTpOdeslane.alg_hash2Column.MaxLength)), true);
                }
                set {
                    object c = this[this.tableGTpOdeslane.alg_hash2Column];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGTpOdeslane.alg_hash2Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (newValue_NA_2 != ((string)(c))))) {
                            this[this.tableGTpOdeslane.alg_hash2Column] = newValue_NA_2;
                        }
                    }
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 typ_elp {
                get {
                    return GInt16.Parse(this[this.tableGTpOdeslane.typ_elpColumn]);
                }
                set {
                    object c = this[this.tableGTpOdeslane.typ_elpColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGTpOdeslane.typ_elpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(short)) 
                                    || (newValue_NA_2 != ((short)(c))))) {
                            this[this.tableGTpOdeslane.typ_elpColumn] = newValue_NA_2;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GString typ_elp_txt {
                get {
                    return GString.Parse(this[this.tableGTpOdeslane.typ_elp_txtColumn], ((ushort)(this.tableGTpOdeslane.typ_elp_txtColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableGTpOdeslane.typ_elp_txtColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGTpOdeslane.typ_elp_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (newValue_NA_2 != ((string)(c))))) {
                            this[this.tableGTpOdeslane.typ_elp_txtColumn] = newValue_NA_2;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt32 pri_cislo {
                get {
                    return GInt32.Parse(this[this.tableGTpOdeslane.pri_cisloColumn]);
                }
                set {
                    object c = this[this.tableGTpOdeslane.pri_cisloColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGTpOdeslane.pri_cisloColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(int)) 
                                    || (newValue_NA_2 != ((int)(c))))) {
                            this[this.tableGTpOdeslane.pri_cisloColumn] = newValue_NA_2;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [GeneratedCode("GDataSetGenerator478", "490.1.0.0")]
        public partial class GtpSeznamTPRow : GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private GtpSeznamTPDataTable tableGtpSeznamTP;

            [System.Diagnostics.DebuggerNonUserCode()]
            internal GtpSeznamTPRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableGtpSeznamTP = ((GtpSeznamTPDataTable)(this.Table));
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public GString ixp {
                get {
                    return GString.Parse(this[this.tableGtpSeznamTP.ixpColumn], ((ushort)(this.tableGtpSeznamTP.ixpColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableGtpSeznamTP.ixpColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGtpSeznamTP.ixpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (newValue_NA_2 != ((string)(c))))) {
                            this[this.tableGtpSeznamTP.ixpColumn] = newValue_NA_2;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GString vec {
                get {
                    return GString.Parse(this[this.tableGtpSeznamTP.vecColumn], ((ushort)(this.tableGtpSeznamTP.vecColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableGtpSeznamTP.vecColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGtpSeznamTP.vecColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (newValue_NA_2 != ((string)(c))))) {
                            this[this.tableGtpSeznamTP.vecColumn] = newValue_NA_2;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GString ixb {
                get {
                    return GString.Parse(this[this.tableGtpSeznamTP.ixbColumn], ((ushort)(this.tableGtpSeznamTP.ixbColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableGtpSeznamTP.ixbColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGtpSeznamTP.ixbColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (newValue_NA_2 != ((string)(c))))) {
                            this[this.tableGtpSeznamTP.ixbColumn] = newValue_NA_2;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GDateTime dat_od {
                get {
                    return GDateTime.Parse(this[this.tableGtpSeznamTP.dat_odColumn]);
                }
                set {
                    object c = this[this.tableGtpSeznamTP.dat_odColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGtpSeznamTP.dat_odColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(System.DateTime)) 
                                    || (newValue_NA_2 != ((System.DateTime)(c))))) {
                            this[this.tableGtpSeznamTP.dat_odColumn] = newValue_NA_2;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GDateTime dat_do {
                get {
                    return GDateTime.Parse(this[this.tableGtpSeznamTP.dat_doColumn]);
                }
                set {
                    object c = this[this.tableGtpSeznamTP.dat_doColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGtpSeznamTP.dat_doColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(System.DateTime)) 
                                    || (newValue_NA_2 != ((System.DateTime)(c))))) {
                            this[this.tableGtpSeznamTP.dat_doColumn] = newValue_NA_2;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this[this.tableGtpSeznamTP.dat_zmenaColumn]);
                }
                set {
                    object c = this[this.tableGtpSeznamTP.dat_zmenaColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGtpSeznamTP.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(System.DateTime)) 
                                    || (newValue_NA_2 != ((System.DateTime)(c))))) {
                            this[this.tableGtpSeznamTP.dat_zmenaColumn] = newValue_NA_2;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GString zmenu_prov_txt {
                get {
                    return GString.Parse(this[this.tableGtpSeznamTP.zmenu_prov_txtColumn], ((ushort)(this.tableGtpSeznamTP.zmenu_prov_txtColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableGtpSeznamTP.zmenu_prov_txtColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableGtpSeznamTP.zmenu_prov_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue_NA_2 = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (newValue_NA_2 != ((string)(c))))) {
                            this[this.tableGtpSeznamTP.zmenu_prov_txtColumn] = newValue_NA_2;
                        }
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
