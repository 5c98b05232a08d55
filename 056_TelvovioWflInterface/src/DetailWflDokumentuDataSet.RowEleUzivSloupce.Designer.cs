#pragma warning disable 1591
namespace Telvovio.Wfl.Interface
{
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DetailWflDokumentuDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478
    {
        
        public partial class DetailWflDokumentuRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478
        {
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(1, 0)]
            public global::Telvovio.General.GString uzo
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(base[this.tableDetailWflDokumentu.uzoColumn], ((ushort)(this.tableDetailWflDokumentu.uzoColumn.MaxLength)), true);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.uzoColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.uzoColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newVal = value.BaseValue;
                    if (((val.GetType() != typeof(string)) 
                                || (newVal != ((string)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.uzoColumn] = newVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 rok
            {
                get
                {
                    return global::Telvovio.General.GInt16.Parse(base[this.tableDetailWflDokumentu.rokColumn]);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.rokColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.rokColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short newVal = value.BaseValue;
                    if (((val.GetType() != typeof(short)) 
                                || (newVal != ((short)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.rokColumn] = newVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 status_pis
            {
                get
                {
                    return global::Telvovio.General.GInt16.Parse(base[this.tableDetailWflDokumentu.status_pisColumn]);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.status_pisColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.status_pisColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short newVal = value.BaseValue;
                    if (((val.GetType() != typeof(short)) 
                                || (newVal != ((short)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.status_pisColumn] = newVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString ele_name
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(base[this.tableDetailWflDokumentu.ele_nameColumn], ((ushort)(this.tableDetailWflDokumentu.ele_nameColumn.MaxLength)), true);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.ele_nameColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.ele_nameColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newVal = value.BaseValue;
                    if (((val.GetType() != typeof(string)) 
                                || (newVal != ((string)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.ele_nameColumn] = newVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ele_ixb
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(base[this.tableDetailWflDokumentu.ele_ixbColumn], ((ushort)(this.tableDetailWflDokumentu.ele_ixbColumn.MaxLength)), true);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.ele_ixbColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.ele_ixbColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newVal = value.BaseValue;
                    if (((val.GetType() != typeof(string)) 
                                || (newVal != ((string)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.ele_ixbColumn] = newVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt64 ele_velikost
            {
                get
                {
                    return global::Telvovio.General.GInt64.Parse(base[this.tableDetailWflDokumentu.ele_velikostColumn]);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.ele_velikostColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.ele_velikostColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    long newVal = value.BaseValue;
                    if (((val.GetType() != typeof(long)) 
                                || (newVal != ((long)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.ele_velikostColumn] = newVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt32 ele_verze
            {
                get
                {
                    return global::Telvovio.General.GInt32.Parse(base[this.tableDetailWflDokumentu.ele_verzeColumn]);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.ele_verzeColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.ele_verzeColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int newVal = value.BaseValue;
                    if (((val.GetType() != typeof(int)) 
                                || (newVal != ((int)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.ele_verzeColumn] = newVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 s_uloz
            {
                get
                {
                    return global::Telvovio.General.GInt16.Parse(base[this.tableDetailWflDokumentu.s_ulozColumn]);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.s_ulozColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.s_ulozColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short newVal = value.BaseValue;
                    if (((val.GetType() != typeof(short)) 
                                || (newVal != ((short)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.s_ulozColumn] = newVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GDateTime dat_uloz
            {
                get
                {
                    return global::Telvovio.General.GDateTime.Parse(base[this.tableDetailWflDokumentu.dat_ulozColumn]);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.dat_ulozColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.dat_ulozColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime newVal = value.BaseValue;
                    if (((val.GetType() != typeof(System.DateTime)) 
                                || (newVal != ((System.DateTime)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.dat_ulozColumn] = newVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 s_odes
            {
                get
                {
                    return global::Telvovio.General.GInt16.Parse(base[this.tableDetailWflDokumentu.s_odesColumn]);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.s_odesColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.s_odesColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short newVal = value.BaseValue;
                    if (((val.GetType() != typeof(short)) 
                                || (newVal != ((short)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.s_odesColumn] = newVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GDateTime dat_vyriz
            {
                get
                {
                    return global::Telvovio.General.GDateTime.Parse(base[this.tableDetailWflDokumentu.dat_vyrizColumn]);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.dat_vyrizColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.dat_vyrizColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime newVal = value.BaseValue;
                    if (((val.GetType() != typeof(System.DateTime)) 
                                || (newVal != ((System.DateTime)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.dat_vyrizColumn] = newVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_su_wfl
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(base[this.tableDetailWflDokumentu.ixs_su_wflColumn], ((ushort)(this.tableDetailWflDokumentu.ixs_su_wflColumn.MaxLength)), true);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.ixs_su_wflColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.ixs_su_wflColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newVal = value.BaseValue;
                    if (((val.GetType() != typeof(string)) 
                                || (newVal != ((string)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.ixs_su_wflColumn] = newVal;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ele_ixs_ulo
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(base[this.tableDetailWflDokumentu.ele_ixs_uloColumn], ((ushort)(this.tableDetailWflDokumentu.ele_ixs_uloColumn.MaxLength)), true);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.ele_ixs_uloColumn];
                    if (((value == null)
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.ele_ixs_uloColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newVal = value.BaseValue;
                    if (((val.GetType() != typeof(string))
                                || (newVal != ((string)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.ele_ixs_uloColumn] = newVal;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_fun_wfl
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(base[this.tableDetailWflDokumentu.ixs_fun_wflColumn], ((ushort)(this.tableDetailWflDokumentu.ixs_fun_wflColumn.MaxLength)), true);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.ixs_fun_wflColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.ixs_fun_wflColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newVal = value.BaseValue;
                    if (((val.GetType() != typeof(string)) 
                                || (newVal != ((string)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.ixs_fun_wflColumn] = newVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 priz_cj
            {
                get
                {
                    return global::Telvovio.General.GInt16.Parse(base[this.tableDetailWflDokumentu.priz_cjColumn]);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.priz_cjColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.priz_cjColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short newVal = value.BaseValue;
                    if (((val.GetType() != typeof(short)) 
                                || (newVal != ((short)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.priz_cjColumn] = newVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GDateTime dat_mpd0
            {
                get
                {
                    return global::Telvovio.General.GDateTime.Parse(base[this.tableDetailWflDokumentu.dat_mpd0Column]);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.dat_mpd0Column];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.dat_mpd0Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime newVal = value.BaseValue;
                    if (((val.GetType() != typeof(System.DateTime)) 
                                || (newVal != ((System.DateTime)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.dat_mpd0Column] = newVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt64 priz_v_baliku
            {
                get
                {
                    return global::Telvovio.General.GInt64.Parse(base[this.tableDetailWflDokumentu.priz_v_balikuColumn]);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.priz_v_balikuColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.priz_v_balikuColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    long newVal = value.BaseValue;
                    if (((val.GetType() != typeof(long)) 
                                || (newVal != ((long)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.priz_v_balikuColumn] = newVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_zup
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(base[this.tableDetailWflDokumentu.ixs_zupColumn], ((ushort)(this.tableDetailWflDokumentu.ixs_zupColumn.MaxLength)), true);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.ixs_zupColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.ixs_zupColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newVal = value.BaseValue;
                    if (((val.GetType() != typeof(string)) 
                                || (newVal != ((string)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.ixs_zupColumn] = newVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt32 st_utaj_id
            {
                get
                {
                    return global::Telvovio.General.GInt32.Parse(base[this.tableDetailWflDokumentu.st_utaj_idColumn]);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.st_utaj_idColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.st_utaj_idColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int newVal = value.BaseValue;
                    if (((val.GetType() != typeof(int)) 
                                || (newVal != ((int)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.st_utaj_idColumn] = newVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt32 st_utaj_id_orig
            {
                get
                {
                    return global::Telvovio.General.GInt32.Parse(base[this.tableDetailWflDokumentu.st_utaj_id_origColumn]);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.st_utaj_id_origColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.st_utaj_id_origColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int newVal = value.BaseValue;
                    if (((val.GetType() != typeof(int)) 
                                || (newVal != ((int)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.st_utaj_id_origColumn] = newVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt64 priz_rsp
            {
                get
                {
                    return global::Telvovio.General.GInt64.Parse(base[this.tableDetailWflDokumentu.priz_rspColumn]);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.priz_rspColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.priz_rspColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    long newVal = value.BaseValue;
                    if (((val.GetType() != typeof(long)) 
                                || (newVal != ((long)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.priz_rspColumn] = newVal;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_frm_gform
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(base[this.tableDetailWflDokumentu.ixs_frm_gformColumn], ((ushort)(this.tableDetailWflDokumentu.ixs_frm_gformColumn.MaxLength)), true);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.ixs_frm_gformColumn];
                    if (((value == null)
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.ixs_frm_gformColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newVal = value.BaseValue;
                    if (((val.GetType() != typeof(string))
                                || (newVal != ((string)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.ixs_frm_gformColumn] = newVal;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_frm_gform_spi
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(base[this.tableDetailWflDokumentu.ixs_frm_gform_spiColumn], ((ushort)(this.tableDetailWflDokumentu.ixs_frm_gform_spiColumn.MaxLength)), true);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.ixs_frm_gform_spiColumn];
                    if (((value == null)
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.ixs_frm_gform_spiColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newVal = value.BaseValue;
                    if (((val.GetType() != typeof(string))
                                || (newVal != ((string)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.ixs_frm_gform_spiColumn] = newVal;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt64 stav_pis_spis
            {
                get
                {
                    return global::Telvovio.General.GInt64.Parse(base[this.tableDetailWflDokumentu.stav_pis_spisColumn]);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.stav_pis_spisColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.stav_pis_spisColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    long newVal = value.BaseValue;
                    if (((val.GetType() != typeof(long)) 
                                || (newVal != ((long)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.stav_pis_spisColumn] = newVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_cj
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(base[this.tableDetailWflDokumentu.ixs_cjColumn], ((ushort)(this.tableDetailWflDokumentu.ixs_cjColumn.MaxLength)), true);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.ixs_cjColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.ixs_cjColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newVal = value.BaseValue;
                    if (((val.GetType() != typeof(string)) 
                                || (newVal != ((string)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.ixs_cjColumn] = newVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(20, 0)]
            public global::Telvovio.General.GString umisteni
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(base[this.tableDetailWflDokumentu.umisteniColumn], ((ushort)(this.tableDetailWflDokumentu.umisteniColumn.MaxLength)), true);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.umisteniColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.umisteniColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newVal = value.BaseValue;
                    if (((val.GetType() != typeof(string)) 
                                || (newVal != ((string)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.umisteniColumn] = newVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_su_cil
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(base[this.tableDetailWflDokumentu.ixs_su_cilColumn], ((ushort)(this.tableDetailWflDokumentu.ixs_su_cilColumn.MaxLength)), true);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.ixs_su_cilColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.ixs_su_cilColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newVal = value.BaseValue;
                    if (((val.GetType() != typeof(string)) 
                                || (newVal != ((string)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.ixs_su_cilColumn] = newVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_su_do
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(base[this.tableDetailWflDokumentu.ixs_su_doColumn], ((ushort)(this.tableDetailWflDokumentu.ixs_su_doColumn.MaxLength)), true);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.ixs_su_doColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.ixs_su_doColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newVal = value.BaseValue;
                    if (((val.GetType() != typeof(string)) 
                                || (newVal != ((string)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.ixs_su_doColumn] = newVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 s_schval
            {
                get
                {
                    return global::Telvovio.General.GInt16.Parse(base[this.tableDetailWflDokumentu.s_schvalColumn]);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.s_schvalColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.s_schvalColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short newVal = value.BaseValue;
                    if (((val.GetType() != typeof(short)) 
                                || (newVal != ((short)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.s_schvalColumn] = newVal;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString uziv_sl_1
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(base[this.tableDetailWflDokumentu.uziv_sl_1Column], ((ushort)(this.tableDetailWflDokumentu.uziv_sl_1Column.MaxLength)), true);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.uziv_sl_1Column];
                    if (((value == null)
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.uziv_sl_1Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newVal = value.BaseValue;
                    if (((val.GetType() != typeof(string))
                                || (newVal != ((string)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.uziv_sl_1Column] = newVal;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString uziv_sl_2
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(base[this.tableDetailWflDokumentu.uziv_sl_2Column], ((ushort)(this.tableDetailWflDokumentu.uziv_sl_2Column.MaxLength)), true);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.uziv_sl_2Column];
                    if (((value == null)
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.uziv_sl_2Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newVal = value.BaseValue;
                    if (((val.GetType() != typeof(string))
                                || (newVal != ((string)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.uziv_sl_2Column] = newVal;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString uziv_sl_3
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(base[this.tableDetailWflDokumentu.uziv_sl_3Column], ((ushort)(this.tableDetailWflDokumentu.uziv_sl_3Column.MaxLength)), true);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.uziv_sl_3Column];
                    if (((value == null)
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.uziv_sl_3Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newVal = value.BaseValue;
                    if (((val.GetType() != typeof(string))
                                || (newVal != ((string)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.uziv_sl_3Column] = newVal;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString uziv_sl_4
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(base[this.tableDetailWflDokumentu.uziv_sl_4Column], ((ushort)(this.tableDetailWflDokumentu.uziv_sl_4Column.MaxLength)), true);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.uziv_sl_4Column];
                    if (((value == null)
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.uziv_sl_4Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newVal = value.BaseValue;
                    if (((val.GetType() != typeof(string))
                                || (newVal != ((string)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.uziv_sl_4Column] = newVal;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString uziv_sl_5
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(base[this.tableDetailWflDokumentu.uziv_sl_5Column], ((ushort)(this.tableDetailWflDokumentu.uziv_sl_5Column.MaxLength)), true);
                }
                set
                {
                    object val = base[this.tableDetailWflDokumentu.uziv_sl_5Column];
                    if (((value == null)
                                || value.IsNull))
                    {
                        if ((val != global::System.DBNull.Value))
                        {
                            base[this.tableDetailWflDokumentu.uziv_sl_5Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newVal = value.BaseValue;
                    if (((val.GetType() != typeof(string))
                                || (newVal != ((string)(val)))))
                    {
                        base[this.tableDetailWflDokumentu.uziv_sl_5Column] = newVal;
                    }
                }
            }
        }
    }
#pragma warning restore 1591
}
