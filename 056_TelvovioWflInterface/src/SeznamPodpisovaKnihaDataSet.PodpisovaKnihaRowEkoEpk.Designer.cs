namespace Telvovio.Wfl.Interface {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SeznamPodpisovaKnihaDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PodpisovaKnihaRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_esu_eko_adresa {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.ixs_esu_eko_adresaColumn], ((ushort)(this.tablePodpisovaKniha.ixs_esu_eko_adresaColumn.MaxLength)), true);
                }
                set {
                    object esuvalue = this[this.tablePodpisovaKniha.ixs_esu_eko_adresaColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((esuvalue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.ixs_esu_eko_adresaColumn] = global::System.DBNull.Value;
                            return;
                        }
                        else {
                            return;
                        }
                    }
                    string cvalue = value.BaseValue;
                    if (((esuvalue.GetType() != typeof(string)) 
                                || (cvalue != ((string)(esuvalue))))) {
                        this[this.tablePodpisovaKniha.ixs_esu_eko_adresaColumn] = cvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_esu_eko {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.ixs_esu_ekoColumn], ((ushort)(this.tablePodpisovaKniha.ixs_esu_ekoColumn.MaxLength)), true);
                }
                set {
                    object esuvalue = this[this.tablePodpisovaKniha.ixs_esu_ekoColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((esuvalue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.ixs_esu_ekoColumn] = global::System.DBNull.Value;
                            return;
                        }
                        else {
                            return;
                        }
                    }
                    string cvalue = value.BaseValue;
                    if (((esuvalue.GetType() != typeof(string)) 
                                || (cvalue != ((string)(esuvalue))))) {
                        this[this.tablePodpisovaKniha.ixs_esu_ekoColumn] = cvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString popis_eko {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.popis_ekoColumn], ((ushort)(this.tablePodpisovaKniha.popis_ekoColumn.MaxLength)), true);
                }
                set {
                    object esuvalue = this[this.tablePodpisovaKniha.popis_ekoColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((esuvalue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.popis_ekoColumn] = global::System.DBNull.Value;
                            return;
                        }
                        else {
                            return;
                        }
                    }
                    string cvalue = value.BaseValue;
                    if (((esuvalue.GetType() != typeof(string)) 
                                || (cvalue != ((string)(esuvalue))))) {
                        this[this.tablePodpisovaKniha.popis_ekoColumn] = cvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal c_mena_eko {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tablePodpisovaKniha.c_mena_ekoColumn]);
                }
                set {
                    object esuvalue = this[this.tablePodpisovaKniha.c_mena_ekoColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((esuvalue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.c_mena_ekoColumn] = global::System.DBNull.Value;
                            return;
                        }
                        else {
                            return;
                        }
                    }
                    decimal cvalue = value.BaseValue;
                    if (((esuvalue.GetType() != typeof(decimal)) 
                                || (cvalue != ((decimal)(esuvalue))))) {
                        this[this.tablePodpisovaKniha.c_mena_ekoColumn] = cvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString mena_eko_zkr {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.mena_eko_zkrColumn], ((ushort)(this.tablePodpisovaKniha.mena_eko_zkrColumn.MaxLength)), true);
                }
                set {
                    object esuvalue = this[this.tablePodpisovaKniha.mena_eko_zkrColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((esuvalue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.mena_eko_zkrColumn] = global::System.DBNull.Value;
                            return;
                        }
                        else {
                            return;
                        }
                    }
                    string cvalue = value.BaseValue;
                    if (((esuvalue.GetType() != typeof(string)) 
                                || (cvalue != ((string)(esuvalue))))) {
                        this[this.tablePodpisovaKniha.mena_eko_zkrColumn] = cvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal c_celk_eko {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tablePodpisovaKniha.c_celk_ekoColumn]);
                }
                set {
                    object esuvalue = this[this.tablePodpisovaKniha.c_celk_ekoColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((esuvalue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.c_celk_ekoColumn] = global::System.DBNull.Value;
                            return;
                        }
                        else {
                            return;
                        }
                    }
                    decimal cvalue = value.BaseValue;
                    if (((esuvalue.GetType() != typeof(decimal)) 
                                || (cvalue != ((decimal)(esuvalue))))) {
                        this[this.tablePodpisovaKniha.c_celk_ekoColumn] = cvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal c_sch_eko {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tablePodpisovaKniha.c_sch_ekoColumn]);
                }
                set {
                    object esuvalue = this[this.tablePodpisovaKniha.c_sch_ekoColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((esuvalue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.c_sch_ekoColumn] = global::System.DBNull.Value;
                            return;
                        }
                        else {
                            return;
                        }
                    }
                    decimal cvalue = value.BaseValue;
                    if (((esuvalue.GetType() != typeof(decimal)) 
                                || (cvalue != ((decimal)(esuvalue))))) {
                        this[this.tablePodpisovaKniha.c_sch_ekoColumn] = cvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixp_pfk_eko {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.ixp_pfk_ekoColumn], ((ushort)(this.tablePodpisovaKniha.ixp_pfk_ekoColumn.MaxLength)), true);
                }
                set {
                    object esuvalue = this[this.tablePodpisovaKniha.ixp_pfk_ekoColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((esuvalue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.ixp_pfk_ekoColumn] = global::System.DBNull.Value;
                            return;
                        }
                        else {
                            return;
                        }
                    }
                    string cvalue = value.BaseValue;
                    if (((esuvalue.GetType() != typeof(string)) 
                                || (cvalue != ((string)(esuvalue))))) {
                        this[this.tablePodpisovaKniha.ixp_pfk_ekoColumn] = cvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString popis_dfk_po {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.popis_dfk_poColumn], ((ushort)(this.tablePodpisovaKniha.popis_dfk_poColumn.MaxLength)), true);
                }
                set {
                    object esuvalue = this[this.tablePodpisovaKniha.popis_dfk_poColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((esuvalue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.popis_dfk_poColumn] = global::System.DBNull.Value;
                            return;
                        }
                        else {
                            return;
                        }
                    }
                    string cvalue = value.BaseValue;
                    if (((esuvalue.GetType() != typeof(string)) 
                                || (cvalue != ((string)(esuvalue))))) {
                        this[this.tablePodpisovaKniha.popis_dfk_poColumn] = cvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString popis_dfk_sr {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.popis_dfk_srColumn], ((ushort)(this.tablePodpisovaKniha.popis_dfk_srColumn.MaxLength)), true);
                }
                set {
                    object esuvalue = this[this.tablePodpisovaKniha.popis_dfk_srColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((esuvalue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.popis_dfk_srColumn] = global::System.DBNull.Value;
                            return;
                        }
                        else {
                            return;
                        }
                    }
                    string cvalue = value.BaseValue;
                    if (((esuvalue.GetType() != typeof(string)) 
                                || (cvalue != ((string)(esuvalue))))) {
                        this[this.tablePodpisovaKniha.popis_dfk_srColumn] = cvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString popis_dfk_hu {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.popis_dfk_huColumn], ((ushort)(this.tablePodpisovaKniha.popis_dfk_huColumn.MaxLength)), true);
                }
                set {
                    object esuvalue = this[this.tablePodpisovaKniha.popis_dfk_huColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((esuvalue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.popis_dfk_huColumn] = global::System.DBNull.Value;
                            return;
                        }
                        else {
                            return;
                        }
                    }
                    string cvalue = value.BaseValue;
                    if (((esuvalue.GetType() != typeof(string)) 
                                || (cvalue != ((string)(esuvalue))))) {
                        this[this.tablePodpisovaKniha.popis_dfk_huColumn] = cvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString nazev_typ_eko {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.nazev_typ_ekoColumn], ((ushort)(this.tablePodpisovaKniha.nazev_typ_ekoColumn.MaxLength)), true);
                }
                set {
                    object esuvalue = this[this.tablePodpisovaKniha.nazev_typ_ekoColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((esuvalue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.nazev_typ_ekoColumn] = global::System.DBNull.Value;
                            return;
                        }
                        else {
                            return;
                        }
                    }
                    string cvalue = value.BaseValue;
                    if (((esuvalue.GetType() != typeof(string)) 
                                || (cvalue != ((string)(esuvalue))))) {
                        this[this.tablePodpisovaKniha.nazev_typ_ekoColumn] = cvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_spl_eko {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tablePodpisovaKniha.dat_spl_ekoColumn]);
                }
                set {
                    object esuvalue = this[this.tablePodpisovaKniha.dat_spl_ekoColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((esuvalue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.dat_spl_ekoColumn] = global::System.DBNull.Value;
                            return;
                        }
                        else {
                            return;
                        }
                    }
                    System.DateTime cvalue = value.BaseValue;
                    if (((esuvalue.GetType() != typeof(System.DateTime)) 
                                || (cvalue != ((System.DateTime)(esuvalue))))) {
                        this[this.tablePodpisovaKniha.dat_spl_ekoColumn] = cvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_pozad_pod_v {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tablePodpisovaKniha.typ_pozad_pod_vColumn]);
                }
                set {
                    object esuvalue = this[this.tablePodpisovaKniha.typ_pozad_pod_vColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((esuvalue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.typ_pozad_pod_vColumn] = global::System.DBNull.Value;
                            return;
                        }
                        else {
                            return;
                        }
                    }
                    short cvalue = value.BaseValue;
                    if (((esuvalue.GetType() != typeof(short)) 
                                || (cvalue != ((short)(esuvalue))))) {
                        this[this.tablePodpisovaKniha.typ_pozad_pod_vColumn] = cvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 typ_entity_ico {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tablePodpisovaKniha.typ_entity_icoColumn]);
                }
                set {
                    object esuvalue = this[this.tablePodpisovaKniha.typ_entity_icoColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((esuvalue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.typ_entity_icoColumn] = global::System.DBNull.Value;
                            return;
                        }
                        else {
                            return;
                        }
                    }
                    int cvalue = value.BaseValue;
                    if (((esuvalue.GetType() != typeof(int)) 
                                || (cvalue != ((int)(esuvalue))))) {
                        this[this.tablePodpisovaKniha.typ_entity_icoColumn] = cvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 vlastnictvi_doruceni_ico {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tablePodpisovaKniha.vlastnictvi_doruceni_icoColumn]);
                }
                set {
                    object esuvalue = this[this.tablePodpisovaKniha.vlastnictvi_doruceni_icoColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((esuvalue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.vlastnictvi_doruceni_icoColumn] = global::System.DBNull.Value;
                            return;
                        }
                        else {
                            return;
                        }
                    }
                    int cvalue = value.BaseValue;
                    if (((esuvalue.GetType() != typeof(int)) 
                                || (cvalue != ((int)(esuvalue))))) {
                        this[this.tablePodpisovaKniha.vlastnictvi_doruceni_icoColumn] = cvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 technicke_vlastnosti_ico {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tablePodpisovaKniha.technicke_vlastnosti_icoColumn]);
                }
                set {
                    object esuvalue = this[this.tablePodpisovaKniha.technicke_vlastnosti_icoColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((esuvalue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.technicke_vlastnosti_icoColumn] = global::System.DBNull.Value;
                            return;
                        }
                        else {
                            return;
                        }
                    }
                    int cvalue = value.BaseValue;
                    if (((esuvalue.GetType() != typeof(int)) 
                                || (cvalue != ((int)(esuvalue))))) {
                        this[this.tablePodpisovaKniha.technicke_vlastnosti_icoColumn] = cvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 stav_zpracovani_ico {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tablePodpisovaKniha.stav_zpracovani_icoColumn]);
                }
                set {
                    object esuvalue = this[this.tablePodpisovaKniha.stav_zpracovani_icoColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((esuvalue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.stav_zpracovani_icoColumn] = global::System.DBNull.Value;
                            return;
                        }
                        else {
                            return;
                        }
                    }
                    int cvalue = value.BaseValue;
                    if (((esuvalue.GetType() != typeof(int)) 
                                || (cvalue != ((int)(esuvalue))))) {
                        this[this.tablePodpisovaKniha.stav_zpracovani_icoColumn] = cvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(1, 0)]
            public global::Telvovio.General.GString uzo {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.uzoColumn], ((ushort)(this.tablePodpisovaKniha.uzoColumn.MaxLength)), true);
                }
                set {
                    object esuvalue = this[this.tablePodpisovaKniha.uzoColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((esuvalue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.uzoColumn] = global::System.DBNull.Value;
                            return;
                        }
                        else {
                            return;
                        }
                    }
                    string cvalue = value.BaseValue;
                    if (((esuvalue.GetType() != typeof(string)) 
                                || (cvalue != ((string)(esuvalue))))) {
                        this[this.tablePodpisovaKniha.uzoColumn] = cvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_epk_pocet {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tablePodpisovaKniha.priz_epk_pocetColumn]);
                }
                set {
                    object esuvalue = this[this.tablePodpisovaKniha.priz_epk_pocetColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((esuvalue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.priz_epk_pocetColumn] = global::System.DBNull.Value;
                            return;
                        }
                        else {
                            return;
                        }
                    }
                    short cvalue = value.BaseValue;
                    if (((esuvalue.GetType() != typeof(short)) 
                                || (cvalue != ((short)(esuvalue))))) {
                        this[this.tablePodpisovaKniha.priz_epk_pocetColumn] = cvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_odes_epk {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tablePodpisovaKniha.s_odes_epkColumn]);
                }
                set {
                    object esuvalue = this[this.tablePodpisovaKniha.s_odes_epkColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((esuvalue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.s_odes_epkColumn] = global::System.DBNull.Value;
                            return;
                        }
                        else {
                            return;
                        }
                    }
                    short cvalue = value.BaseValue;
                    if (((esuvalue.GetType() != typeof(short)) 
                                || (cvalue != ((short)(esuvalue))))) {
                        this[this.tablePodpisovaKniha.s_odes_epkColumn] = cvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stav_vyriz {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tablePodpisovaKniha.stav_vyrizColumn]);
                }
                set {
                    object esuvalue = this[this.tablePodpisovaKniha.stav_vyrizColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((esuvalue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.stav_vyrizColumn] = global::System.DBNull.Value;
                            return;
                        }
                        else {
                            return;
                        }
                    }
                    short cvalue = value.BaseValue;
                    if (((esuvalue.GetType() != typeof(short)) 
                                || (cvalue != ((short)(esuvalue))))) {
                        this[this.tablePodpisovaKniha.stav_vyrizColumn] = cvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 poc_souv_dok_epk {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tablePodpisovaKniha.poc_souv_dok_epkColumn]);
                }
                set {
                    object esuvalue = this[this.tablePodpisovaKniha.poc_souv_dok_epkColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((esuvalue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.poc_souv_dok_epkColumn] = global::System.DBNull.Value;
                            return;
                        }
                        else {
                            return;
                        }
                    }
                    short cvalue = value.BaseValue;
                    if (((esuvalue.GetType() != typeof(short)) 
                                || (cvalue != ((short)(esuvalue))))) {
                        this[this.tablePodpisovaKniha.poc_souv_dok_epkColumn] = cvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_zmp_od_nazevrf {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.ixs_zmp_od_nazevrfColumn], ((ushort)(this.tablePodpisovaKniha.ixs_zmp_od_nazevrfColumn.MaxLength)), true);
                }
                set {
                    object esuvalue = this[this.tablePodpisovaKniha.ixs_zmp_od_nazevrfColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((esuvalue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.ixs_zmp_od_nazevrfColumn] = global::System.DBNull.Value;
                            return;
                        }
                        else {
                            return;
                        }
                    }
                    string cvalue = value.BaseValue;
                    if (((esuvalue.GetType() != typeof(string)) 
                                || (cvalue != ((string)(esuvalue))))) {
                        this[this.tablePodpisovaKniha.ixs_zmp_od_nazevrfColumn] = cvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_zmp_vyriz_nazevrf {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.ixs_zmp_vyriz_nazevrfColumn], ((ushort)(this.tablePodpisovaKniha.ixs_zmp_vyriz_nazevrfColumn.MaxLength)), true);
                }
                set {
                    object esuvalue = this[this.tablePodpisovaKniha.ixs_zmp_vyriz_nazevrfColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((esuvalue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.ixs_zmp_vyriz_nazevrfColumn] = global::System.DBNull.Value;
                            return;
                        }
                        else {
                            return;
                        }
                    }
                    string cvalue = value.BaseValue;
                    if (((esuvalue.GetType() != typeof(string)) 
                                || (cvalue != ((string)(esuvalue))))) {
                        this[this.tablePodpisovaKniha.ixs_zmp_vyriz_nazevrfColumn] = cvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_zmp_od {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.ixs_zmp_odColumn], ((ushort)(this.tablePodpisovaKniha.ixs_zmp_odColumn.MaxLength)), true);
                }
                set {
                    object esuvalue = this[this.tablePodpisovaKniha.ixs_zmp_odColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((esuvalue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.ixs_zmp_odColumn] = global::System.DBNull.Value;
                            return;
                        }
                        else {
                            return;
                        }
                    }
                    string cvalue = value.BaseValue;
                    if (((esuvalue.GetType() != typeof(string)) 
                                || (cvalue != ((string)(esuvalue))))) {
                        this[this.tablePodpisovaKniha.ixs_zmp_odColumn] = cvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_zmp_vyriz {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.ixs_zmp_vyrizColumn], ((ushort)(this.tablePodpisovaKniha.ixs_zmp_vyrizColumn.MaxLength)), true);
                }
                set {
                    object esuvalue = this[this.tablePodpisovaKniha.ixs_zmp_vyrizColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((esuvalue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.ixs_zmp_vyrizColumn] = global::System.DBNull.Value;
                            return;
                        }
                        else {
                            return;
                        }
                    }
                    string cvalue = value.BaseValue;
                    if (((esuvalue.GetType() != typeof(string)) 
                                || (cvalue != ((string)(esuvalue))))) {
                        this[this.tablePodpisovaKniha.ixs_zmp_vyrizColumn] = cvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_fikce_vyrizen {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tablePodpisovaKniha.priz_fikce_vyrizenColumn]);
                }
                set {
                    object esuvalue = this[this.tablePodpisovaKniha.priz_fikce_vyrizenColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((esuvalue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.priz_fikce_vyrizenColumn] = global::System.DBNull.Value;
                            return;
                        }
                        else {
                            return;
                        }
                    }
                    short cvalue = value.BaseValue;
                    if (((esuvalue.GetType() != typeof(short)) 
                                || (cvalue != ((short)(esuvalue))))) {
                        this[this.tablePodpisovaKniha.priz_fikce_vyrizenColumn] = cvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_konv {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tablePodpisovaKniha.priz_konvColumn]);
                }
                set {
                    object esuvalue = this[this.tablePodpisovaKniha.priz_konvColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((esuvalue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.priz_konvColumn] = global::System.DBNull.Value;
                            return;
                        }
                        else {
                            return;
                        }
                    }
                    short cvalue = value.BaseValue;
                    if (((esuvalue.GetType() != typeof(short)) 
                                || (cvalue != ((short)(esuvalue))))) {
                        this[this.tablePodpisovaKniha.priz_konvColumn] = cvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 akce_epk {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tablePodpisovaKniha.akce_epkColumn]);
                }
                set {
                    object esuvalue = this[this.tablePodpisovaKniha.akce_epkColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((esuvalue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.akce_epkColumn] = global::System.DBNull.Value;
                            return;
                        }
                        else {
                            return;
                        }
                    }
                    short cvalue = value.BaseValue;
                    if (((esuvalue.GetType() != typeof(short)) 
                                || (cvalue != ((short)(esuvalue))))) {
                        this[this.tablePodpisovaKniha.akce_epkColumn] = cvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 radek_sab {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tablePodpisovaKniha.radek_sabColumn]);
                }
                set {
                    object esuvalue = this[this.tablePodpisovaKniha.radek_sabColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((esuvalue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.radek_sabColumn] = global::System.DBNull.Value;
                            return;
                        }
                        else {
                            return;
                        }
                    }
                    short cvalue = value.BaseValue;
                    if (((esuvalue.GetType() != typeof(short)) 
                                || (cvalue != ((short)(esuvalue))))) {
                        this[this.tablePodpisovaKniha.radek_sabColumn] = cvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stav_schvproc {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tablePodpisovaKniha.stav_schvprocColumn]);
                }
                set {
                    object esuvalue = this[this.tablePodpisovaKniha.stav_schvprocColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((esuvalue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.stav_schvprocColumn] = global::System.DBNull.Value;
                            return;
                        }
                        else {
                            return;
                        }
                    }
                    short cvalue = value.BaseValue;
                    if (((esuvalue.GetType() != typeof(short)) 
                                || (cvalue != ((short)(esuvalue))))) {
                        this[this.tablePodpisovaKniha.stav_schvprocColumn] = cvalue;
                    }
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public partial class PrehledPoctuZadostiEpkRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private PrehledPoctuZadostiEpkDataTable tablePrehledPoctuZadostiEpk;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PrehledPoctuZadostiEpkRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePrehledPoctuZadostiEpk = ((PrehledPoctuZadostiEpkDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 k_posouzeni_rok {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tablePrehledPoctuZadostiEpk.k_posouzeni_rokColumn]);
                }
                set {
                    object esuvalue = this[this.tablePrehledPoctuZadostiEpk.k_posouzeni_rokColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((esuvalue != global::System.DBNull.Value)) {
                            this[this.tablePrehledPoctuZadostiEpk.k_posouzeni_rokColumn] = global::System.DBNull.Value;
                            return;
                        }
                        else {
                            return;
                        }
                    }
                    int cvalue = value.BaseValue;
                    if (((esuvalue.GetType() != typeof(int)) 
                                || (cvalue != ((int)(esuvalue))))) {
                        this[this.tablePrehledPoctuZadostiEpk.k_posouzeni_rokColumn] = cvalue;
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
