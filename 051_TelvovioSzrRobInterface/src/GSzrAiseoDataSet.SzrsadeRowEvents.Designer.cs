namespace Telvovio.SzrRob.Interface {
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GSzrAiseoDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator470 {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SzrsadeRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator470 {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString stat_csu {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.stat_csuColumn], (ushort)(this.tableSzrsade.stat_csuColumn.MaxLength), true);
                }
                set {
                    object o = this[this.tableSzrsade.stat_csuColumn];
                    
                    if (value == null || value.IsNull) {
                        if (o != System.DBNull.Value) {
                            this[this.tableSzrsade.stat_csuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (o.GetType() != typeof(string) || (s != ((string)(o)))) {
                            this[this.tableSzrsade.stat_csuColumn] = s;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ovm {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.ovmColumn], (ushort)(this.tableSzrsade.ovmColumn.MaxLength), true);
                }
                set {
                    object o = this[this.tableSzrsade.ovmColumn];
                    
                    if (value == null || value.IsNull) {
                        if (o != System.DBNull.Value) {
                            this[this.tableSzrsade.ovmColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (o.GetType() != typeof(string) || (s != ((string)(o)))) {
                            this[this.tableSzrsade.ovmColumn] = s;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 ais {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSzrsade.aisColumn]);
                }
                set {
                    object o = this[this.tableSzrsade.aisColumn];
                    
                    if (value == null || value.IsNull) {
                        if (o != System.DBNull.Value) {
                            this[this.tableSzrsade.aisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int i = value.BaseValue;
                        if (o.GetType() != typeof(int) || (i != ((int)(o)))) {
                            this[this.tableSzrsade.aisColumn] = i;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString agenda {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.agendaColumn], (ushort)(this.tableSzrsade.agendaColumn.MaxLength), true);
                }
                set {
                    object o = this[this.tableSzrsade.agendaColumn];
                    
                    if (value == null || value.IsNull) {
                        if (o != System.DBNull.Value) {
                            this[this.tableSzrsade.agendaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (o.GetType() != typeof(string) || (s != ((string)(o)))) {
                            this[this.tableSzrsade.agendaColumn] = s;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime cas_odpovedi {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSzrsade.cas_odpovediColumn]);
                }
                set {
                    object o = this[this.tableSzrsade.cas_odpovediColumn];
                    
                    if (value == null || value.IsNull) {
                        if (o != System.DBNull.Value) {
                            this[this.tableSzrsade.cas_odpovediColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime d = value.BaseValue;
                        if (o.GetType() != typeof(global::System.DateTime) || (d != ((global::System.DateTime)(o)))) {
                            this[this.tableSzrsade.cas_odpovediColumn] = d;
                        }
                    }
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "476.4.0.0")]
        public class SzrsieoRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator470 {
            private SzrsieoRow eventRow;
            private System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrsieoRowChangeEvent(SzrsieoRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrsieoRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "476.4.0.0")]
        public class SzrvieoRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator470 {
            private SzrvieoRow eventRow;
            private System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrvieoRowChangeEvent(SzrvieoRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrvieoRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "476.4.0.0")]
        public class SzrsadeRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator470 {
            private SzrsadeRow eventRow;
            private System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrsadeRowChangeEvent(SzrsadeRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrsadeRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public enum ColSzrsade  {
            aifo,
            typ_ade,
            typ_ade_txt,
            por_cislo,
            cislo_domu,
            cislo_domu_dr,
            cislo_o,
            cislo_oznak,
            psc,
            adr_statut_kod,
            adr_statut_txt,
            ulice_kod,
            ulice_txt,
            c_obec_kod,
            c_obec_txt,
            mc_obec_kod,
            mc_obec_txt,
            obec_kod,
            obec_txt,
            okres_kod,
            okres_txt,
            sp_obec_kod,
            sp_obec_txt,
            typ_pobytu_kod,
            typ_pobytu_txt,
            typ_pobytu_od,
            c_obec_csu,
            mc_obec_csu,
            obec_csu,
            okres_csu,
            sp_obec_csu,
            stat_kod,
            stat_txt,
            stat_csu,
            ovm,
            ais,
            agenda,
            cas_odpovedi,
        }
        
        public enum ColSzrsieo  {
            aifo,
            nahradni_aifo,
            rc,
            jmeno,
            prijmeni,
            datum_narozeni,
            datum_umrti,
            pohlavi,
            rodne_prijm,
            rod_stav_kod,
            rod_stav_txt,
            rod_stav_pl,
            stav_dat_kod,
            stav_dat_txt,
            st_obcan_txt,
            typ_pobyt_kod,
            typ_pobyt_txt,
            st_obcan_csu,
            prohl_umr,
            umr_interval,
            stav_osoby_do,
            umr_platnost,
            umr_dat_npm,
            umr_cj,
            tpcrod,
            tpcrdo,
            os_zpus_kod,
            os_zpus_txt,
            os_zpus_promez,
            os_zpus_przbav,
            zz_nazev,
            zz_rc,
            zz_adresa1,
            zz_adresa2,
            zz_adresa3,
            manzdnpmnepl,
            manzdnpmneex,
            manzdnpmrozv,
            manzzanikumr,
            partdnpmnepl,
            partdnpmneex,
            partdnpmzrus,
            partzanikumr,
            umrdatnpm,
            datum_uzp,
            osvojeni_pr,
            ovm,
            ais,
            agenda,
            agendova_role,
            uzivatel,
            duvod_ucel,
            agenda_zadost_id,
            iszr_zadost_id,
            reg_zadost_id,
            cas_odpovedi,
        }
        
        public enum ColSzrvieo  {
            aifo,
            aifo_vzb,
            typ_vaifo,
            ovm,
            ais,
            agenda,
            cas_odpovedi,
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "476.4.0.0")]
        public delegate void SzrsieoRowChangeEventHandler(object sender, SzrsieoRowChangeEvent e);

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "476.4.0.0")]
        public delegate void SzrvieoRowChangeEventHandler(object sender, SzrvieoRowChangeEvent e);

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "476.4.0.0")]
        public delegate void SzrsadeRowChangeEventHandler(object sender, SzrsadeRowChangeEvent e);
    }
}
