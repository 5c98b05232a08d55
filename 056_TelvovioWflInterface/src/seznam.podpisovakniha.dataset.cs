namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;
    using System;
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Diagnostics;
    
    
    public partial class SeznamPodpisovaKnihaDataSet : GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478
    {
        
        /// <summary>
        ///Identifying values for Column PodpisovaKniha in the PodpisovaKnihaDataTable
        ///</summary>
        public enum ColPodpisovaKniha
        {
            ser_cislo = 0,
            ixp = 1,
            ixs_fun_od = 2,
            ixs_fun_komu = 3,
            typ_pozad_pod = 4,
            typ_pozad_pod_txt = 5,
            dat_pozad = 6,
            zpus_vyriz = 7,
            vyrizeni_txt = 8,
            dat_vyrizeni = 9,
            dat_zmena = 10,
            zmenu_prov = 11,
            ixs_lpc = 12,
            cj = 13,
            vec = 14,
            popis = 15,
            fun_od_txt = 16,
            soubor = 17,
            poc_priloh = 18,
            fun_od_nazevrf = 19,
            typ_poz_txt = 20,
            typ_poz_v_txt = 21,
            kod_pro_vyrizeni = 22,
            ixb = 23,
            aa = 24,
            typ_spis = 25,
            priz_spis = 26,
            stav_pis = 27,
            typ_ag = 28,
            stav_dist = 29,
            spis_img_int = 30,
            el_img_int = 31,
            s_ele = 32,
            s_fyz = 33,
            s_sgn = 34,
            s_prij = 35,
            puvod = 36,
            Spis_dok = 37,
            Ele_dok = 38,
            Detail_dok = 39,
            Error_img = 40,
            Over_img = 41,
            dat_pod = 42,
            dat_zmena_wflspid = 43,
            ixs_su_akt = 44,
            nazev_su_akt = 45,
            ixs_fun = 46,
            nazev_fun_akt = 47,
            ixs_typ = 48,
            ixp_prim = 49,
            nazev_typ = 50,
            zpus_vyriz_txt = 51,
            sch_pov = 52,
            soubor_pri = 53,
            dat_vyriz_plan = 54,
            aktivita = 55,
            ixb_vyriz_epk = 56,
            poc_souv_dok = 57,
            ixs_spd = 58,
            s_pri = 59,
            fun_komu_rf = 60,
            sch_uroven = 61,
            priorita = 62,
            priz_rsp = 63,
            zmenu_prov_rf = 64,
            ixs_dpo = 65,
            ixs_sro = 66,
            ixs_ssa = 67,
            ser_cislo_el_obraz = 68,
            ixb_elp = 69,
            ser_cislo_elp = 70,
            typ_elp = 71,
            krg_rsp = 72,
            krg_rsp_txt = 73,
            ktg_typ = 74,
            titulek_elp = 75,
            ac_ag_eko = 76,
            ixs_typ_eko = 77,
            ixs_esu_eko_ico = 78,
            ixs_esu_eko_nazev = 79,
            ixs_esu_eko_adresa = 80,
            ixs_esu_eko = 81,
            popis_eko = 82,
            c_mena_eko = 83,
            mena_eko_zkr = 84,
            c_celk_eko = 85,
            c_sch_eko = 86,
            ixp_pfk_eko = 87,
            popis_dfk_po = 88,
            popis_dfk_sr = 89,
            popis_dfk_hu = 90,
            nazev_typ_eko = 91,
            dat_spl_eko = 92,
            typ_pozad_pod_v = 93,
            typ_entity_ico = 94,
            vlastnictvi_doruceni_ico = 95,
            technicke_vlastnosti_ico = 96,
            stav_zpracovani_ico = 97,
            uzo = 98,
            priz_epk_pocet = 99,
            s_odes_epk = 100,
            stav_vyriz = 101,
            poc_souv_dok_epk = 102,
            ixs_zmp_od_nazevrf = 103,
            ixs_zmp_vyriz_nazevrf = 104,
            ixs_zmp_od = 105,
            ixs_zmp_vyriz = 106,
            priz_fikce_vyrizen = 107,
            priz_konv = 108,
            akce_epk = 109,
            radek_sab = 110,
            stav_schvproc = 111,
        }
        
        /// <summary>
        ///Identifying values for Column PrehledPoctuZadostiEpk in the PrehledPoctuZadostiEpkDataTable
        ///</summary>
        public enum ColPrehledPoctuZadostiEpk
        {
            k_posouzeni_rok = 0,
            k_posouzeni_mesic = 1,
            k_posouzeni_tyden = 2,
            k_posouzeni_den = 3,
            vraceno_rok = 4,
            vraceno_mesic = 5,
            vraceno_tyden = 6,
            vraceno_den = 7,
            vyrizeno_rok = 8,
            vyrizeno_mesic = 9,
            vyrizeno_tyden = 10,
            vyrizeno_den = 11,
            ixs_fun = 12,
            nevyrizeno_po = 13,
            nevyrizeno_pred = 14,
            nevyrizeno_tesne_pred = 15,
            aktivni_od_fce = 16,
            aktivni_od_fce_po_terminu = 17,
            zpracovane_od_fce = 18,
        }
        
        public partial class PrehledPoctuZadostiEpkRow : GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478
        {
            #region Public properties
            [DebuggerNonUserCode()]
            public GInt32 k_posouzeni_mesic
            {
                get
                {
                    return GInt32.Parse(this[tablePrehledPoctuZadostiEpk.k_posouzeni_mesicColumn]);
                }
                set
                {
                    object internalValue = this[tablePrehledPoctuZadostiEpk.k_posouzeni_mesicColumn];
                    if (value == null || value.IsNull)
                    {
                        if ((internalValue != DBNull.Value))
                        {
                            this[tablePrehledPoctuZadostiEpk.k_posouzeni_mesicColumn] = DBNull.Value;
                        }
                        return;
                    }
                    int newValue = value.BaseValue;
                    if (((internalValue.GetType() != typeof(int)) 
                                || (newValue != ((int)(internalValue)))))
                    {
                        this[tablePrehledPoctuZadostiEpk.k_posouzeni_mesicColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 k_posouzeni_tyden
            {
                get
                {
                    return GInt32.Parse(this[tablePrehledPoctuZadostiEpk.k_posouzeni_tydenColumn]);
                }
                set
                {
                    object internalValue = this[tablePrehledPoctuZadostiEpk.k_posouzeni_tydenColumn];
                    if (value == null || value.IsNull)
                    {
                        if ((internalValue != DBNull.Value))
                        {
                            this[tablePrehledPoctuZadostiEpk.k_posouzeni_tydenColumn] = DBNull.Value;
                        }
                        return;
                    }
                    int newValue = value.BaseValue;
                    if (((internalValue.GetType() != typeof(int)) 
                                || (newValue != ((int)(internalValue)))))
                    {
                        this[tablePrehledPoctuZadostiEpk.k_posouzeni_tydenColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 k_posouzeni_den
            {
                get
                {
                    return GInt32.Parse(this[tablePrehledPoctuZadostiEpk.k_posouzeni_denColumn]);
                }
                set
                {
                    object internalValue = this[tablePrehledPoctuZadostiEpk.k_posouzeni_denColumn];
                    if (value == null || value.IsNull)
                    {
                        if ((internalValue != DBNull.Value))
                        {
                            this[tablePrehledPoctuZadostiEpk.k_posouzeni_denColumn] = DBNull.Value;
                        }
                        return;
                    }
                    int newValue = value.BaseValue;
                    if (((internalValue.GetType() != typeof(int)) 
                                || (newValue != ((int)(internalValue)))))
                    {
                        this[tablePrehledPoctuZadostiEpk.k_posouzeni_denColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 vraceno_rok
            {
                get
                {
                    return GInt32.Parse(this[tablePrehledPoctuZadostiEpk.vraceno_rokColumn]);
                }
                set
                {
                    object internalValue = this[tablePrehledPoctuZadostiEpk.vraceno_rokColumn];
                    if (value == null || value.IsNull)
                    {
                        if ((internalValue != DBNull.Value))
                        {
                            this[tablePrehledPoctuZadostiEpk.vraceno_rokColumn] = DBNull.Value;
                        }
                        return;
                    }
                    int newValue = value.BaseValue;
                    if (((internalValue.GetType() != typeof(int)) 
                                || (newValue != ((int)(internalValue)))))
                    {
                        this[tablePrehledPoctuZadostiEpk.vraceno_rokColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 vraceno_mesic
            {
                get
                {
                    return GInt32.Parse(this[tablePrehledPoctuZadostiEpk.vraceno_mesicColumn]);
                }
                set
                {
                    object internalValue = this[tablePrehledPoctuZadostiEpk.vraceno_mesicColumn];
                    if (value == null || value.IsNull)
                    {
                        if ((internalValue != DBNull.Value))
                        {
                            this[tablePrehledPoctuZadostiEpk.vraceno_mesicColumn] = DBNull.Value;
                        }
                        return;
                    }
                    int newValue = value.BaseValue;
                    if (((internalValue.GetType() != typeof(int)) 
                                || (newValue != ((int)(internalValue)))))
                    {
                        this[tablePrehledPoctuZadostiEpk.vraceno_mesicColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 vraceno_tyden
            {
                get
                {
                    return GInt32.Parse(this[tablePrehledPoctuZadostiEpk.vraceno_tydenColumn]);
                }
                set
                {
                    object internalValue = this[tablePrehledPoctuZadostiEpk.vraceno_tydenColumn];
                    if (value == null || value.IsNull)
                    {
                        if ((internalValue != DBNull.Value))
                        {
                            this[tablePrehledPoctuZadostiEpk.vraceno_tydenColumn] = DBNull.Value;
                        }
                        return;
                    }
                    int newValue = value.BaseValue;
                    if (((internalValue.GetType() != typeof(int)) 
                                || (newValue != ((int)(internalValue)))))
                    {
                        this[tablePrehledPoctuZadostiEpk.vraceno_tydenColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 vraceno_den
            {
                get
                {
                    return GInt32.Parse(this[tablePrehledPoctuZadostiEpk.vraceno_denColumn]);
                }
                set
                {
                    object internalValue = this[tablePrehledPoctuZadostiEpk.vraceno_denColumn];
                    if (value == null || value.IsNull)
                    {
                        if ((internalValue != DBNull.Value))
                        {
                            this[tablePrehledPoctuZadostiEpk.vraceno_denColumn] = DBNull.Value;
                        }
                        return;
                    }
                    int newValue = value.BaseValue;
                    if (((internalValue.GetType() != typeof(int)) 
                                || (newValue != ((int)(internalValue)))))
                    {
                        this[tablePrehledPoctuZadostiEpk.vraceno_denColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 vyrizeno_rok
            {
                get
                {
                    return GInt32.Parse(this[tablePrehledPoctuZadostiEpk.vyrizeno_rokColumn]);
                }
                set
                {
                    object internalValue = this[tablePrehledPoctuZadostiEpk.vyrizeno_rokColumn];
                    if (value == null || value.IsNull)
                    {
                        if ((internalValue != DBNull.Value))
                        {
                            this[tablePrehledPoctuZadostiEpk.vyrizeno_rokColumn] = DBNull.Value;
                        }
                        return;
                    }
                    int newValue = value.BaseValue;
                    if (((internalValue.GetType() != typeof(int)) 
                                || (newValue != ((int)(internalValue)))))
                    {
                        this[tablePrehledPoctuZadostiEpk.vyrizeno_rokColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 vyrizeno_mesic
            {
                get
                {
                    return GInt32.Parse(this[tablePrehledPoctuZadostiEpk.vyrizeno_mesicColumn]);
                }
                set
                {
                    object internalValue = this[tablePrehledPoctuZadostiEpk.vyrizeno_mesicColumn];
                    if (value == null || value.IsNull)
                    {
                        if ((internalValue != DBNull.Value))
                        {
                            this[tablePrehledPoctuZadostiEpk.vyrizeno_mesicColumn] = DBNull.Value;
                        }
                        return;
                    }
                    int newValue = value.BaseValue;
                    if (((internalValue.GetType() != typeof(int)) 
                                || (newValue != ((int)(internalValue)))))
                    {
                        this[tablePrehledPoctuZadostiEpk.vyrizeno_mesicColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 vyrizeno_tyden
            {
                get
                {
                    return GInt32.Parse(this[tablePrehledPoctuZadostiEpk.vyrizeno_tydenColumn]);
                }
                set
                {
                    object internalValue = this[tablePrehledPoctuZadostiEpk.vyrizeno_tydenColumn];
                    if (value == null || value.IsNull)
                    {
                        if ((internalValue != DBNull.Value))
                        {
                            this[tablePrehledPoctuZadostiEpk.vyrizeno_tydenColumn] = DBNull.Value;
                        }
                        return;
                    }
                    int newValue = value.BaseValue;
                    if (((internalValue.GetType() != typeof(int)) 
                                || (newValue != ((int)(internalValue)))))
                    {
                        this[tablePrehledPoctuZadostiEpk.vyrizeno_tydenColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 vyrizeno_den
            {
                get
                {
                    return GInt32.Parse(this[tablePrehledPoctuZadostiEpk.vyrizeno_denColumn]);
                }
                set
                {
                    object internalValue = this[tablePrehledPoctuZadostiEpk.vyrizeno_denColumn];
                    if (value == null || value.IsNull)
                    {
                        if ((internalValue != DBNull.Value))
                        {
                            this[tablePrehledPoctuZadostiEpk.vyrizeno_denColumn] = DBNull.Value;
                        }
                        return;
                    }
                    int newValue = value.BaseValue;
                    if (((internalValue.GetType() != typeof(int)) 
                                || (newValue != ((int)(internalValue)))))
                    {
                        this[tablePrehledPoctuZadostiEpk.vyrizeno_denColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString ixs_fun
            {
                get
                {
                    return GString.Parse(this[tablePrehledPoctuZadostiEpk.ixs_funColumn],(UInt16)tablePrehledPoctuZadostiEpk.ixs_funColumn.MaxLength,true);
                }
                set
                {
                    object internalValue = this[tablePrehledPoctuZadostiEpk.ixs_funColumn];
                    if (value == null || value.IsNull)
                    {
                        if ((internalValue != DBNull.Value))
                        {
                            this[tablePrehledPoctuZadostiEpk.ixs_funColumn] = DBNull.Value;
                        }
                        return;
                    }
                    String newValue = value.BaseValue;
                    if (((internalValue.GetType() != typeof(String)) 
                                || (newValue != ((String)(internalValue)))))
                    {
                        this[tablePrehledPoctuZadostiEpk.ixs_funColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 nevyrizeno_po
            {
                get
                {
                    return GInt32.Parse(this[tablePrehledPoctuZadostiEpk.nevyrizeno_poColumn]);
                }
                set
                {
                    object internalValue = this[tablePrehledPoctuZadostiEpk.nevyrizeno_poColumn];
                    if (value == null || value.IsNull)
                    {
                        if ((internalValue != DBNull.Value))
                        {
                            this[tablePrehledPoctuZadostiEpk.nevyrizeno_poColumn] = DBNull.Value;
                        }
                        return;
                    }
                    int newValue = value.BaseValue;
                    if (((internalValue.GetType() != typeof(int)) 
                                || (newValue != ((int)(internalValue)))))
                    {
                        this[tablePrehledPoctuZadostiEpk.nevyrizeno_poColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 nevyrizeno_pred
            {
                get
                {
                    return GInt32.Parse(this[tablePrehledPoctuZadostiEpk.nevyrizeno_predColumn]);
                }
                set
                {
                    object internalValue = this[tablePrehledPoctuZadostiEpk.nevyrizeno_predColumn];
                    if (value == null || value.IsNull)
                    {
                        if ((internalValue != DBNull.Value))
                        {
                            this[tablePrehledPoctuZadostiEpk.nevyrizeno_predColumn] = DBNull.Value;
                        }
                        return;
                    }
                    int newValue = value.BaseValue;
                    if (((internalValue.GetType() != typeof(int)) 
                                || (newValue != ((int)(internalValue)))))
                    {
                        this[tablePrehledPoctuZadostiEpk.nevyrizeno_predColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 nevyrizeno_tesne_pred
            {
                get
                {
                    return GInt32.Parse(this[tablePrehledPoctuZadostiEpk.nevyrizeno_tesne_predColumn]);
                }
                set
                {
                    object internalValue = this[tablePrehledPoctuZadostiEpk.nevyrizeno_tesne_predColumn];
                    if (value == null || value.IsNull)
                    {
                        if ((internalValue != DBNull.Value))
                        {
                            this[tablePrehledPoctuZadostiEpk.nevyrizeno_tesne_predColumn] = DBNull.Value;
                        }
                        return;
                    }
                    int newValue = value.BaseValue;
                    if (((internalValue.GetType() != typeof(int)) 
                                || (newValue != ((int)(internalValue)))))
                    {
                        this[tablePrehledPoctuZadostiEpk.nevyrizeno_tesne_predColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 aktivni_od_fce
            {
                get
                {
                    return GInt32.Parse(this[tablePrehledPoctuZadostiEpk.aktivni_od_fceColumn]);
                }
                set
                {
                    object internalValue = this[tablePrehledPoctuZadostiEpk.aktivni_od_fceColumn];
                    if (value == null || value.IsNull)
                    {
                        if ((internalValue != DBNull.Value))
                        {
                            this[tablePrehledPoctuZadostiEpk.aktivni_od_fceColumn] = DBNull.Value;
                        }
                        return;
                    }
                    int newValue = value.BaseValue;
                    if (((internalValue.GetType() != typeof(int)) 
                                || (newValue != ((int)(internalValue)))))
                    {
                        this[tablePrehledPoctuZadostiEpk.aktivni_od_fceColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 aktivni_od_fce_po_terminu
            {
                get
                {
                    return GInt32.Parse(this[tablePrehledPoctuZadostiEpk.aktivni_od_fce_po_terminuColumn]);
                }
                set
                {
                    object internalValue = this[tablePrehledPoctuZadostiEpk.aktivni_od_fce_po_terminuColumn];
                    if (value == null || value.IsNull)
                    {
                        if ((internalValue != DBNull.Value))
                        {
                            this[tablePrehledPoctuZadostiEpk.aktivni_od_fce_po_terminuColumn] = DBNull.Value;
                        }
                        return;
                    }
                    int newValue = value.BaseValue;
                    if (((internalValue.GetType() != typeof(int)) 
                                || (newValue != ((int)(internalValue)))))
                    {
                        this[tablePrehledPoctuZadostiEpk.aktivni_od_fce_po_terminuColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 zpracovane_od_fce
            {
                get
                {
                    return GInt32.Parse(this[tablePrehledPoctuZadostiEpk.zpracovane_od_fceColumn]);
                }
                set
                {
                    object internalValue = this[tablePrehledPoctuZadostiEpk.zpracovane_od_fceColumn];
                    if (value == null || value.IsNull)
                    {
                        if ((internalValue != DBNull.Value))
                        {
                            this[tablePrehledPoctuZadostiEpk.zpracovane_od_fceColumn] = DBNull.Value;
                        }
                        return;
                    }
                    int newValue = value.BaseValue;
                    if (((internalValue.GetType() != typeof(int)) 
                                || (newValue != ((int)(internalValue)))))
                    {
                        this[tablePrehledPoctuZadostiEpk.zpracovane_od_fceColumn] = newValue;
                    }
                }
            }
            #endregion
        }
        
        /// <summary>
        ///Represents the method that handles row change events of the PodpisovaKniha table.
        ///</summary>
        [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void PodpisovaKnihaRowChangeEventHandler(object sender, PodpisovaKnihaRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that handles row change events of the PrehledPoctuZadostiEpk table.
        ///</summary>
        [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void PrehledPoctuZadostiEpkRowChangeEventHandler(object sender, PrehledPoctuZadostiEpkRowChangeEvent e);

        /// <summary>
        ///Represents strongly named DataRow event args.
        ///</summary>
        [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class PodpisovaKnihaRowChangeEvent : EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478
        {
            private PodpisovaKnihaRow eventRow;
            private DataRowAction eventAction;
            [DebuggerNonUserCode()]
            public PodpisovaKnihaRowChangeEvent(PodpisovaKnihaRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }
            [DebuggerNonUserCode()]
            public PodpisovaKnihaRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }
            [DebuggerNonUserCode()]
            public DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow event args.
        ///</summary>
        [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class PrehledPoctuZadostiEpkRowChangeEvent : EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478
        {
            private PrehledPoctuZadostiEpkRow eventRow;
            private DataRowAction eventAction;
            [DebuggerNonUserCode()]
            public PrehledPoctuZadostiEpkRowChangeEvent(PrehledPoctuZadostiEpkRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }
            [DebuggerNonUserCode()]
            public PrehledPoctuZadostiEpkRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }
            [DebuggerNonUserCode()]
            public DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }
    }
}
