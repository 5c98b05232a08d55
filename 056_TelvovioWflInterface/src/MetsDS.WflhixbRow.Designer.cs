namespace Telvovio.Wfl.Interface {
    using Telvovio.General;
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MetsDS : GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class dtWflhixbRow : GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtWflhixbRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtWflhixb = ((dtWflhixbDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(12,0)]
            public Telvovio.General.GString IXB {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtWflhixb.IXBColumn], ((ushort)(this.tabledtWflhixb.IXBColumn.MaxLength)), true);
                }
                set {
                    object v = this[this.tabledtWflhixb.IXBColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.IXBColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = ((string)(value.BaseValue));
                        if (((v.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(v))))) {
                            this[this.tabledtWflhixb.IXBColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 SER_CISLO {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tabledtWflhixb.SER_CISLOColumn]);
                }
                set {
                    object v = this[this.tabledtWflhixb.SER_CISLOColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.SER_CISLOColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int baseValue = ((int)(value.BaseValue));
                        if (((v.GetType() != typeof(int)) 
                                    || (baseValue != ((int)(v))))) {
                            this[this.tabledtWflhixb.SER_CISLOColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(3,0)]
            public Telvovio.General.GString TYP_SOUB {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtWflhixb.TYP_SOUBColumn], ((ushort)(this.tabledtWflhixb.TYP_SOUBColumn.MaxLength)), true);
                }
                set {
                    object v = this[this.tabledtWflhixb.TYP_SOUBColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.TYP_SOUBColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = ((string)(value.BaseValue));
                        if (((v.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(v))))) {
                            this[this.tabledtWflhixb.TYP_SOUBColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 TYP_ZIP {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tabledtWflhixb.TYP_ZIPColumn]);
                }
                set {
                    object v = this[this.tabledtWflhixb.TYP_ZIPColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.TYP_ZIPColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = ((short)(value.BaseValue));
                        if (((v.GetType() != typeof(short)) 
                                    || (baseValue != ((short)(v))))) {
                            this[this.tabledtWflhixb.TYP_ZIPColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(12,0)]
            public Telvovio.General.GString IXS_ULO {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtWflhixb.IXS_ULOColumn], ((ushort)(this.tabledtWflhixb.IXS_ULOColumn.MaxLength)), true);
                }
                set {
                    object v = this[this.tabledtWflhixb.IXS_ULOColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.IXS_ULOColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = ((string)(value.BaseValue));
                        if (((v.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(v))))) {
                            this[this.tabledtWflhixb.IXS_ULOColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(254,0)]
            public Telvovio.General.GString SOUBOR {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtWflhixb.SOUBORColumn], ((ushort)(this.tabledtWflhixb.SOUBORColumn.MaxLength)), true);
                }
                set {
                    object v = this[this.tabledtWflhixb.SOUBORColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.SOUBORColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = ((string)(value.BaseValue));
                        if (((v.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(v))))) {
                            this[this.tabledtWflhixb.SOUBORColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime DAT_ZMENA {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tabledtWflhixb.DAT_ZMENAColumn]);
                }
                set {
                    object v = this[this.tabledtWflhixb.DAT_ZMENAColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.DAT_ZMENAColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime baseValue = ((System.DateTime)(value.BaseValue));
                        if (((v.GetType() != typeof(System.DateTime)) 
                                    || (baseValue != ((System.DateTime)(v))))) {
                            this[this.tabledtWflhixb.DAT_ZMENAColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(12,0)]
            public Telvovio.General.GString ZMENU_PROV {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtWflhixb.ZMENU_PROVColumn], ((ushort)(this.tabledtWflhixb.ZMENU_PROVColumn.MaxLength)), true);
                }
                set {
                    object v = this[this.tabledtWflhixb.ZMENU_PROVColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.ZMENU_PROVColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = ((string)(value.BaseValue));
                        if (((v.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(v))))) {
                            this[this.tabledtWflhixb.ZMENU_PROVColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(50,0)]
            public Telvovio.General.GString SOUBOR_PRI {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtWflhixb.SOUBOR_PRIColumn], ((ushort)(this.tabledtWflhixb.SOUBOR_PRIColumn.MaxLength)), true);
                }
                set {
                    object v = this[this.tabledtWflhixb.SOUBOR_PRIColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.SOUBOR_PRIColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = ((string)(value.BaseValue));
                        if (((v.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(v))))) {
                            this[this.tabledtWflhixb.SOUBOR_PRIColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(50,0)]
            public Telvovio.General.GString POPIS {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtWflhixb.POPISColumn], ((ushort)(this.tabledtWflhixb.POPISColumn.MaxLength)), true);
                }
                set {
                    object v = this[this.tabledtWflhixb.POPISColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.POPISColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = ((string)(value.BaseValue));
                        if (((v.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(v))))) {
                            this[this.tabledtWflhixb.POPISColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 VELIKOST {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tabledtWflhixb.VELIKOSTColumn]);
                }
                set {
                    object v = this[this.tabledtWflhixb.VELIKOSTColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.VELIKOSTColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int baseValue = ((int)(value.BaseValue));
                        if (((v.GetType() != typeof(int)) 
                                    || (baseValue != ((int)(v))))) {
                            this[this.tabledtWflhixb.VELIKOSTColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 TYP_SRV {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tabledtWflhixb.TYP_SRVColumn]);
                }
                set {
                    object v = this[this.tabledtWflhixb.TYP_SRVColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.TYP_SRVColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = ((short)(value.BaseValue));
                        if (((v.GetType() != typeof(short)) 
                                    || (baseValue != ((short)(v))))) {
                            this[this.tabledtWflhixb.TYP_SRVColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(254,0)]
            public Telvovio.General.GString ID_DMS {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtWflhixb.ID_DMSColumn], ((ushort)(this.tabledtWflhixb.ID_DMSColumn.MaxLength)), true);
                }
                set {
                    object v = this[this.tabledtWflhixb.ID_DMSColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.ID_DMSColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = ((string)(value.BaseValue));
                        if (((v.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(v))))) {
                            this[this.tabledtWflhixb.ID_DMSColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(254,0)]
            public Telvovio.General.GString KATEGORIE_INT {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtWflhixb.KATEGORIE_INTColumn], ((ushort)(this.tabledtWflhixb.KATEGORIE_INTColumn.MaxLength)), true);
                }
                set {
                    object v = this[this.tabledtWflhixb.KATEGORIE_INTColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.KATEGORIE_INTColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = ((string)(value.BaseValue));
                        if (((v.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(v))))) {
                            this[this.tabledtWflhixb.KATEGORIE_INTColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(254,0)]
            public Telvovio.General.GString KATEGORIE_EXT {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtWflhixb.KATEGORIE_EXTColumn], ((ushort)(this.tabledtWflhixb.KATEGORIE_EXTColumn.MaxLength)), true);
                }
                set {
                    object v = this[this.tabledtWflhixb.KATEGORIE_EXTColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.KATEGORIE_EXTColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = ((string)(value.BaseValue));
                        if (((v.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(v))))) {
                            this[this.tabledtWflhixb.KATEGORIE_EXTColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime DAT_EXP {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tabledtWflhixb.DAT_EXPColumn]);
                }
                set {
                    object v = this[this.tabledtWflhixb.DAT_EXPColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.DAT_EXPColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime baseValue = ((System.DateTime)(value.BaseValue));
                        if (((v.GetType() != typeof(System.DateTime)) 
                                    || (baseValue != ((System.DateTime)(v))))) {
                            this[this.tabledtWflhixb.DAT_EXPColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 PRIZ_MULTI {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tabledtWflhixb.PRIZ_MULTIColumn]);
                }
                set {
                    object v = this[this.tabledtWflhixb.PRIZ_MULTIColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.PRIZ_MULTIColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = ((short)(value.BaseValue));
                        if (((v.GetType() != typeof(short)) 
                                    || (baseValue != ((short)(v))))) {
                            this[this.tabledtWflhixb.PRIZ_MULTIColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(12,0)]
            public Telvovio.General.GString IXB_NAD {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtWflhixb.IXB_NADColumn], ((ushort)(this.tabledtWflhixb.IXB_NADColumn.MaxLength)), true);
                }
                set {
                    object v = this[this.tabledtWflhixb.IXB_NADColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.IXB_NADColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = ((string)(value.BaseValue));
                        if (((v.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(v))))) {
                            this[this.tabledtWflhixb.IXB_NADColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 AKTIVITA {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tabledtWflhixb.AKTIVITAColumn]);
                }
                set {
                    object v = this[this.tabledtWflhixb.AKTIVITAColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.AKTIVITAColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = ((short)(value.BaseValue));
                        if (((v.GetType() != typeof(short)) 
                                    || (baseValue != ((short)(v))))) {
                            this[this.tabledtWflhixb.AKTIVITAColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 PRIZ_ELP {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tabledtWflhixb.PRIZ_ELPColumn]);
                }
                set {
                    object v = this[this.tabledtWflhixb.PRIZ_ELPColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.PRIZ_ELPColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = ((short)(value.BaseValue));
                        if (((v.GetType() != typeof(short)) 
                                    || (baseValue != ((short)(v))))) {
                            this[this.tabledtWflhixb.PRIZ_ELPColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(254,0)]
            public Telvovio.General.GString ID_MAIL {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtWflhixb.ID_MAILColumn], ((ushort)(this.tabledtWflhixb.ID_MAILColumn.MaxLength)), true);
                }
                set {
                    object v = this[this.tabledtWflhixb.ID_MAILColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.ID_MAILColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = ((string)(value.BaseValue));
                        if (((v.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(v))))) {
                            this[this.tabledtWflhixb.ID_MAILColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(12,0)]
            public Telvovio.General.GString IXS_CER {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtWflhixb.IXS_CERColumn], ((ushort)(this.tabledtWflhixb.IXS_CERColumn.MaxLength)), true);
                }
                set {
                    object v = this[this.tabledtWflhixb.IXS_CERColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.IXS_CERColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = ((string)(value.BaseValue));
                        if (((v.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(v))))) {
                            this[this.tabledtWflhixb.IXS_CERColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 HU_SAJN {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tabledtWflhixb.HU_SAJNColumn]);
                }
                set {
                    object v = this[this.tabledtWflhixb.HU_SAJNColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.HU_SAJNColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = ((short)(value.BaseValue));
                        if (((v.GetType() != typeof(short)) 
                                    || (baseValue != ((short)(v))))) {
                            this[this.tabledtWflhixb.HU_SAJNColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 PRIZ_VERIF {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tabledtWflhixb.PRIZ_VERIFColumn]);
                }
                set {
                    object v = this[this.tabledtWflhixb.PRIZ_VERIFColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.PRIZ_VERIFColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = ((short)(value.BaseValue));
                        if (((v.GetType() != typeof(short)) 
                                    || (baseValue != ((short)(v))))) {
                            this[this.tabledtWflhixb.PRIZ_VERIFColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(254,0)]
            public Telvovio.General.GString POPIS_DMS {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtWflhixb.POPIS_DMSColumn], ((ushort)(this.tabledtWflhixb.POPIS_DMSColumn.MaxLength)), true);
                }
                set {
                    object v = this[this.tabledtWflhixb.POPIS_DMSColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.POPIS_DMSColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = ((string)(value.BaseValue));
                        if (((v.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(v))))) {
                            this[this.tabledtWflhixb.POPIS_DMSColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 PRIZ_VERIF_C {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tabledtWflhixb.PRIZ_VERIF_CColumn]);
                }
                set {
                    object v = this[this.tabledtWflhixb.PRIZ_VERIF_CColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.PRIZ_VERIF_CColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = ((short)(value.BaseValue));
                        if (((v.GetType() != typeof(short)) 
                                    || (baseValue != ((short)(v))))) {
                            this[this.tabledtWflhixb.PRIZ_VERIF_CColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 STAV_VERIF_C {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tabledtWflhixb.STAV_VERIF_CColumn]);
                }
                set {
                    object v = this[this.tabledtWflhixb.STAV_VERIF_CColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.STAV_VERIF_CColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = ((short)(value.BaseValue));
                        if (((v.GetType() != typeof(short)) 
                                    || (baseValue != ((short)(v))))) {
                            this[this.tabledtWflhixb.STAV_VERIF_CColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(12,0)]
            public Telvovio.General.GString IXS_CER_C {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtWflhixb.IXS_CER_CColumn], ((ushort)(this.tabledtWflhixb.IXS_CER_CColumn.MaxLength)), true);
                }
                set {
                    object v = this[this.tabledtWflhixb.IXS_CER_CColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.IXS_CER_CColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = ((string)(value.BaseValue));
                        if (((v.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(v))))) {
                            this[this.tabledtWflhixb.IXS_CER_CColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 HU_SAJN_C {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tabledtWflhixb.HU_SAJN_CColumn]);
                }
                set {
                    object v = this[this.tabledtWflhixb.HU_SAJN_CColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.HU_SAJN_CColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = ((short)(value.BaseValue));
                        if (((v.GetType() != typeof(short)) 
                                    || (baseValue != ((short)(v))))) {
                            this[this.tabledtWflhixb.HU_SAJN_CColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 STAV_VERIF {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tabledtWflhixb.STAV_VERIFColumn]);
                }
                set {
                    object v = this[this.tabledtWflhixb.STAV_VERIFColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.STAV_VERIFColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = ((short)(value.BaseValue));
                        if (((v.GetType() != typeof(short)) 
                                    || (baseValue != ((short)(v))))) {
                            this[this.tabledtWflhixb.STAV_VERIFColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(12,0)]
            public Telvovio.General.GString IXS_FUN_CHECK {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtWflhixb.IXS_FUN_CHECKColumn], ((ushort)(this.tabledtWflhixb.IXS_FUN_CHECKColumn.MaxLength)), true);
                }
                set {
                    object v = this[this.tabledtWflhixb.IXS_FUN_CHECKColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.IXS_FUN_CHECKColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = ((string)(value.BaseValue));
                        if (((v.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(v))))) {
                            this[this.tabledtWflhixb.IXS_FUN_CHECKColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime DAT_CHECK_IN {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tabledtWflhixb.DAT_CHECK_INColumn]);
                }
                set {
                    object v = this[this.tabledtWflhixb.DAT_CHECK_INColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.DAT_CHECK_INColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime baseValue = ((System.DateTime)(value.BaseValue));
                        if (((v.GetType() != typeof(System.DateTime)) 
                                    || (baseValue != ((System.DateTime)(v))))) {
                            this[this.tabledtWflhixb.DAT_CHECK_INColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime DAT_CHECK_OUT {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tabledtWflhixb.DAT_CHECK_OUTColumn]);
                }
                set {
                    object v = this[this.tabledtWflhixb.DAT_CHECK_OUTColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.DAT_CHECK_OUTColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime baseValue = ((System.DateTime)(value.BaseValue));
                        if (((v.GetType() != typeof(System.DateTime)) 
                                    || (baseValue != ((System.DateTime)(v))))) {
                            this[this.tabledtWflhixb.DAT_CHECK_OUTColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(254,0)]
            public Telvovio.General.GString SOUBOR_H {
                get {
                    return Telvovio.General.GString.Parse(this[this.tabledtWflhixb.SOUBOR_HColumn], ((ushort)(this.tabledtWflhixb.SOUBOR_HColumn.MaxLength)), true);
                }
                set {
                    object v = this[this.tabledtWflhixb.SOUBOR_HColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tabledtWflhixb.SOUBOR_HColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = ((string)(value.BaseValue));
                        if (((v.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(v))))) {
                            this[this.tabledtWflhixb.SOUBOR_HColumn] = baseValue;
                        }
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
