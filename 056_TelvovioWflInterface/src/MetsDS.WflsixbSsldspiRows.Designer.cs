namespace Telvovio.Wfl.Interface {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.Diagnostics;

    using Telvovio.General.GeneratedBy;
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MetsDS : Telvovio.General.GDataSet, GDataSetGenerator478 {
        #region Nested row class dtWflsixbRow
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class dtWflsixbRow : Telvovio.General.GDataRow, GDataSetGenerator478 {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
            Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString KATEGORIE_EXP
            {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtWflsixb.KATEGORIE_EXPColumn], (ushort)this.tabledtWflsixb.KATEGORIE_EXPColumn.MaxLength, true);
                }
                set {
                    object tmpValueObj = this[this.tabledtWflsixb.KATEGORIE_EXPColumn];
                    if ((value == null || (value.IsNull))) {
                        if ((tmpValueObj != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.KATEGORIE_EXPColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.String tmpBaseValue = value.BaseValue;
                        if ((tmpValueObj.GetType() != typeof(System.String) || tmpBaseValue != (System.String)tmpValueObj)) {
                            this[this.tabledtWflsixb.KATEGORIE_EXPColumn] = tmpBaseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime DAT_EXP
            {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tabledtWflsixb.DAT_EXPColumn]);
                }
                set {
                    object tmpValueObj = this[this.tabledtWflsixb.DAT_EXPColumn];
                    if ((value == null || (value.IsNull))) {
                        if ((tmpValueObj != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.DAT_EXPColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.DateTime tmpBaseValue = value.BaseValue;
                        if ((tmpValueObj.GetType() != typeof(System.DateTime) || tmpBaseValue != (System.DateTime)tmpValueObj)) {
                            this[this.tabledtWflsixb.DAT_EXPColumn] = tmpBaseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 PRIZ_MULTI
            {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tabledtWflsixb.PRIZ_MULTIColumn]);
                }
                set {
                    object tmpValueObj = this[this.tabledtWflsixb.PRIZ_MULTIColumn];
                    if ((value == null || (value.IsNull))) {
                        if ((tmpValueObj != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.PRIZ_MULTIColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.Int16 tmpBaseValue = value.BaseValue;
                        if ((tmpValueObj.GetType() != typeof(System.Int16) || tmpBaseValue != (System.Int16)tmpValueObj)) {
                            this[this.tabledtWflsixb.PRIZ_MULTIColumn] = tmpBaseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
            Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString IXB_NAD
            {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtWflsixb.IXB_NADColumn], (ushort)this.tabledtWflsixb.IXB_NADColumn.MaxLength, true);
                }
                set {
                    object tmpValueObj = this[this.tabledtWflsixb.IXB_NADColumn];
                    if ((value == null || (value.IsNull))) {
                        if ((tmpValueObj != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.IXB_NADColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.String tmpBaseValue = value.BaseValue;
                        if ((tmpValueObj.GetType() != typeof(System.String) || tmpBaseValue != (System.String)tmpValueObj)) {
                            this[this.tabledtWflsixb.IXB_NADColumn] = tmpBaseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 AKTIVITA
            {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tabledtWflsixb.AKTIVITAColumn]);
                }
                set {
                    object tmpValueObj = this[this.tabledtWflsixb.AKTIVITAColumn];
                    if ((value == null || (value.IsNull))) {
                        if ((tmpValueObj != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.AKTIVITAColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.Int16 tmpBaseValue = value.BaseValue;
                        if ((tmpValueObj.GetType() != typeof(System.Int16) || tmpBaseValue != (System.Int16)tmpValueObj)) {
                            this[this.tabledtWflsixb.AKTIVITAColumn] = tmpBaseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 PRIZ_ELP
            {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tabledtWflsixb.PRIZ_ELPColumn]);
                }
                set {
                    object tmpValueObj = this[this.tabledtWflsixb.PRIZ_ELPColumn];
                    if ((value == null || (value.IsNull))) {
                        if ((tmpValueObj != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.PRIZ_ELPColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.Int16 tmpBaseValue = value.BaseValue;
                        if ((tmpValueObj.GetType() != typeof(System.Int16) || tmpBaseValue != (System.Int16)tmpValueObj)) {
                            this[this.tabledtWflsixb.PRIZ_ELPColumn] = tmpBaseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
            Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString ID_MAIL
            {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtWflsixb.ID_MAILColumn], (ushort)this.tabledtWflsixb.ID_MAILColumn.MaxLength, true);
                }
                set {
                    object tmpValueObj = this[this.tabledtWflsixb.ID_MAILColumn];
                    if ((value == null || (value.IsNull))) {
                        if ((tmpValueObj != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.ID_MAILColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.String tmpBaseValue = value.BaseValue;
                        if ((tmpValueObj.GetType() != typeof(System.String) || tmpBaseValue != (System.String)tmpValueObj)) {
                            this[this.tabledtWflsixb.ID_MAILColumn] = tmpBaseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
            Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString IXS_CER
            {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtWflsixb.IXS_CERColumn], (ushort)this.tabledtWflsixb.IXS_CERColumn.MaxLength, true);
                }
                set {
                    object tmpValueObj = this[this.tabledtWflsixb.IXS_CERColumn];
                    if ((value == null || (value.IsNull))) {
                        if ((tmpValueObj != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.IXS_CERColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.String tmpBaseValue = value.BaseValue;
                        if ((tmpValueObj.GetType() != typeof(System.String) || tmpBaseValue != (System.String)tmpValueObj)) {
                            this[this.tabledtWflsixb.IXS_CERColumn] = tmpBaseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 HU_SAJN
            {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tabledtWflsixb.HU_SAJNColumn]);
                }
                set {
                    object tmpValueObj = this[this.tabledtWflsixb.HU_SAJNColumn];
                    if ((value == null || (value.IsNull))) {
                        if ((tmpValueObj != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.HU_SAJNColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.Int16 tmpBaseValue = value.BaseValue;
                        if ((tmpValueObj.GetType() != typeof(System.Int16) || tmpBaseValue != (System.Int16)tmpValueObj)) {
                            this[this.tabledtWflsixb.HU_SAJNColumn] = tmpBaseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 PRIZ_VERIF
            {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tabledtWflsixb.PRIZ_VERIFColumn]);
                }
                set {
                    object tmpValueObj = this[this.tabledtWflsixb.PRIZ_VERIFColumn];
                    if ((value == null || (value.IsNull))) {
                        if ((tmpValueObj != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.PRIZ_VERIFColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.Int16 tmpBaseValue = value.BaseValue;
                        if ((tmpValueObj.GetType() != typeof(System.Int16) || tmpBaseValue != (System.Int16)tmpValueObj)) {
                            this[this.tabledtWflsixb.PRIZ_VERIFColumn] = tmpBaseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
            Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString POPIS_DMS
            {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtWflsixb.POPIS_DMSColumn], (ushort)this.tabledtWflsixb.POPIS_DMSColumn.MaxLength, true);
                }
                set {
                    object tmpValueObj = this[this.tabledtWflsixb.POPIS_DMSColumn];
                    if ((value == null || (value.IsNull))) {
                        if ((tmpValueObj != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.POPIS_DMSColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.String tmpBaseValue = value.BaseValue;
                        if ((tmpValueObj.GetType() != typeof(System.String) || tmpBaseValue != (System.String)tmpValueObj)) {
                            this[this.tabledtWflsixb.POPIS_DMSColumn] = tmpBaseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 PRIZ_VERIF_C
            {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tabledtWflsixb.PRIZ_VERIF_CColumn]);
                }
                set {
                    object tmpValueObj = this[this.tabledtWflsixb.PRIZ_VERIF_CColumn];
                    if ((value == null || (value.IsNull))) {
                        if ((tmpValueObj != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.PRIZ_VERIF_CColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.Int16 tmpBaseValue = value.BaseValue;
                        if ((tmpValueObj.GetType() != typeof(System.Int16) || tmpBaseValue != (System.Int16)tmpValueObj)) {
                            this[this.tabledtWflsixb.PRIZ_VERIF_CColumn] = tmpBaseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 STAV_VERIF_C
            {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tabledtWflsixb.STAV_VERIF_CColumn]);
                }
                set {
                    object tmpValueObj = this[this.tabledtWflsixb.STAV_VERIF_CColumn];
                    if ((value == null || (value.IsNull))) {
                        if ((tmpValueObj != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.STAV_VERIF_CColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.Int16 tmpBaseValue = value.BaseValue;
                        if ((tmpValueObj.GetType() != typeof(System.Int16) || tmpBaseValue != (System.Int16)tmpValueObj)) {
                            this[this.tabledtWflsixb.STAV_VERIF_CColumn] = tmpBaseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
            Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString IXS_CER_C
            {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtWflsixb.IXS_CER_CColumn], (ushort)this.tabledtWflsixb.IXS_CER_CColumn.MaxLength, true);
                }
                set {
                    object tmpValueObj = this[this.tabledtWflsixb.IXS_CER_CColumn];
                    if ((value == null || (value.IsNull))) {
                        if ((tmpValueObj != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.IXS_CER_CColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.String tmpBaseValue = value.BaseValue;
                        if ((tmpValueObj.GetType() != typeof(System.String) || tmpBaseValue != (System.String)tmpValueObj)) {
                            this[this.tabledtWflsixb.IXS_CER_CColumn] = tmpBaseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 HU_SAJN_C
            {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tabledtWflsixb.HU_SAJN_CColumn]);
                }
                set {
                    object tmpValueObj = this[this.tabledtWflsixb.HU_SAJN_CColumn];
                    if ((value == null || (value.IsNull))) {
                        if ((tmpValueObj != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.HU_SAJN_CColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.Int16 tmpBaseValue = value.BaseValue;
                        if ((tmpValueObj.GetType() != typeof(System.Int16) || tmpBaseValue != (System.Int16)tmpValueObj)) {
                            this[this.tabledtWflsixb.HU_SAJN_CColumn] = tmpBaseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 STAV_VERIF
            {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tabledtWflsixb.STAV_VERIFColumn]);
                }
                set {
                    object tmpValueObj = this[this.tabledtWflsixb.STAV_VERIFColumn];
                    if ((value == null || (value.IsNull))) {
                        if ((tmpValueObj != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.STAV_VERIFColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.Int16 tmpBaseValue = value.BaseValue;
                        if ((tmpValueObj.GetType() != typeof(System.Int16) || tmpBaseValue != (System.Int16)tmpValueObj)) {
                            this[this.tabledtWflsixb.STAV_VERIFColumn] = tmpBaseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 PRIZ_CHECK
            {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tabledtWflsixb.PRIZ_CHECKColumn]);
                }
                set {
                    object tmpValueObj = this[this.tabledtWflsixb.PRIZ_CHECKColumn];
                    if ((value == null || (value.IsNull))) {
                        if ((tmpValueObj != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.PRIZ_CHECKColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.Int16 tmpBaseValue = value.BaseValue;
                        if ((tmpValueObj.GetType() != typeof(System.Int16) || tmpBaseValue != (System.Int16)tmpValueObj)) {
                            this[this.tabledtWflsixb.PRIZ_CHECKColumn] = tmpBaseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
            Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString IXS_FUN_CHECK
            {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtWflsixb.IXS_FUN_CHECKColumn], (ushort)this.tabledtWflsixb.IXS_FUN_CHECKColumn.MaxLength, true);
                }
                set {
                    object tmpValueObj = this[this.tabledtWflsixb.IXS_FUN_CHECKColumn];
                    if ((value == null || (value.IsNull))) {
                        if ((tmpValueObj != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.IXS_FUN_CHECKColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.String tmpBaseValue = value.BaseValue;
                        if ((tmpValueObj.GetType() != typeof(System.String) || tmpBaseValue != (System.String)tmpValueObj)) {
                            this[this.tabledtWflsixb.IXS_FUN_CHECKColumn] = tmpBaseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime DAT_CHECK_IN
            {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tabledtWflsixb.DAT_CHECK_INColumn]);
                }
                set {
                    object tmpValueObj = this[this.tabledtWflsixb.DAT_CHECK_INColumn];
                    if ((value == null || (value.IsNull))) {
                        if ((tmpValueObj != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.DAT_CHECK_INColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.DateTime tmpBaseValue = value.BaseValue;
                        if ((tmpValueObj.GetType() != typeof(System.DateTime) || tmpBaseValue != (System.DateTime)tmpValueObj)) {
                            this[this.tabledtWflsixb.DAT_CHECK_INColumn] = tmpBaseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime DAT_CHECK_OUT
            {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tabledtWflsixb.DAT_CHECK_OUTColumn]);
                }
                set {
                    object tmpValueObj = this[this.tabledtWflsixb.DAT_CHECK_OUTColumn];
                    if ((value == null || (value.IsNull))) {
                        if ((tmpValueObj != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.DAT_CHECK_OUTColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.DateTime tmpBaseValue = value.BaseValue;
                        if ((tmpValueObj.GetType() != typeof(System.DateTime) || tmpBaseValue != (System.DateTime)tmpValueObj)) {
                            this[this.tabledtWflsixb.DAT_CHECK_OUTColumn] = tmpBaseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
            Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString SOUBOR_H
            {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtWflsixb.SOUBOR_HColumn], (ushort)this.tabledtWflsixb.SOUBOR_HColumn.MaxLength, true);
                }
                set {
                    object tmpValueObj = this[this.tabledtWflsixb.SOUBOR_HColumn];
                    if ((value == null || (value.IsNull))) {
                        if ((tmpValueObj != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.SOUBOR_HColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.String tmpBaseValue = value.BaseValue;
                        if ((tmpValueObj.GetType() != typeof(System.String) || tmpBaseValue != (System.String)tmpValueObj)) {
                            this[this.tabledtWflsixb.SOUBOR_HColumn] = tmpBaseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
            Telvovio.General.GLengthAttribute(100, 0)]
            public Telvovio.General.GString ALG_H
            {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtWflsixb.ALG_HColumn], (ushort)this.tabledtWflsixb.ALG_HColumn.MaxLength, true);
                }
                set {
                    object tmpValueObj = this[this.tabledtWflsixb.ALG_HColumn];
                    if ((value == null || (value.IsNull))) {
                        if ((tmpValueObj != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.ALG_HColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.String tmpBaseValue = value.BaseValue;
                        if ((tmpValueObj.GetType() != typeof(System.String) || tmpBaseValue != (System.String)tmpValueObj)) {
                            this[this.tabledtWflsixb.ALG_HColumn] = tmpBaseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
            Telvovio.General.GLengthAttribute(25, 0)]
            public Telvovio.General.GString KOV_TYP_SOUB
            {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtWflsixb.KOV_TYP_SOUBColumn], (ushort)this.tabledtWflsixb.KOV_TYP_SOUBColumn.MaxLength, true);
                }
                set {
                    object tmpValueObj = this[this.tabledtWflsixb.KOV_TYP_SOUBColumn];
                    if ((value == null || (value.IsNull))) {
                        if ((tmpValueObj != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.KOV_TYP_SOUBColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.String tmpBaseValue = value.BaseValue;
                        if ((tmpValueObj.GetType() != typeof(System.String) || tmpBaseValue != (System.String)tmpValueObj)) {
                            this[this.tabledtWflsixb.KOV_TYP_SOUBColumn] = tmpBaseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 PRIZ_SYSTEM
            {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tabledtWflsixb.PRIZ_SYSTEMColumn]);
                }
                set {
                    object tmpValueObj = this[this.tabledtWflsixb.PRIZ_SYSTEMColumn];
                    if ((value == null || (value.IsNull))) {
                        if ((tmpValueObj != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.PRIZ_SYSTEMColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.Int16 tmpBaseValue = value.BaseValue;
                        if ((tmpValueObj.GetType() != typeof(System.Int16) || tmpBaseValue != (System.Int16)tmpValueObj)) {
                            this[this.tabledtWflsixb.PRIZ_SYSTEMColumn] = tmpBaseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
            Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString SOUBOR_H2
            {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtWflsixb.SOUBOR_H2Column], (ushort)this.tabledtWflsixb.SOUBOR_H2Column.MaxLength, true);
                }
                set {
                    object tmpValueObj = this[this.tabledtWflsixb.SOUBOR_H2Column];
                    if ((value == null || (value.IsNull))) {
                        if ((tmpValueObj != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.SOUBOR_H2Column] = System.DBNull.Value;
                        }
                    } else {
                        System.String tmpBaseValue = value.BaseValue;
                        if ((tmpValueObj.GetType() != typeof(System.String) || tmpBaseValue != (System.String)tmpValueObj)) {
                            this[this.tabledtWflsixb.SOUBOR_H2Column] = tmpBaseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
            Telvovio.General.GLengthAttribute(100, 0)]
            public Telvovio.General.GString ALG_H2
            {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtWflsixb.ALG_H2Column], (ushort)this.tabledtWflsixb.ALG_H2Column.MaxLength, true);
                }
                set {
                    object tmpValueObj = this[this.tabledtWflsixb.ALG_H2Column];
                    if ((value == null || (value.IsNull))) {
                        if ((tmpValueObj != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.ALG_H2Column] = System.DBNull.Value;
                        }
                    } else {
                        System.String tmpBaseValue = value.BaseValue;
                        if ((tmpValueObj.GetType() != typeof(System.String) || tmpBaseValue != (System.String)tmpValueObj)) {
                            this[this.tabledtWflsixb.ALG_H2Column] = tmpBaseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime DAT_MPD
            {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tabledtWflsixb.DAT_MPDColumn]);
                }
                set {
                    object tmpValueObj = this[this.tabledtWflsixb.DAT_MPDColumn];
                    if ((value == null || (value.IsNull))) {
                        if ((tmpValueObj != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.DAT_MPDColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.DateTime tmpBaseValue = value.BaseValue;
                        if ((tmpValueObj.GetType() != typeof(System.DateTime) || tmpBaseValue != (System.DateTime)tmpValueObj)) {
                            this[this.tabledtWflsixb.DAT_MPDColumn] = tmpBaseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
            Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString IXS_ULO_NAD
            {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtWflsixb.IXS_ULO_NADColumn], (ushort)this.tabledtWflsixb.IXS_ULO_NADColumn.MaxLength, true);
                }
                set {
                    object tmpValueObj = this[this.tabledtWflsixb.IXS_ULO_NADColumn];
                    if ((value == null || (value.IsNull))) {
                        if ((tmpValueObj != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.IXS_ULO_NADColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.String tmpBaseValue = value.BaseValue;
                        if ((tmpValueObj.GetType() != typeof(System.String) || tmpBaseValue != (System.String)tmpValueObj)) {
                            this[this.tabledtWflsixb.IXS_ULO_NADColumn] = tmpBaseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
            Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString SUBDIR
            {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtWflsixb.SUBDIRColumn], (ushort)this.tabledtWflsixb.SUBDIRColumn.MaxLength, true);
                }
                set {
                    object tmpValueObj = this[this.tabledtWflsixb.SUBDIRColumn];
                    if ((value == null || (value.IsNull))) {
                        if ((tmpValueObj != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.SUBDIRColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.String tmpBaseValue = value.BaseValue;
                        if ((tmpValueObj.GetType() != typeof(System.String) || tmpBaseValue != (System.String)tmpValueObj)) {
                            this[this.tabledtWflsixb.SUBDIRColumn] = tmpBaseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString IXB_ORIG
            {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtWflsixb.IXB_ORIGColumn], (ushort)this.tabledtWflsixb.IXB_ORIGColumn.MaxLength, true);
                }
                set {
                    object tmpValueObj = this[this.tabledtWflsixb.IXB_ORIGColumn];
                    if ((value == null || (value.IsNull))) {
                        if ((tmpValueObj != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.IXB_ORIGColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.String tmpBaseValue = value.BaseValue;
                        if ((tmpValueObj.GetType() != typeof(System.String) || tmpBaseValue != (System.String)tmpValueObj)) {
                            this[this.tabledtWflsixb.IXB_ORIGColumn] = tmpBaseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString IXP_DOK
            {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtWflsixb.IXP_DOKColumn], (ushort)this.tabledtWflsixb.IXP_DOKColumn.MaxLength, true);
                }
                set {
                    object tmpValueObj = this[this.tabledtWflsixb.IXP_DOKColumn];
                    if ((value == null || (value.IsNull))) {
                        if ((tmpValueObj != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.IXP_DOKColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.String tmpBaseValue = value.BaseValue;
                        if ((tmpValueObj.GetType() != typeof(System.String) || tmpBaseValue != (System.String)tmpValueObj)) {
                            this[this.tabledtWflsixb.IXP_DOKColumn] = tmpBaseValue;
                        }
                    }
                }
            }
        }
        #endregion

        #region Nested row class dtSsldspiRow

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public partial class dtSsldspiRow : Telvovio.General.GDataRow, GDataSetGenerator478 {

            private dtSsldspiDataTable tabledtSsldspi;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtSsldspiRow(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtSsldspi = ((dtSsldspiDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
            Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString IXP
            {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtSsldspi.IXPColumn], (ushort)this.tabledtSsldspi.IXPColumn.MaxLength, true);
                }
                set {
                    object tmpValueObj = this[this.tabledtSsldspi.IXPColumn];
                    if ((value == null || (value.IsNull))) {
                        if ((tmpValueObj != System.DBNull.Value)) {
                            this[this.tabledtSsldspi.IXPColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.String tmpBaseValue = value.BaseValue;
                        if ((tmpValueObj.GetType() != typeof(System.String) || tmpBaseValue != (System.String)tmpValueObj)) {
                            this[this.tabledtSsldspi.IXPColumn] = tmpBaseValue;
                        }
                    }
                }
            }
        }
        #endregion

        #region Nested row class dtElektronickePrilohyRow

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public partial class dtElektronickePrilohyRow : Telvovio.General.GDataRow, GDataSetGenerator478 {

            private dtElektronickePrilohyDataTable tabledtElektronickePrilohy;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtElektronickePrilohyRow(System.Data.DataRowBuilder rb) : base(rb) {
                this.tabledtElektronickePrilohy = ((dtElektronickePrilohyDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
            Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString IXP
            {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtElektronickePrilohy.IXPColumn], (ushort)this.tabledtElektronickePrilohy.IXPColumn.MaxLength, true);
                }
                set {
                    object tmpValueObj = this[this.tabledtElektronickePrilohy.IXPColumn];
                    if ((value == null || (value.IsNull))) {
                        if ((tmpValueObj != System.DBNull.Value)) {
                            this[this.tabledtElektronickePrilohy.IXPColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.String tmpBaseValue = value.BaseValue;
                        if ((tmpValueObj.GetType() != typeof(System.String) || tmpBaseValue != (System.String)tmpValueObj)) {
                            this[this.tabledtElektronickePrilohy.IXPColumn] = tmpBaseValue;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
