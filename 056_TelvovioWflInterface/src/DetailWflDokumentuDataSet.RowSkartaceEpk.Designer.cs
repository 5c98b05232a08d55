namespace Telvovio.Wfl.Interface {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DetailWflDokumentuDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DetailWflDokumentuRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 skar_lhuta {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailWflDokumentu.skar_lhutaColumn]);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.skar_lhutaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.skar_lhutaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 NewValueAsBaseValueType = (System.Int16)value;
                        if ((NewValue.GetType() != typeof(System.Int16)) 
                                    || (NewValueAsBaseValueType != ((System.Int16)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.skar_lhutaColumn] = NewValueAsBaseValueType;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(2, 0)]
            public Telvovio.General.GString skar_znak {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailWflDokumentu.skar_znakColumn], (ushort)this.tableDetailWflDokumentu.skar_znakColumn.MaxLength, true);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.skar_znakColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.skar_znakColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String NewValueAsBaseValueType = (System.String)value;
                        if ((NewValue.GetType() != typeof(System.String)) 
                                    || (NewValueAsBaseValueType != ((System.String)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.skar_znakColumn] = NewValueAsBaseValueType;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt64 rak {
                get {
                    return Telvovio.General.GInt64.Parse(this[this.tableDetailWflDokumentu.rakColumn]);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.rakColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.rakColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int64 NewValueAsBaseValueType = (System.Int64)value;
                        if ((NewValue.GetType() != typeof(System.Int64)) 
                                    || (NewValueAsBaseValueType != ((System.Int64)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.rakColumn] = NewValueAsBaseValueType;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt64 epk {
                get {
                    return Telvovio.General.GInt64.Parse(this[this.tableDetailWflDokumentu.epkColumn]);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.epkColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.epkColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int64 NewValueAsBaseValueType = (System.Int64)value;
                        if ((NewValue.GetType() != typeof(System.Int64)) 
                                    || (NewValueAsBaseValueType != ((System.Int64)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.epkColumn] = NewValueAsBaseValueType;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt64 epk_pri {
                get {
                    return Telvovio.General.GInt64.Parse(this[this.tableDetailWflDokumentu.epk_priColumn]);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.epk_priColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.epk_priColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int64 NewValueAsBaseValueType = (System.Int64)value;
                        if ((NewValue.GetType() != typeof(System.Int64)) 
                                    || (NewValueAsBaseValueType != ((System.Int64)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.epk_priColumn] = NewValueAsBaseValueType;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt64 epk_vrac {
                get {
                    return Telvovio.General.GInt64.Parse(this[this.tableDetailWflDokumentu.epk_vracColumn]);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.epk_vracColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.epk_vracColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int64 NewValueAsBaseValueType = (System.Int64)value;
                        if ((NewValue.GetType() != typeof(System.Int64)) 
                                    || (NewValueAsBaseValueType != ((System.Int64)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.epk_vracColumn] = NewValueAsBaseValueType;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt64 epk_stav_vyriz {
                get {
                    return Telvovio.General.GInt64.Parse(this[this.tableDetailWflDokumentu.epk_stav_vyrizColumn]);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.epk_stav_vyrizColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.epk_stav_vyrizColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int64 NewValueAsBaseValueType = (System.Int64)value;
                        if ((NewValue.GetType() != typeof(System.Int64)) 
                                    || (NewValueAsBaseValueType != ((System.Int64)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.epk_stav_vyrizColumn] = NewValueAsBaseValueType;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt64 epk_pos_kladna {
                get {
                    return Telvovio.General.GInt64.Parse(this[this.tableDetailWflDokumentu.epk_pos_kladnaColumn]);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.epk_pos_kladnaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.epk_pos_kladnaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int64 NewValueAsBaseValueType = (System.Int64)value;
                        if ((NewValue.GetType() != typeof(System.Int64)) 
                                    || (NewValueAsBaseValueType != ((System.Int64)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.epk_pos_kladnaColumn] = NewValueAsBaseValueType;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt64 epk_pos_zaporna {
                get {
                    return Telvovio.General.GInt64.Parse(this[this.tableDetailWflDokumentu.epk_pos_zapornaColumn]);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.epk_pos_zapornaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.epk_pos_zapornaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int64 NewValueAsBaseValueType = (System.Int64)value;
                        if ((NewValue.GetType() != typeof(System.Int64)) 
                                    || (NewValueAsBaseValueType != ((System.Int64)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.epk_pos_zapornaColumn] = NewValueAsBaseValueType;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt64 epk_pos_nevyrizena {
                get {
                    return Telvovio.General.GInt64.Parse(this[this.tableDetailWflDokumentu.epk_pos_nevyrizenaColumn]);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.epk_pos_nevyrizenaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.epk_pos_nevyrizenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int64 NewValueAsBaseValueType = (System.Int64)value;
                        if ((NewValue.GetType() != typeof(System.Int64)) 
                                    || (NewValueAsBaseValueType != ((System.Int64)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.epk_pos_nevyrizenaColumn] = NewValueAsBaseValueType;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(200, 0)]
            public Telvovio.General.GString epk_po_pozad_vyr {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailWflDokumentu.epk_po_pozad_vyrColumn], (ushort)this.tableDetailWflDokumentu.epk_po_pozad_vyrColumn.MaxLength, true);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.epk_po_pozad_vyrColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.epk_po_pozad_vyrColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String NewValueAsBaseValueType = (System.String)value;
                        if ((NewValue.GetType() != typeof(System.String)) 
                                    || (NewValueAsBaseValueType != ((System.String)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.epk_po_pozad_vyrColumn] = NewValueAsBaseValueType;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 skar_lhuta2 {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailWflDokumentu.skar_lhuta2Column]);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.skar_lhuta2Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.skar_lhuta2Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 NewValueAsBaseValueType = (System.Int16)value;
                        if ((NewValue.GetType() != typeof(System.Int16)) 
                                    || (NewValueAsBaseValueType != ((System.Int16)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.skar_lhuta2Column] = NewValueAsBaseValueType;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_poz_skar {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailWflDokumentu.priz_poz_skarColumn]);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.priz_poz_skarColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.priz_poz_skarColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 NewValueAsBaseValueType = (System.Int16)value;
                        if ((NewValue.GetType() != typeof(System.Int16)) 
                                    || (NewValueAsBaseValueType != ((System.Int16)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.priz_poz_skarColumn] = NewValueAsBaseValueType;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString duvod_poz_skar {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailWflDokumentu.duvod_poz_skarColumn], (ushort)this.tableDetailWflDokumentu.duvod_poz_skarColumn.MaxLength, true);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.duvod_poz_skarColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.duvod_poz_skarColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String NewValueAsBaseValueType = (System.String)value;
                        if ((NewValue.GetType() != typeof(System.String)) 
                                    || (NewValueAsBaseValueType != ((System.String)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.duvod_poz_skarColumn] = NewValueAsBaseValueType;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString popis_spo_uda {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailWflDokumentu.popis_spo_udaColumn], (ushort)this.tableDetailWflDokumentu.popis_spo_udaColumn.MaxLength, true);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.popis_spo_udaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.popis_spo_udaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String NewValueAsBaseValueType = (System.String)value;
                        if ((NewValue.GetType() != typeof(System.String)) 
                                    || (NewValueAsBaseValueType != ((System.String)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.popis_spo_udaColumn] = NewValueAsBaseValueType;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_spu {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailWflDokumentu.ixs_spuColumn], (ushort)this.tableDetailWflDokumentu.ixs_spuColumn.MaxLength, true);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.ixs_spuColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.ixs_spuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String NewValueAsBaseValueType = (System.String)value;
                        if ((NewValue.GetType() != typeof(System.String)) 
                                    || (NewValueAsBaseValueType != ((System.String)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.ixs_spuColumn] = NewValueAsBaseValueType;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 rok_skartace {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailWflDokumentu.rok_skartaceColumn]);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.rok_skartaceColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.rok_skartaceColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 NewValueAsBaseValueType = (System.Int16)value;
                        if ((NewValue.GetType() != typeof(System.Int16)) 
                                    || (NewValueAsBaseValueType != ((System.Int16)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.rok_skartaceColumn] = NewValueAsBaseValueType;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 rok_spo_uda {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailWflDokumentu.rok_spo_udaColumn]);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.rok_spo_udaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.rok_spo_udaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 NewValueAsBaseValueType = (System.Int16)value;
                        if ((NewValue.GetType() != typeof(System.Int16)) 
                                    || (NewValueAsBaseValueType != ((System.Int16)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.rok_spo_udaColumn] = NewValueAsBaseValueType;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(2, 0)]
            public Telvovio.General.GString skar_znak2 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailWflDokumentu.skar_znak2Column], (ushort)this.tableDetailWflDokumentu.skar_znak2Column.MaxLength, true);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.skar_znak2Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.skar_znak2Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String NewValueAsBaseValueType = (System.String)value;
                        if ((NewValue.GetType() != typeof(System.String)) 
                                    || (NewValueAsBaseValueType != ((System.String)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.skar_znak2Column] = NewValueAsBaseValueType;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(4, 0)]
            public Telvovio.General.GString poc_listu {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailWflDokumentu.poc_listuColumn], (ushort)this.tableDetailWflDokumentu.poc_listuColumn.MaxLength, true);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.poc_listuColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.poc_listuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String NewValueAsBaseValueType = (System.String)value;
                        if ((NewValue.GetType() != typeof(System.String)) 
                                    || (NewValueAsBaseValueType != ((System.String)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.poc_listuColumn] = NewValueAsBaseValueType;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 poc_stran {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableDetailWflDokumentu.poc_stranColumn]);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.poc_stranColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.poc_stranColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int32 NewValueAsBaseValueType = (System.Int32)value;

                        if ((NewValue.GetType() != typeof(System.Int32)) 
                                    || (NewValueAsBaseValueType != ((System.Int32)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.poc_stranColumn] = NewValueAsBaseValueType;

                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 poc_kop {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableDetailWflDokumentu.poc_kopColumn]);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.poc_kopColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.poc_kopColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int32 NewValueAsBaseValueType = (System.Int32)value;
                        if ((NewValue.GetType() != typeof(System.Int32)) 
                                    || (NewValueAsBaseValueType != ((System.Int32)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.poc_kopColumn] = NewValueAsBaseValueType;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 poc_priloh {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableDetailWflDokumentu.poc_prilohColumn]);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.poc_prilohColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.poc_prilohColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int32 NewValueAsBaseValueType = (System.Int32)value;
                        if ((NewValue.GetType() != typeof(System.Int32)) 
                                    || (NewValueAsBaseValueType != ((System.Int32)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.poc_prilohColumn] = NewValueAsBaseValueType;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(5, 0)]
            public Telvovio.General.GString poc_l_priloh {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailWflDokumentu.poc_l_prilohColumn], (ushort)this.tableDetailWflDokumentu.poc_l_prilohColumn.MaxLength, true);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.poc_l_prilohColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.poc_l_prilohColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String NewValueAsBaseValueType = (System.String)value;
                        if ((NewValue.GetType() != typeof(System.String)) 
                                    || (NewValueAsBaseValueType != ((System.String)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.poc_l_prilohColumn] = NewValueAsBaseValueType;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100, 0)]
            public Telvovio.General.GString wfldtrp_nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailWflDokumentu.wfldtrp_nazevColumn], (ushort)this.tableDetailWflDokumentu.wfldtrp_nazevColumn.MaxLength, true);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.wfldtrp_nazevColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.wfldtrp_nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String NewValueAsBaseValueType = (System.String)value;
                        if ((NewValue.GetType() != typeof(System.String)) 
                                    || (NewValueAsBaseValueType != ((System.String)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.wfldtrp_nazevColumn] = NewValueAsBaseValueType;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_ext {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailWflDokumentu.ixs_extColumn], (ushort)this.tableDetailWflDokumentu.ixs_extColumn.MaxLength, true);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.ixs_extColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.ixs_extColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String NewValueAsBaseValueType = (System.String)value;
                        if ((NewValue.GetType() != typeof(System.String)) 
                                    || (NewValueAsBaseValueType != ((System.String)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.ixs_extColumn] = NewValueAsBaseValueType;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 priz_dupli {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableDetailWflDokumentu.priz_dupliColumn]);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.priz_dupliColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.priz_dupliColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int32 NewValueAsBaseValueType = (System.Int32)value;
                        if ((NewValue.GetType() != typeof(System.Int32)) 
                                    || (NewValueAsBaseValueType != ((System.Int32)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.priz_dupliColumn] = NewValueAsBaseValueType;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 rok_do_poz_skar {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailWflDokumentu.rok_do_poz_skarColumn]);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.rok_do_poz_skarColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.rok_do_poz_skarColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 NewValueAsBaseValueType = (System.Int16)value;
                        if ((NewValue.GetType() != typeof(System.Int16)) 
                                    || (NewValueAsBaseValueType != ((System.Int16)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.rok_do_poz_skarColumn] = NewValueAsBaseValueType;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 zup_stav_sul {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailWflDokumentu.zup_stav_sulColumn]);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.zup_stav_sulColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.zup_stav_sulColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 NewValueAsBaseValueType = (System.Int16)value;
                        if ((NewValue.GetType() != typeof(System.Int16)) 
                                    || (NewValueAsBaseValueType != ((System.Int16)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.zup_stav_sulColumn] = NewValueAsBaseValueType;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_skn {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailWflDokumentu.priz_sknColumn]);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.priz_sknColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.priz_sknColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 NewValueAsBaseValueType = (System.Int16)value;
                        if ((NewValue.GetType() != typeof(System.Int16)) 
                                    || (NewValueAsBaseValueType != ((System.Int16)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.priz_sknColumn] = NewValueAsBaseValueType;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_sul {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailWflDokumentu.stav_sulColumn]);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.stav_sulColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.stav_sulColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 NewValueAsBaseValueType = (System.Int16)value;
                        if ((NewValue.GetType() != typeof(System.Int16)) 
                                    || (NewValueAsBaseValueType != ((System.Int16)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.stav_sulColumn] = NewValueAsBaseValueType;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_ext_arch {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailWflDokumentu.stav_ext_archColumn]);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.stav_ext_archColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.stav_ext_archColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 NewValueAsBaseValueType = (System.Int16)value;
                        if ((NewValue.GetType() != typeof(System.Int16)) 
                                    || (NewValueAsBaseValueType != ((System.Int16)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.stav_ext_archColumn] = NewValueAsBaseValueType;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Represents the strongly named DataColumn 'barcode'.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString barcode {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailWflDokumentu.barcodeColumn], (ushort)this.tableDetailWflDokumentu.barcodeColumn.MaxLength, true);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.barcodeColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.barcodeColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.String NewValueAsBaseValueType = (System.String)value;
                        if ((NewValue.GetType() != typeof(System.String)) 
                                    || (NewValueAsBaseValueType != ((System.String)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.barcodeColumn] = NewValueAsBaseValueType;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt64 epk_moje {
                get {
                    return Telvovio.General.GInt64.Parse(this[this.tableDetailWflDokumentu.epk_mojeColumn]);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.epk_mojeColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.epk_mojeColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int64 NewValueAsBaseValueType = (System.Int64)value;
                        if ((NewValue.GetType() != typeof(System.Int64)) 
                                    || (NewValueAsBaseValueType != ((System.Int64)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.epk_mojeColumn] = NewValueAsBaseValueType;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Represents the strongly named DataColumn 'epk_moje_vyriz'.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt64 epk_moje_vyriz {
                get {
                    return Telvovio.General.GInt64.Parse(this[this.tableDetailWflDokumentu.epk_moje_vyrizColumn]);
                }
                set {
                    object NewValue = this[this.tableDetailWflDokumentu.epk_moje_vyrizColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((NewValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.epk_moje_vyrizColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int64 NewValueAsBaseValueType = (System.Int64)value;
                        if ((NewValue.GetType() != typeof(System.Int64)) 
                                    || (NewValueAsBaseValueType != ((System.Int64)(NewValue)))) {
                            this[this.tableDetailWflDokumentu.epk_moje_vyrizColumn] = NewValueAsBaseValueType;
                        }
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
