#pragma warning disable 1591

namespace Telvovio.Wfl.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SeznamDokumentuPar : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class OvereniPo24hRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_mpd {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableOvereniPo24h.dat_mpdColumn]);
                }
                set {
                    object result = this[this.tableOvereniPo24h.dat_mpdColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((result != global::System.DBNull.Value)) {
                            this[this.tableOvereniPo24h.dat_mpdColumn] = global::System.DBNull.Value;
                        }
                        else {
                            return ;
                        }
                    }
                    else {
                        System.DateTime newValue_cast_23 = value.BaseValue;
                        if ((((result.GetType() != typeof(System.DateTime)) 
                                    || (newValue_cast_23 != ((System.DateTime)(result))))
                                    == false)) {
                            return ;
                        }
                        this[this.tableOvereniPo24h.dat_mpdColumn] = newValue_cast_23;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_verif {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableOvereniPo24h.stav_verifColumn]);
                }
                set {
                    object result = this[this.tableOvereniPo24h.stav_verifColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((result != global::System.DBNull.Value)) {
                            this[this.tableOvereniPo24h.stav_verifColumn] = global::System.DBNull.Value;
                        }
                        else {
                            return ;
                        }
                    }
                    else {
                        short newValue_cast_23 = value.BaseValue;
                        if ((((result.GetType() != typeof(short)) 
                                    || (newValue_cast_23 != ((short)(result))))
                                    == false)) {
                            return ;
                        }
                        this[this.tableOvereniPo24h.stav_verifColumn] = newValue_cast_23;
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class SeznamParRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamParRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamParRowChangeEvent(SeznamParRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamParRow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class SeznamParExpRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamParExpRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamParExpRowChangeEvent(SeznamParExpRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamParExpRow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class CertifikatyRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private CertifikatyRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CertifikatyRowChangeEvent(CertifikatyRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CertifikatyRow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class IxsCerNeurcenoRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private IxsCerNeurcenoRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IxsCerNeurcenoRowChangeEvent(IxsCerNeurcenoRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IxsCerNeurcenoRow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class PodepsaneBezTSRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private PodepsaneBezTSRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PodepsaneBezTSRowChangeEvent(PodepsaneBezTSRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PodepsaneBezTSRow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class KontrolaTypuRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private KontrolaTypuRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public KontrolaTypuRowChangeEvent(KontrolaTypuRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public KontrolaTypuRow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class SeznamParExpTsRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamParExpTsRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamParExpTsRowChangeEvent(SeznamParExpTsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamParExpTsRow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class ZadostiRAKRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private ZadostiRAKRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ZadostiRAKRowChangeEvent(ZadostiRAKRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ZadostiRAKRow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class ZmenaDatFormRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private ZmenaDatFormRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ZmenaDatFormRowChangeEvent(ZmenaDatFormRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ZmenaDatFormRow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class OvereniPo24hRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private OvereniPo24hRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OvereniPo24hRowChangeEvent(OvereniPo24hRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OvereniPo24hRow Row {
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
        
        /// <summary>
        ///Row event handler
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public delegate void SeznamParRowChangeEventHandler(object sender, SeznamParRowChangeEvent e);
        
        /// <summary>
        ///Row event handler
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public delegate void SeznamParExpRowChangeEventHandler(object sender, SeznamParExpRowChangeEvent e);
        
        /// <summary>
        ///Row event handler
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public delegate void CertifikatyRowChangeEventHandler(object sender, CertifikatyRowChangeEvent e);
        
        /// <summary>
        ///Row event handler
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public delegate void IxsCerNeurcenoRowChangeEventHandler(object sender, IxsCerNeurcenoRowChangeEvent e);
        
        /// <summary>
        ///Row event handler
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public delegate void PodepsaneBezTSRowChangeEventHandler(object sender, PodepsaneBezTSRowChangeEvent e);
        
        /// <summary>
        ///Row event handler
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public delegate void KontrolaTypuRowChangeEventHandler(object sender, KontrolaTypuRowChangeEvent e);
        
        /// <summary>
        ///Row event handler
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public delegate void SeznamParExpTsRowChangeEventHandler(object sender, SeznamParExpTsRowChangeEvent e);
        
        /// <summary>
        ///Row event handler
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public delegate void ZadostiRAKRowChangeEventHandler(object sender, ZadostiRAKRowChangeEvent e);
        
        /// <summary>
        ///Row event handler
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public delegate void ZmenaDatFormRowChangeEventHandler(object sender, ZmenaDatFormRowChangeEvent e);
        
        /// <summary>
        ///Row event handler
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public delegate void OvereniPo24hRowChangeEventHandler(object sender, OvereniPo24hRowChangeEvent e);
        
        public enum ColSeznamPar {
            
            ixp = 0,
            
            ixb = 1,
            
            ixs_ulo = 2,
            
            cj = 3,
            
            vec = 4,
            
            typ_elp = 5,
            
            s_sgn = 6,
            
            dat_pod = 7,
            
            dat_zmena = 8,
            
            typ_soub = 9,
            
            sel_konv = 10,
            
            sel_sgn = 11,
            
            sel_cas = 12,
            
            typ_dokumentu = 13,
            
            sel_row = 14,
            
            stat_code = 15,
            
            stat_text = 16,
            
            titulek = 17,
            
            popis = 18,
            
            soubor = 19,
            
            ixs_su_akt = 20,
            
            su_nazev = 21,
            
            soubor_pri = 22,
            
            kov_typ_soub = 23,
            
            ser_cislo = 24,
            
            sgn_count = 25,
            
            ts_count = 26,
        }
        
        public enum ColSeznamParExp {
            
            ixp = 0,
            
            ixb = 1,
            
            ixs_ulo = 2,
            
            cj = 3,
            
            vec = 4,
            
            typ_elp = 5,
            
            s_sgn = 6,
            
            dat_pod = 7,
            
            dat_zmena = 8,
            
            typ_soub = 9,
            
            sel_konv = 10,
            
            sel_sgn = 11,
            
            sel_cas = 12,
            
            typ_dokumentu = 13,
            
            sel_row = 14,
            
            stat_code = 15,
            
            stat_text = 16,
            
            titulek = 17,
            
            popis = 18,
            
            soubor = 19,
            
            ixs_su_akt = 20,
            
            su_nazev = 21,
            
            soubor_pri = 22,
            
            kov_typ_soub = 23,
            
            min_exp_date = 24,
            
            days_to_exp = 25,
        }
        
        public enum ColCertifikaty {
            
            ixb = 0,
            
            ixs_ulo = 1,
            
            ixs_cer = 2,
            
            jmeno = 3,
            
            dat_od = 4,
            
            dat_do = 5,
            
            id_cert = 6,
            
            otisk = 7,
            
            typ_sgn = 8,
            
            typ_sgn_txt = 9,
            
            ixs_cau = 10,
            
            cau_jmeno = 11,
            
            dat_zmena = 12,
            
            nazev_rf = 13,
            
            days_to_exp = 14,
            
            dat_podpis = 15,
        }
        
        public enum ColIxsCerNeurceno {
            
            ixp = 0,
            
            ixb_orig = 1,
            
            ixb_elp = 2,
            
            dat_zmena = 3,
            
            zmenu_prov = 4,
            
            aktivita = 5,
            
            ixs_ulo_orig = 6,
            
            typ_sgn = 7,
            
            ixs_cer = 8,
            
            sel_row = 9,
            
            soubor = 10,
            
            ser_cislo = 11,
            
            stat_code = 12,
            
            stat_text = 13,
        }
        
        public enum ColPodepsaneBezTS {
            
            ixp = 0,
            
            ixb = 1,
            
            ixs_ulo = 2,
            
            cj = 3,
            
            vec = 4,
            
            typ_elp = 5,
            
            s_sgn = 6,
            
            dat_pod = 7,
            
            dat_zmena = 8,
            
            typ_soub = 9,
            
            sel_konv = 10,
            
            sel_sgn = 11,
            
            sel_cas = 12,
            
            typ_dokumentu = 13,
            
            sel_row = 14,
            
            stat_code = 15,
            
            stat_text = 16,
            
            titulek = 17,
            
            popis = 18,
            
            soubor = 19,
            
            ixs_su_akt = 20,
            
            su_nazev = 21,
            
            soubor_pri = 22,
            
            kov_typ_soub = 23,
            
            ser_cislo = 24,
            
            sgn_count = 25,
            
            ts_count = 26,
        }
        
        public enum ColKontrolaTypu {
            
            ixb = 0,
            
            ixs_ulo = 1,
            
            dat_zmena = 2,
            
            sel_row = 3,
            
            stat_code = 4,
            
            stat_text = 5,
            
            popis = 6,
            
            soubor = 7,
            
            ixs_su_akt = 8,
            
            soubor_pri = 9,
            
            kov_typ_soub = 10,
            
            ser_cislo = 11,
            
            pronom_id = 12,
        }
        
        public enum ColSeznamParExpTs {
            
            ixp = 0,
            
            ixb = 1,
            
            ixs_ulo = 2,
            
            cj = 3,
            
            vec = 4,
            
            typ_elp = 5,
            
            s_sgn = 6,
            
            dat_pod = 7,
            
            dat_zmena = 8,
            
            jmeno = 9,
            
            dat_do = 10,
            
            typ_soub = 11,
            
            sel_konv = 12,
            
            sel_sgn = 13,
            
            sel_cas = 14,
            
            typ_dokumentu = 15,
            
            sel_row = 16,
            
            stat_code = 17,
            
            stat_text = 18,
            
            titulek = 19,
            
            popis = 20,
            
            soubor = 21,
            
            ixs_su_akt = 22,
            
            su_nazev = 23,
            
            soubor_pri = 24,
            
            kov_typ_soub = 25,
            
            min_exp_date = 26,
            
            days_to_exp = 27,
        }
        
        public enum ColZadostiRAK {
            
            ixp = 0,
            
            ixb = 1,
            
            ixs_ulo = 2,
            
            cj = 3,
            
            vec = 4,
            
            s_fyz = 5,
            
            s_ele = 6,
            
            typ_elp = 7,
            
            por_cis_pri = 8,
            
            s_sgn = 9,
            
            dat_pod = 10,
            
            dat_zmena = 11,
            
            typ_soub = 12,
            
            sel_row = 13,
            
            stat_code = 14,
            
            stat_text = 15,
            
            titulek = 16,
            
            popis = 17,
            
            soubor = 18,
            
            ixs_su_akt = 19,
            
            su_nazev = 20,
            
            soubor_pri = 21,
            
            kov_typ_soub = 22,
            
            ser_cislo = 23,
        }
        
        public enum ColZmenaDatForm {
            
            ixp = 0,
            
            ixb = 1,
            
            ixs_ulo = 2,
            
            vec = 3,
            
            s_ele = 4,
            
            s_sgn = 5,
            
            typ_elp = 6,
            
            por_cis_pri = 7,
            
            typ_soub = 8,
            
            titulek = 9,
            
            popis = 10,
            
            soubor = 11,
            
            soubor_pri = 12,
            
            listindex = 13,
        }
        
        public enum ColOvereniPo24h {
            
            ixs_ulo_orig = 0,
            
            ixb = 1,
            
            ixp = 2,
            
            dat_zmena = 3,
            
            por_cislo_hver = 4,
            
            dat_mpd = 5,
            
            stav_verif = 6,
        }
    }
}
#pragma warning restore 1591
