using System;
using System.CodeDom.Compiler;
using System.Data;
using Telvovio.General;

namespace Telvovio.Spi.Interface
{

    public partial class GSpiszupDataSet
    {
        [GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public partial class SeznamRow : GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478
        {

            private SeznamDataTable tableSeznam;
            
            [System.Diagnostics.DebuggerNonUserCode()]
            internal SeznamRow(DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(12, 0)]
            public Telvovio.General.GString ixs_zup
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_zupColumn]
                                                    , (ushort)this.tableSeznam.ixs_zupColumn.MaxLength, true);
                                                }
                set
                {
                    object oldVal = this[this.tableSeznam.ixs_zupColumn];
                    if ((value == (Telvovio.General.GString)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.ixs_zupColumn] = System.DBNull.Value;
                        return;
                    }
                    string newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(string) ||
                                (newVal != (string)oldVal)))
                    {
                        this[this.tableSeznam.ixs_zupColumn] = newVal;
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(12, 0)]
            public Telvovio.General.GString ixs_ulm
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_ulmColumn]
                                                    , (ushort)this.tableSeznam.ixs_ulmColumn.MaxLength, true);
                                                }
                set
                {
                    object oldVal = this[this.tableSeznam.ixs_ulmColumn];
                    if ((value == (Telvovio.General.GString)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.ixs_ulmColumn] = System.DBNull.Value;
                        return;
                    }
                    string newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(string) ||
                                (newVal != (string)oldVal)))
                    {
                        this[this.tableSeznam.ixs_ulmColumn] = newVal;
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(12, 0)]
            public Telvovio.General.GString ixs_zup_nad
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_zup_nadColumn]
                                                    , (ushort)this.tableSeznam.ixs_zup_nadColumn.MaxLength, true);
                                                }
                set
                {
                    object oldVal = this[this.tableSeznam.ixs_zup_nadColumn];
                    if ((value == (Telvovio.General.GString)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.ixs_zup_nadColumn] = System.DBNull.Value;
                        return;
                    }
                    string newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(string) ||
                                (newVal != (string)oldVal)))
                    {
                        this[this.tableSeznam.ixs_zup_nadColumn] = newVal;
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 priz_nad
            {
                get
                {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_nadColumn]);
                }
                set
                {
                    object oldVal = this[this.tableSeznam.priz_nadColumn];
                    if ((value == (Telvovio.General.GInt16)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.priz_nadColumn] = System.DBNull.Value;
                        return;
                    }
                    short newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(short) ||
                                (newVal != (short)oldVal)))
                    {
                        this[this.tableSeznam.priz_nadColumn] = newVal;
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt32 pocet_pis
            {
                get
                {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.pocet_pisColumn]);
                }
                set
                {
                    object oldVal = this[this.tableSeznam.pocet_pisColumn];
                    if ((value == (Telvovio.General.GInt32)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.pocet_pisColumn] = System.DBNull.Value;
                        return;
                    }
                    int newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(int) ||
                                (newVal != (int)oldVal)))
                    {
                        this[this.tableSeznam.pocet_pisColumn] = newVal;
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt32 pocet_j
            {
                get
                {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.pocet_jColumn]);
                }
                set
                {
                    object oldVal = this[this.tableSeznam.pocet_jColumn];
                    if ((value == (Telvovio.General.GInt32)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.pocet_jColumn] = System.DBNull.Value;
                        return;
                    }
                    int newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(int) ||
                                (newVal != (int)oldVal)))
                    {
                        this[this.tableSeznam.pocet_jColumn] = newVal;
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 stav_sul
            {
                get
                {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.stav_sulColumn]);
                }
                set
                {
                    object oldVal = this[this.tableSeznam.stav_sulColumn];
                    if ((value == (Telvovio.General.GInt16)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.stav_sulColumn] = System.DBNull.Value;
                        return;
                    }
                    short newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(short) ||
                                (newVal != (short)oldVal)))
                    {
                        this[this.tableSeznam.stav_sulColumn] = newVal;
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 priz_skn
            {
                get
                {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_sknColumn]);
                }
                set
                {
                    object oldVal = this[this.tableSeznam.priz_sknColumn];
                    if ((value == (Telvovio.General.GInt16)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.priz_sknColumn] = System.DBNull.Value;
                        return;
                    }
                    short newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(short) ||
                                (newVal != (short)oldVal)))
                    {
                        this[this.tableSeznam.priz_sknColumn] = newVal;
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 priz_vyp
            {
                get
                {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_vypColumn]);
                }
                set
                {
                    object oldVal = this[this.tableSeznam.priz_vypColumn];
                    if ((value == (Telvovio.General.GInt16)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.priz_vypColumn] = System.DBNull.Value;
                        return;
                    }
                    short newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(short) ||
                                (newVal != (short)oldVal)))
                    {
                        this[this.tableSeznam.priz_vypColumn] = newVal;
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 kod_tyz
            {
                get
                {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.kod_tyzColumn]);
                }
                set
                {
                    object oldVal = this[this.tableSeznam.kod_tyzColumn];
                    if ((value == (Telvovio.General.GInt16)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.kod_tyzColumn] = System.DBNull.Value;
                        return;
                    }
                    short newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(short) ||
                                (newVal != (short)oldVal)))
                    {
                        this[this.tableSeznam.kod_tyzColumn] = newVal;
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 typ_bal_add
            {
                get
                {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_bal_addColumn]);
                }
                set
                {
                    object oldVal = this[this.tableSeznam.typ_bal_addColumn];
                    if ((value == (Telvovio.General.GInt16)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.typ_bal_addColumn] = System.DBNull.Value;
                        return;
                    }
                    short newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(short) ||
                                (newVal != (short)oldVal)))
                    {
                        this[this.tableSeznam.typ_bal_addColumn] = newVal;
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(240, 0)]
            public Telvovio.General.GString spis_znak_nazev
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.spis_znak_nazevColumn]
                                                    , (ushort)this.tableSeznam.spis_znak_nazevColumn.MaxLength, true);
                                                }
                set
                {
                    object oldVal = this[this.tableSeznam.spis_znak_nazevColumn];
                    if ((value == (Telvovio.General.GString)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.spis_znak_nazevColumn] = System.DBNull.Value;
                        return;
                    }
                    string newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(string) ||
                                (newVal != (string)oldVal)))
                    {
                        this[this.tableSeznam.spis_znak_nazevColumn] = newVal;
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(50, 0)]
            public Telvovio.General.GString kod_tyz_txt
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.kod_tyz_txtColumn]
                                                    , (ushort)this.tableSeznam.kod_tyz_txtColumn.MaxLength, true);
                                                }
                set
                {
                    object oldVal = this[this.tableSeznam.kod_tyz_txtColumn];
                    if ((value == (Telvovio.General.GString)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.kod_tyz_txtColumn] = System.DBNull.Value;
                        return;
                    }
                    string newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(string) ||
                                (newVal != (string)oldVal)))
                    {
                        this[this.tableSeznam.kod_tyz_txtColumn] = newVal;
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(5, 0)]
            public Telvovio.General.GString spis_pl
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.spis_plColumn]
                                                    , (ushort)this.tableSeznam.spis_plColumn.MaxLength, true);
                                                }
                set
                {
                    object oldVal = this[this.tableSeznam.spis_plColumn];
                    if ((value == (Telvovio.General.GString)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.spis_plColumn] = System.DBNull.Value;
                        return;
                    }
                    string newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(string) ||
                                (newVal != (string)oldVal)))
                    {
                        this[this.tableSeznam.spis_plColumn] = newVal;
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(50, 0)]
            public Telvovio.General.GString spis_znak
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.spis_znakColumn]
                                                    , (ushort)this.tableSeznam.spis_znakColumn.MaxLength, true);
                                                }
                set
                {
                    object oldVal = this[this.tableSeznam.spis_znakColumn];
                    if ((value == (Telvovio.General.GString)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.spis_znakColumn] = System.DBNull.Value;
                        return;
                    }
                    string newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(string) ||
                                (newVal != (string)oldVal)))
                    {
                        this[this.tableSeznam.spis_znakColumn] = newVal;
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(2, 0)]
            public Telvovio.General.GString skar_znak
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.skar_znakColumn]
                                                    , (ushort)this.tableSeznam.skar_znakColumn.MaxLength, true);
                                                }
                set
                {
                    object oldVal = this[this.tableSeznam.skar_znakColumn];
                    if ((value == (Telvovio.General.GString)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.skar_znakColumn] = System.DBNull.Value;
                        return;
                    }
                    string newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(string) ||
                                (newVal != (string)oldVal)))
                    {
                        this[this.tableSeznam.skar_znakColumn] = newVal;
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 skar_lhuta
            {
                get
                {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.skar_lhutaColumn]);
                }
                set
                {
                    object oldVal = this[this.tableSeznam.skar_lhutaColumn];
                    if ((value == (Telvovio.General.GInt16)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.skar_lhutaColumn] = System.DBNull.Value;
                        return;
                    }
                    short newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(short) ||
                                (newVal != (short)oldVal)))
                    {
                        this[this.tableSeznam.skar_lhutaColumn] = newVal;
                    }

                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(100, 0)]
            public Telvovio.General.GString nazev
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn]
                                                    , (ushort)this.tableSeznam.nazevColumn.MaxLength, true);
                                                }
                set
                {
                    object oldVal = this[this.tableSeznam.nazevColumn];
                    if ((value == (Telvovio.General.GString)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.nazevColumn] = System.DBNull.Value;
                        return;
                    }
                    string newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(string) ||
                                (newVal != (string)oldVal)))
                    {
                        this[this.tableSeznam.nazevColumn] = newVal;
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(100, 0)]
            public Telvovio.General.GString popis
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.popisColumn]
                                                    , (ushort)this.tableSeznam.popisColumn.MaxLength, true);
                                                }
                set
                {
                    object oldVal = this[this.tableSeznam.popisColumn];
                    if ((value == (Telvovio.General.GString)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.popisColumn] = System.DBNull.Value;
                        return;
                    }
                    string newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(string) ||
                                (newVal != (string)oldVal)))
                    {
                        this[this.tableSeznam.popisColumn] = newVal;
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(30, 0)]
            public Telvovio.General.GString znacka_zup
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.znacka_zupColumn]
                                                    , (ushort)this.tableSeznam.znacka_zupColumn.MaxLength, true);
                                                }
                set
                {
                    object oldVal = this[this.tableSeznam.znacka_zupColumn];
                    if ((value == (Telvovio.General.GString)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.znacka_zupColumn] = System.DBNull.Value;
                        return;
                    }
                    string newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(string) ||
                                (newVal != (string)oldVal)))
                    {
                        this[this.tableSeznam.znacka_zupColumn] = newVal;
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString prevzato_od_txt
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.prevzato_od_txtColumn]
                                                    , (ushort)this.tableSeznam.prevzato_od_txtColumn.MaxLength, true);
                                                }
                set
                {
                    object oldVal = this[this.tableSeznam.prevzato_od_txtColumn];
                    if ((value == (Telvovio.General.GString)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.prevzato_od_txtColumn] = System.DBNull.Value;
                        return;
                    }
                    string newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(string) ||
                                (newVal != (string)oldVal)))
                    {
                        this[this.tableSeznam.prevzato_od_txtColumn] = newVal;
                    }

                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString prevzal_txt
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.prevzal_txtColumn]
                                                    , (ushort)this.tableSeznam.prevzal_txtColumn.MaxLength, true);
                                                }
                set
                {
                    object oldVal = this[this.tableSeznam.prevzal_txtColumn];
                    if ((value == (Telvovio.General.GString)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.prevzal_txtColumn] = System.DBNull.Value;
                        return;
                    }
                    string newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(string) ||
                                (newVal != (string)oldVal)))
                    {
                        this[this.tableSeznam.prevzal_txtColumn] = newVal;
                    }

                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString m_err
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.m_errColumn]
                                                    , (ushort)this.tableSeznam.m_errColumn.MaxLength, true);
                                                }
                set
                {
                    object oldVal = this[this.tableSeznam.m_errColumn];
                    if ((value == (Telvovio.General.GString)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.m_errColumn] = System.DBNull.Value;
                        return;
                    }
                    string newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(string) ||
                                (newVal != (string)oldVal)))
                    {
                        this[this.tableSeznam.m_errColumn] = newVal;
                    }

                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 rok_skartace
            {
                get
                {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.rok_skartaceColumn]);
                }
                set
                {
                    object oldVal = this[this.tableSeznam.rok_skartaceColumn];
                    if ((value == (Telvovio.General.GInt16)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.rok_skartaceColumn] = System.DBNull.Value;
                        return;
                    }
                    short newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(short) ||
                                (newVal != (short)oldVal)))
                    {
                        this[this.tableSeznam.rok_skartaceColumn] = newVal;
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 rok_skartace_new
            {
                get
                {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.rok_skartace_newColumn]);
                }
                set
                {
                    object oldVal = this[this.tableSeznam.rok_skartace_newColumn];
                    if ((value == (Telvovio.General.GInt16)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.rok_skartace_newColumn] = System.DBNull.Value;
                        return;
                    }
                    short newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(short) ||
                                (newVal != (short)oldVal)))
                    {
                        this[this.tableSeznam.rok_skartace_newColumn] = newVal;
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GDecimal bm
            {
                get
                {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.bmColumn]);
                }
                set
                {
                    object oldVal = this[this.tableSeznam.bmColumn];
                    if ((value == (Telvovio.General.GDecimal)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.bmColumn] = System.DBNull.Value;
                        return;
                    }
                    decimal newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(decimal) ||
                                (newVal != (decimal)oldVal)))
                    {
                        this[this.tableSeznam.bmColumn] = newVal;
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GDecimal bm_pos
            {
                get
                {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.bm_posColumn]);
                }
                set
                {
                    object oldVal = this[this.tableSeznam.bm_posColumn];
                    if ((value == (Telvovio.General.GDecimal)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.bm_posColumn] = System.DBNull.Value;
                        return;
                    }
                    decimal newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(decimal) ||
                                (newVal != (decimal)oldVal)))
                    {
                        this[this.tableSeznam.bm_posColumn] = newVal;
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(100, 0)]
            public Telvovio.General.GString umisteni
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.umisteniColumn]
                                                    , (ushort)this.tableSeznam.umisteniColumn.MaxLength, true);
                                                }
                set
                {
                    object oldVal = this[this.tableSeznam.umisteniColumn];
                    if ((value == (Telvovio.General.GString)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.umisteniColumn] = System.DBNull.Value;
                        return;
                    }
                    string newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(string) ||
                                (newVal != (string)oldVal)))
                    {
                        this[this.tableSeznam.umisteniColumn] = newVal;
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GDecimal kubatura
            {
                get
                {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.kubaturaColumn]);
                }
                set
                {
                    object oldVal = this[this.tableSeznam.kubaturaColumn];
                    if ((value == (Telvovio.General.GDecimal)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.kubaturaColumn] = System.DBNull.Value;
                        return;
                    }
                    decimal newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(decimal) ||
                                (newVal != (decimal)oldVal)))
                    {
                        this[this.tableSeznam.kubaturaColumn] = newVal;
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(12, 0)]
            public Telvovio.General.GString ixs_su_od
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_su_odColumn]
                                                    , (ushort)this.tableSeznam.ixs_su_odColumn.MaxLength, true);
                                                }
                set
                {
                    object oldVal = this[this.tableSeznam.ixs_su_odColumn];
                    if ((value == (Telvovio.General.GString)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.ixs_su_odColumn] = System.DBNull.Value;
                        return;
                    }
                    string newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(string) ||
                                (newVal != (string)oldVal)))
                    {
                        this[this.tableSeznam.ixs_su_odColumn] = newVal;
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(12, 0)]
            public Telvovio.General.GString ixs_spi_do
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_spi_doColumn]
                                                    , (ushort)this.tableSeznam.ixs_spi_doColumn.MaxLength, true);
                                                }
                set
                {
                    object oldVal = this[this.tableSeznam.ixs_spi_doColumn];
                    if ((value == (Telvovio.General.GString)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.ixs_spi_doColumn] = System.DBNull.Value;
                        return;
                    }
                    string newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(string) ||
                                (newVal != (string)oldVal)))
                    {
                        this[this.tableSeznam.ixs_spi_doColumn] = newVal;
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(12, 0)]
            public Telvovio.General.GString ixs_fun_do
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_fun_doColumn]
                                                    , (ushort)this.tableSeznam.ixs_fun_doColumn.MaxLength, true);
                                                }
                set
                {
                    object oldVal = this[this.tableSeznam.ixs_fun_doColumn];
                    if ((value == (Telvovio.General.GString)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.ixs_fun_doColumn] = System.DBNull.Value;
                        return;
                    }
                    string newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(string) ||
                                (newVal != (string)oldVal)))
                    {
                        this[this.tableSeznam.ixs_fun_doColumn] = newVal;
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(12, 0)]
            public Telvovio.General.GString ixs_spi_akt
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_spi_aktColumn]
                                                    , (ushort)this.tableSeznam.ixs_spi_aktColumn.MaxLength, true);
                                                }
                set
                {
                    object oldVal = this[this.tableSeznam.ixs_spi_aktColumn];
                    if ((value == (Telvovio.General.GString)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.ixs_spi_aktColumn] = System.DBNull.Value;
                        return;
                    }
                    string newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(string) ||
                                (newVal != (string)oldVal)))
                    {
                        this[this.tableSeznam.ixs_spi_aktColumn] = newVal;
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(12, 0)]
            public Telvovio.General.GString ixs_fun_akt
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_fun_aktColumn]
                                                    , (ushort)this.tableSeznam.ixs_fun_aktColumn.MaxLength, true);
                                                }
                set
                {
                    object oldVal = this[this.tableSeznam.ixs_fun_aktColumn];
                    if ((value == (Telvovio.General.GString)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.ixs_fun_aktColumn] = System.DBNull.Value;
                        return;
                    }
                    string newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(string) ||
                                (newVal != (string)oldVal)))
                    {
                        this[this.tableSeznam.ixs_fun_aktColumn] = newVal;
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GDateTime dat_skartace
            {
                get
                {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_skartaceColumn]);
                }
                set
                {
                    object oldVal = this[this.tableSeznam.dat_skartaceColumn];
                    if ((value == (Telvovio.General.GDateTime)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.dat_skartaceColumn] = System.DBNull.Value;
                        return;
                    }
                    System.DateTime newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(System.DateTime) ||
                                (newVal != (System.DateTime)oldVal)))
                    {
                        this[this.tableSeznam.dat_skartaceColumn] = newVal;
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GDateTime dat_vzniku
            {
                get
                {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_vznikuColumn]);
                }
                set
                {
                    object oldVal = this[this.tableSeznam.dat_vznikuColumn];
                    if ((value == (Telvovio.General.GDateTime)null) || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((oldVal != System.DBNull.Value))
                            this[this.tableSeznam.dat_vznikuColumn] = System.DBNull.Value;
                        return;
                    }
                    System.DateTime newVal = value.BaseValue;
                    if ((oldVal.GetType() != typeof(System.DateTime) ||
                                (newVal != (System.DateTime)oldVal)))
                    {
                        this[this.tableSeznam.dat_vznikuColumn] = newVal;
                    }
                }
            }
        }
    }
}
