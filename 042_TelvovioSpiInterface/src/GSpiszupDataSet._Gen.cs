namespace Telvovio.Spi.Interface {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using GeneratedBy = Telvovio.General.GeneratedBy;
    using Telvovio.General;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GSpiszupDataSet : GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        #region Nested Classes
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PrerazitkovaniRow : GDataRow, GeneratedBy.GDataSetGenerator478 {
            

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 rok_do {
                get { return GInt16.Parse(base[this.tablePrerazitkovani.rok_doColumn]); }
                set {
                    object oldValue = this[this.tablePrerazitkovani.rok_doColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue == Convert.DBNull) == false) {
                            this[this.tablePrerazitkovani.rok_doColumn] = Convert.DBNull;
                        }
                    } else {
                        var newValue = value.BaseValue;
                        if ((oldValue.GetType() != typeof(System.Int16)) || (newValue != (System.Int16)oldValue)) {
                            this[this.tablePrerazitkovani.rok_doColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_do {
                get { return GDateTime.Parse(base[this.tablePrerazitkovani.dat_doColumn]); }
                set {
                    object oldValue = this[this.tablePrerazitkovani.dat_doColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue == Convert.DBNull) == false) {
                            this[this.tablePrerazitkovani.dat_doColumn] = Convert.DBNull;
                        }
                    } else {
                        var newValue = value.BaseValue;
                        if ((oldValue.GetType() != typeof(System.DateTime)) || (newValue != (System.DateTime)oldValue)) {
                            this[this.tablePrerazitkovani.dat_doColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString hash2 {
                get { return GString.Parse(base[this.tablePrerazitkovani.hash2Column], (UInt16)this.tablePrerazitkovani.hash2Column.MaxLength, true); }
                set {
                    object oldValue = this[this.tablePrerazitkovani.hash2Column];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue == Convert.DBNull) == false) {
                            this[this.tablePrerazitkovani.hash2Column] = Convert.DBNull;
                        }
                    } else {
                        var newValue = value.BaseValue;
                        if ((oldValue.GetType() != typeof(System.String)) || (newValue != (System.String)oldValue)) {
                            this[this.tablePrerazitkovani.hash2Column] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString alg_h2 {
                get { return GString.Parse(base[this.tablePrerazitkovani.alg_h2Column], (UInt16)this.tablePrerazitkovani.alg_h2Column.MaxLength, true); }
                set {
                    object oldValue = this[this.tablePrerazitkovani.alg_h2Column];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue == Convert.DBNull) == false) {
                            this[this.tablePrerazitkovani.alg_h2Column] = Convert.DBNull;
                        }
                    } else {
                        var newValue = value.BaseValue;
                        if ((oldValue.GetType() != typeof(System.String)) || (newValue != (System.String)oldValue)) {
                            this[this.tablePrerazitkovani.alg_h2Column] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(12, 0)]
            public GString ixs_spi_akt {
                get { return GString.Parse(base[this.tablePrerazitkovani.ixs_spi_aktColumn], (UInt16)this.tablePrerazitkovani.ixs_spi_aktColumn.MaxLength, true); }
                set {
                    object oldValue = this[this.tablePrerazitkovani.ixs_spi_aktColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue == Convert.DBNull) == false) {
                            this[this.tablePrerazitkovani.ixs_spi_aktColumn] = Convert.DBNull;
                        }
                    } else {
                        var newValue = value.BaseValue;
                        if ((oldValue.GetType() != typeof(System.String)) || (newValue != (System.String)oldValue)) {
                            this[this.tablePrerazitkovani.ixs_spi_aktColumn] = newValue;
                        }
                    }
                }
            }
        }
        
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : EventArgs, GeneratedBy.GDataSetGenerator478 {
            
            private SeznamRow eventRow;

            private DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRowChangeEvent(SeznamRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow Row {
                get { return this.eventRow; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get { return this.eventAction; }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SpiszupRowChangeEvent : EventArgs, GeneratedBy.GDataSetGenerator478 {
            
            private SpiszupRow eventRow;

            private DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SpiszupRowChangeEvent(SpiszupRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SpiszupRow Row {
                get { return this.eventRow; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get { return this.eventAction; }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class PrerazitkovaniRowChangeEvent : EventArgs, GeneratedBy.GDataSetGenerator478 {
            
            private PrerazitkovaniRow eventRow;

            private DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrerazitkovaniRowChangeEvent(PrerazitkovaniRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrerazitkovaniRow Row {
                get { return this.eventRow; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get { return this.eventAction; }
            }
        }
        #endregion
        
        #region Column indexer enums

        public enum ColPrerazitkovani {
            ixs_zup=0,
            nazev=1,
            ixb_aip=2,
            soubor=3,
            ixs_cer_c=4,
            rok_od_do_add=5,
            rok_od=6,
            rok_do=7,
            dat_do=8,
            hash2=9,
            alg_h2=10,
            ixs_spi_akt=11,
        }

        public enum ColSeznam {
            ixs_zup=0,
            ixs_ulm=1,
            ixs_zup_nad=2,
            priz_nad=3,
            pocet_pis=4,
            pocet_j=5,
            stav_sul=6,
            priz_skn=7,
            priz_vyp=8,
            kod_tyz=9,
            typ_bal_add=10,
            spis_znak_nazev=11,
            kod_tyz_txt=12,
            spis_pl=13,
            spis_znak=14,
            skar_znak=15,
            skar_lhuta=16,
            nazev=17,
            popis=18,
            znacka_zup=19,
            prevzato_od_txt=20,
            prevzal_txt=21,
            m_err=22,
            rok_skartace=23,
            rok_skartace_new=24,
            bm=25,
            bm_pos=26,
            umisteni=27,
            kubatura=28,
            ixs_su_od=29,
            ixs_spi_do=30,
            ixs_fun_do=31,
            ixs_spi_akt=32,
            ixs_fun_akt=33,
            dat_skartace=34,
            dat_vzniku=35,
            dat_uloz_spi=36,
            dat_prij_spi=37,
            dat_zmena=38,
            zmenu_prov=39,
            poz_skar=40,
            vaha=41,
            police=42,
            paprsek=43,
            poznamka=44,
            ixs_zmp_od=45,
            skar_lhuta_spra=46,
            rok_predani_spra=47,
            rok_predani_spra_new=48,
            rok_od=49,
            rok_do=50,
            priz_rok_prep=51,
            priz_rok_sk_pre=52,
            poc_krabic=53,
            pocet_listu=54,
            ixs_lpc=55,
            m_vyber=56,
            pocet_pis_jed_txt_add=57,
            rozsah_add=58,
            rozsah_new_add=59,
            ixs_ska=60,
            nazev_ska=61,
            s_ele=62,
            s_fyz=63,
            por_cislo=64,
            zkratka=65,
            rok=66,
            ukladaci_znacka=67,
            nazev_su_od=68,
            nazev_fun_od=69,
            nazev_ref_od=70,
            pocet_j_fyz=71,
            pocet_pis_fyz=72,
            priz_poc_prep=73,
            priz_skzn_prep=74,
            info_ikon_add=75,
            skar_znak_spz=76,
            skar_lhuta_spz=77,
            priz_skar=78,
            ixb_aip=79,
        }

        public enum ColSpiszup {
            ixs_zup=0,
            ixs_ulm=1,
            ixs_zup_nad=2,
            priz_nad=3,
            pocet_pis=4,
            pocet_j=5,
            stav_sul=6,
            priz_skn=7,
            priz_vyp=8,
            kod_tyz=9,
            typ_bal_add=10,
            spis_pl=11,
            spis_znak=12,
            skar_znak=13,
            skar_lhuta=14,
            nazev=15,
            popis=16,
            rok_skartace=17,
            bm=18,
            bm_pos=19,
            kubatura=20,
            umisteni=21,
            ixs_su_od=22,
            ixs_spi_do=23,
            ixs_fun_do=24,
            ixs_spi_akt=25,
            ixs_fun_akt=26,
            dat_skartace=27,
            dat_vzniku=28,
            dat_uloz_spi=29,
            dat_prij_spi=30,
            dat_zmena=31,
            zmenu_prov=32,
            poz_skar=33,
            vaha=34,
            police=35,
            paprsek=36,
            poznamka=37,
            ixs_zmp_od=38,
            skar_lhuta_spra=39,
            rok_predani_spra=40,
            rok_od=41,
            rok_do=42,
            priz_rok_prep=43,
            priz_rok_sk_pre=44,
            poc_krabic=45,
            pocet_listu=46,
            ixs_lpc=47,
            s_ele=48,
            s_fyz=49,
            pocet_j_fyz=50,
            pocet_pis_fyz=51,
            priz_poc_prep=52,
            priz_skzn_prep=53,
            priz_trans_log=54,
            ixb_aip=55,
        }
        #endregion

        [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);

        [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SpiszupRowChangeEventHandler(object sender, SpiszupRowChangeEvent e);

        [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void PrerazitkovaniRowChangeEventHandler(object sender, PrerazitkovaniRowChangeEvent e);
    }
}
