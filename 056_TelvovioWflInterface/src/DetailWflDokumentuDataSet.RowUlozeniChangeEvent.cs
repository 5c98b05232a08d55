namespace Telvovio.Wfl.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DetailWflDokumentuDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DetailWflDokumentuRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            ///Represents the property poc_vla_akt.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt32 poc_vla_akt {
                get {
                    // The raw cell, DBNull included, goes to GInt32.Parse unchanged. Whatever
                    // Parse returns for DBNull is what callers see for an empty cell.
                    return global::Telvovio.General.GInt32.Parse(this[tableDetailWflDokumentu.poc_vla_aktColumn]);
                }
                // The setter writes to the row only when the stored value really changes.
                // Assigning through the DataRow indexer raises column-change events and can mark
                // the row Modified even for an equal value. The checks below keep a repeated
                // assignment from showing up as an edit, so they should not be collapsed into a
                // plain write.
                set {
                    // The current cell is read once, before any write. It holds either DBNull or a
                    // boxed value, and both the null branch and the equality branch decide against
                    // it.
                    global::System.Object __value = this[tableDetailWflDokumentu.poc_vla_aktColumn];
                    // null is tested first so that IsNull is never read through a null reference.
                    // A null wrapper and a wrapper whose IsNull is true are treated alike: both
                    // clear the cell to DBNull.
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        // Clearing a cell that already holds DBNull writes nothing. Setting null
                        // twice raises no second column change and leaves the row state untouched.
                        if ((__value != global::System.DBNull.Value)) {
                            this[tableDetailWflDokumentu.poc_vla_aktColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        // The wrapper is unwrapped to its plain Int32 because the cell stores the
                        // base value, not the wrapper object.
                        global::System.Int32 __valueAsBaseValueType = value.BaseValue;
                        // The type test has to stay ahead of the comparison. When the cell holds
                        // DBNull or a boxed object of another type, || stops before the (Int32)
                        // unboxing cast, which would otherwise throw InvalidCastException. Such a
                        // cell is overwritten without any comparison. Example: cell DBNull, value
                        // 5, so 5 is written; cell 5, value 5, so nothing is written; cell 5,
                        // value 7, so 7 is written.
                        if (((__value.GetType() != typeof(global::System.Int32)) 
                                    || (__valueAsBaseValueType != ((global::System.Int32)(__value))))) {
                            this[tableDetailWflDokumentu.poc_vla_aktColumn] = __valueAsBaseValueType;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Represents the property ulozeno_nl_priloh.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString ulozeno_nl_priloh {
                // Same read path as ixs_obd and the other string columns: the raw cell plus the
                // column's MaxLength as a UInt16.
                get {
                    // The column's MaxLength is cast to UInt16 before being passed to
                    // GString.Parse. ADO.NET reports -1 for a column with no length limit, and in
                    // an unchecked context that cast gives 65535. A limit above 65535 wraps as
                    // well, so 70000 would arrive as 4464.
                    return global::Telvovio.General.GString.Parse(this[tableDetailWflDokumentu.ulozeno_nl_prilohColumn], ((global::System.UInt16)(tableDetailWflDokumentu.ulozeno_nl_prilohColumn.MaxLength)), true);
                }
                // Follows the same write-only-on-change rule as poc_vla_akt, here for a string
                // column. A null or IsNull wrapper clears the cell. Any other value is written
                // only when the stored text differs or the cell is not a string.
                set {
                    global::System.Object __value = this[tableDetailWflDokumentu.ulozeno_nl_prilohColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[tableDetailWflDokumentu.ulozeno_nl_prilohColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        // The setter does not shorten the string. Any length limit on the column
                        // is applied by the DataRow when the write happens, not here.
                        global::System.String __valueAsBaseValueType = value.BaseValue;
                        // With both sides typed as string, != compares contents ordinally, not
                        // references. An equal string held in a different instance is therefore
                        // not rewritten. The comparison is case-sensitive, so going from "a" to
                        // "A" counts as a change and is written.
                        if (((__value.GetType() != typeof(global::System.String)) 
                                    || (__valueAsBaseValueType != ((global::System.String)(__value))))) {
                            this[tableDetailWflDokumentu.ulozeno_nl_prilohColumn] = __valueAsBaseValueType;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Represents the property stupen_utaj.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt32 stupen_utaj {
                // Int32 column, read in the same way as poc_vla_akt.
                get {
                    return global::Telvovio.General.GInt32.Parse(this[tableDetailWflDokumentu.stupen_utajColumn]);
                }
                // Same Int32 rules as poc_vla_akt.
                set {
                    global::System.Object __value = this[tableDetailWflDokumentu.stupen_utajColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[tableDetailWflDokumentu.stupen_utajColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        global::System.Int32 __valueAsBaseValueType = value.BaseValue;
                        if (((__value.GetType() != typeof(global::System.Int32)) 
                                    || (__valueAsBaseValueType != ((global::System.Int32)(__value))))) {
                            this[tableDetailWflDokumentu.stupen_utajColumn] = __valueAsBaseValueType;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Represents the property rezim_nakl.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt32 rezim_nakl {
                // Int32 column, read in the same way as poc_vla_akt.
                get {
                    return global::Telvovio.General.GInt32.Parse(this[tableDetailWflDokumentu.rezim_naklColumn]);
                }
                // Same Int32 rules as poc_vla_akt.
                set {
                    global::System.Object __value = this[tableDetailWflDokumentu.rezim_naklColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[tableDetailWflDokumentu.rezim_naklColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        global::System.Int32 __valueAsBaseValueType = value.BaseValue;
                        if (((__value.GetType() != typeof(global::System.Int32)) 
                                    || (__valueAsBaseValueType != ((global::System.Int32)(__value))))) {
                            this[tableDetailWflDokumentu.rezim_naklColumn] = __valueAsBaseValueType;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Represents the property ulozeno_listu.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt32 ulozeno_listu {
                // Int32 column, read in the same way as poc_vla_akt.
                get {
                    return global::Telvovio.General.GInt32.Parse(this[tableDetailWflDokumentu.ulozeno_listuColumn]);
                }
                // Same Int32 rules as poc_vla_akt.
                set {
                    global::System.Object __value = this[tableDetailWflDokumentu.ulozeno_listuColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[tableDetailWflDokumentu.ulozeno_listuColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        global::System.Int32 __valueAsBaseValueType = value.BaseValue;
                        if (((__value.GetType() != typeof(global::System.Int32)) 
                                    || (__valueAsBaseValueType != ((global::System.Int32)(__value))))) {
                            this[tableDetailWflDokumentu.ulozeno_listuColumn] = __valueAsBaseValueType;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Represents the property ixs_obd.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString ixs_obd {
                // String column. The MaxLength cast to UInt16 behaves as in ulozeno_nl_priloh, so
                // an unlimited column passes 65535.
                get {
                    return global::Telvovio.General.GString.Parse(this[tableDetailWflDokumentu.ixs_obdColumn], ((global::System.UInt16)(tableDetailWflDokumentu.ixs_obdColumn.MaxLength)), true);
                }
                // Same string rules as ulozeno_nl_priloh, with an ordinal, case-sensitive change
                // test.
                set {
                    global::System.Object __value = this[tableDetailWflDokumentu.ixs_obdColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[tableDetailWflDokumentu.ixs_obdColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        global::System.String __valueAsBaseValueType = value.BaseValue;
                        if (((__value.GetType() != typeof(global::System.String)) 
                                    || (__valueAsBaseValueType != ((global::System.String)(__value))))) {
                            this[tableDetailWflDokumentu.ixs_obdColumn] = __valueAsBaseValueType;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Represents the property por_cislo_obd.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt32 por_cislo_obd {
                // Int32 column, read in the same way as poc_vla_akt.
                get {
                    return global::Telvovio.General.GInt32.Parse(this[tableDetailWflDokumentu.por_cislo_obdColumn]);
                }
                // Same Int32 rules as poc_vla_akt.
                set {
                    global::System.Object __value = this[tableDetailWflDokumentu.por_cislo_obdColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[tableDetailWflDokumentu.por_cislo_obdColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        global::System.Int32 __valueAsBaseValueType = value.BaseValue;
                        if (((__value.GetType() != typeof(global::System.Int32)) 
                                    || (__valueAsBaseValueType != ((global::System.Int32)(__value))))) {
                            this[tableDetailWflDokumentu.por_cislo_obdColumn] = __valueAsBaseValueType;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Represents the property dat_prenosu.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GDateTime dat_prenosu {
                // The raw cell, possibly DBNull, is handed to GDateTime.Parse.
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[tableDetailWflDokumentu.dat_prenosuColumn]);
                }
                // Write-only-on-change setter for a DateTime column. Because of the Ticks-only
                // comparison below, a change of Kind alone is never stored.
                set {
                    global::System.Object __value = this[tableDetailWflDokumentu.dat_prenosuColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[tableDetailWflDokumentu.dat_prenosuColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        global::System.DateTime __valueAsBaseValueType = value.BaseValue;
                        // DateTime != compares Ticks only and ignores Kind. A new value with the
                        // same ticks but a different Kind (Utc against Local, say) counts as
                        // unchanged, so nothing is written and the stored Kind stays as it was.
                        if (((__value.GetType() != typeof(global::System.DateTime)) 
                                    || (__valueAsBaseValueType != ((global::System.DateTime)(__value))))) {
                            this[tableDetailWflDokumentu.dat_prenosuColumn] = __valueAsBaseValueType;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Represents the property dat_znepristupneni.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GDateTime dat_znepristupneni {
                // Same read path as dat_prenosu.
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[tableDetailWflDokumentu.dat_znepristupneniColumn]);
                }
                // Same rules as the dat_prenosu setter. Here too, a value differing only in Kind
                // is not written.
                set {
                    global::System.Object __value = this[tableDetailWflDokumentu.dat_znepristupneniColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[tableDetailWflDokumentu.dat_znepristupneniColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        global::System.DateTime __valueAsBaseValueType = value.BaseValue;
                        // As for dat_prenosu, the comparison ignores Kind and looks at Ticks
                        // alone.
                        if (((__value.GetType() != typeof(global::System.DateTime)) 
                                    || (__valueAsBaseValueType != ((global::System.DateTime)(__value))))) {
                            this[tableDetailWflDokumentu.dat_znepristupneniColumn] = __valueAsBaseValueType;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Represents the property ixs_skr.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString ixs_skr {
                // String column. The MaxLength cast behaves as in ulozeno_nl_priloh.
                get {
                    return global::Telvovio.General.GString.Parse(this[tableDetailWflDokumentu.ixs_skrColumn], ((global::System.UInt16)(tableDetailWflDokumentu.ixs_skrColumn.MaxLength)), true);
                }
                // Same string rules as ulozeno_nl_priloh.
                set {
                    global::System.Object __value = this[tableDetailWflDokumentu.ixs_skrColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[tableDetailWflDokumentu.ixs_skrColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        global::System.String __valueAsBaseValueType = value.BaseValue;
                        if (((__value.GetType() != typeof(global::System.String)) 
                                    || (__valueAsBaseValueType != ((global::System.String)(__value))))) {
                            this[tableDetailWflDokumentu.ixs_skrColumn] = __valueAsBaseValueType;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Represents the property rok_kon_spu.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 rok_kon_spu {
                // The raw cell is passed to GInt16.Parse, so this column is read at 16-bit width,
                // not as Int32 like poc_vla_akt.
                get {
                    return global::Telvovio.General.GInt16.Parse(this[tableDetailWflDokumentu.rok_kon_spuColumn]);
                }
                // Write-only-on-change setter for an Int16 column. BaseValue is an Int16, so
                // anything outside -32768..32767 cannot reach the cell through this property.
                set {
                    global::System.Object __value = this[tableDetailWflDokumentu.rok_kon_spuColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[tableDetailWflDokumentu.rok_kon_spuColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        global::System.Int16 __valueAsBaseValueType = value.BaseValue;
                        // Unboxing to Int16 needs the boxed object to be exactly Int16, and the
                        // GetType test guarantees that before the cast runs. A cell holding a
                        // boxed Int32 or DBNull is rewritten with the Int16 value instead of being
                        // compared.
                        if (((__value.GetType() != typeof(global::System.Int16)) 
                                    || (__valueAsBaseValueType != ((global::System.Int16)(__value))))) {
                            this[tableDetailWflDokumentu.rok_kon_spuColumn] = __valueAsBaseValueType;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Represents the property id_ext_arch.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString id_ext_arch {
                // String column. The MaxLength cast behaves as in ulozeno_nl_priloh.
                get {
                    return global::Telvovio.General.GString.Parse(this[tableDetailWflDokumentu.id_ext_archColumn], ((global::System.UInt16)(tableDetailWflDokumentu.id_ext_archColumn.MaxLength)), true);
                }
                // Same string rules as ulozeno_nl_priloh.
                set {
                    global::System.Object __value = this[tableDetailWflDokumentu.id_ext_archColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[tableDetailWflDokumentu.id_ext_archColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        global::System.String __valueAsBaseValueType = value.BaseValue;
                        if (((__value.GetType() != typeof(global::System.String)) 
                                    || (__valueAsBaseValueType != ((global::System.String)(__value))))) {
                            this[tableDetailWflDokumentu.id_ext_archColumn] = __valueAsBaseValueType;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Represents the property priz_zob_zast.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 priz_zob_zast {
                // Int16 column, read through GInt16.Parse.
                get {
                    return global::Telvovio.General.GInt16.Parse(this[tableDetailWflDokumentu.priz_zob_zastColumn]);
                }
                // Same Int16 rules as rok_kon_spu: DBNull or a differently typed cell is
                // overwritten, and an equal Int16 is left alone.
                set {
                    global::System.Object __value = this[tableDetailWflDokumentu.priz_zob_zastColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[tableDetailWflDokumentu.priz_zob_zastColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        global::System.Int16 __valueAsBaseValueType = value.BaseValue;
                        // As for rok_kon_spu, the type test shields the Int16 unboxing.
                        if (((__value.GetType() != typeof(global::System.Int16)) 
                                    || (__valueAsBaseValueType != ((global::System.Int16)(__value))))) {
                            this[tableDetailWflDokumentu.priz_zob_zastColumn] = __valueAsBaseValueType;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Represents the property ext_akt_znacka.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString ext_akt_znacka {
                // String column. The MaxLength cast behaves as in ulozeno_nl_priloh.
                get {
                    return global::Telvovio.General.GString.Parse(this[tableDetailWflDokumentu.ext_akt_znackaColumn], ((global::System.UInt16)(tableDetailWflDokumentu.ext_akt_znackaColumn.MaxLength)), true);
                }
                // Same string rules as ulozeno_nl_priloh.
                set {
                    global::System.Object __value = this[tableDetailWflDokumentu.ext_akt_znackaColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[tableDetailWflDokumentu.ext_akt_znackaColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        global::System.String __valueAsBaseValueType = value.BaseValue;
                        if (((__value.GetType() != typeof(global::System.String)) 
                                    || (__valueAsBaseValueType != ((global::System.String)(__value))))) {
                            this[tableDetailWflDokumentu.ext_akt_znackaColumn] = __valueAsBaseValueType;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Represents the property ixp_soucast.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString ixp_soucast {
                // String column. The MaxLength cast behaves as in ulozeno_nl_priloh.
                get {
                    return global::Telvovio.General.GString.Parse(this[tableDetailWflDokumentu.ixp_soucastColumn], ((global::System.UInt16)(tableDetailWflDokumentu.ixp_soucastColumn.MaxLength)), true);
                }
                // Same string rules as ulozeno_nl_priloh.
                set {
                    global::System.Object __value = this[tableDetailWflDokumentu.ixp_soucastColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[tableDetailWflDokumentu.ixp_soucastColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        global::System.String __valueAsBaseValueType = value.BaseValue;
                        if (((__value.GetType() != typeof(global::System.String)) 
                                    || (__valueAsBaseValueType != ((global::System.String)(__value))))) {
                            this[tableDetailWflDokumentu.ixp_soucastColumn] = __valueAsBaseValueType;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Represents the property ixp_tss.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString ixp_tss {
                // String column. The MaxLength cast behaves as in ulozeno_nl_priloh.
                get {
                    return global::Telvovio.General.GString.Parse(this[tableDetailWflDokumentu.ixp_tssColumn], ((global::System.UInt16)(tableDetailWflDokumentu.ixp_tssColumn.MaxLength)), true);
                }
                // Same string rules as ulozeno_nl_priloh.
                set {
                    global::System.Object __value = this[tableDetailWflDokumentu.ixp_tssColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[tableDetailWflDokumentu.ixp_tssColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        global::System.String __valueAsBaseValueType = value.BaseValue;
                        if (((__value.GetType() != typeof(global::System.String)) 
                                    || (__valueAsBaseValueType != ((global::System.String)(__value))))) {
                            this[tableDetailWflDokumentu.ixp_tssColumn] = __valueAsBaseValueType;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Represents the property priz_konflikt_ska.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 priz_konflikt_ska {
                // Int16 column, read through GInt16.Parse.
                get {
                    return global::Telvovio.General.GInt16.Parse(this[tableDetailWflDokumentu.priz_konflikt_skaColumn]);
                }
                // Same Int16 rules as rok_kon_spu.
                set {
                    global::System.Object __value = this[tableDetailWflDokumentu.priz_konflikt_skaColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[tableDetailWflDokumentu.priz_konflikt_skaColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        global::System.Int16 __valueAsBaseValueType = value.BaseValue;
                        // As for rok_kon_spu, the type test shields the Int16 unboxing.
                        if (((__value.GetType() != typeof(global::System.Int16)) 
                                    || (__valueAsBaseValueType != ((global::System.Int16)(__value))))) {
                            this[tableDetailWflDokumentu.priz_konflikt_skaColumn] = __valueAsBaseValueType;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Enum of DetailWflDokumentu column names.
        ///</summary>
        public enum ColDetailWflDokumentu {
            
            /// <summary>
            ///Enum representation of column ixp
            ///</summary>
            ixp = 0,
            
            /// <summary>
            ///Enum representation of column lic
            ///</summary>
            lic = 1,
            
            /// <summary>
            ///Enum representation of column spis_pl
            ///</summary>
            spis_pl = 2,
            
            /// <summary>
            ///Enum representation of column spis_znak
            ///</summary>
            spis_znak = 3,
            
            /// <summary>
            ///Enum representation of column ixs_vsk
            ///</summary>
            ixs_vsk = 4,
            
            /// <summary>
            ///Enum representation of column ixp_spis
            ///</summary>
            ixp_spis = 5,
            
            /// <summary>
            ///Enum representation of column ixp_top
            ///</summary>
            ixp_top = 6,
            
            /// <summary>
            ///Enum representation of column ixp_spis_prir
            ///</summary>
            ixp_spis_prir = 7,
            
            /// <summary>
            ///Enum representation of column typ_duv_del
            ///</summary>
            typ_duv_del = 8,
            
            /// <summary>
            ///Enum representation of column priz_spis
            ///</summary>
            priz_spis = 9,
            
            /// <summary>
            ///Enum representation of column typ_spis
            ///</summary>
            typ_spis = 10,
            
            /// <summary>
            ///Enum representation of column ixs_fun_akt
            ///</summary>
            ixs_fun_akt = 11,
            
            /// <summary>
            ///Enum representation of column ixs_su_akt
            ///</summary>
            ixs_su_akt = 12,
            
            /// <summary>
            ///Enum representation of column nazev
            ///</summary>
            nazev = 13,
            
            /// <summary>
            ///Enum representation of column akt_znacka
            ///</summary>
            akt_znacka = 14,
            
            /// <summary>
            ///Enum representation of column cj
            ///</summary>
            cj = 15,
            
            /// <summary>
            ///Enum representation of column stav_dist
            ///</summary>
            stav_dist = 16,
            
            /// <summary>
            ///Enum representation of column stav_pis
            ///</summary>
            stav_pis = 17,
            
            /// <summary>
            ///Enum representation of column stav_pis_txt
            ///</summary>
            stav_pis_txt = 18,
            
            /// <summary>
            ///Enum representation of column typ_ag
            ///</summary>
            typ_ag = 19,
            
            /// <summary>
            ///Enum representation of column typ_ag_txt
            ///</summary>
            typ_ag_txt = 20,
            
            /// <summary>
            ///Enum representation of column puvod
            ///</summary>
            puvod = 21,
            
            /// <summary>
            ///Enum representation of column ktg_typ
            ///</summary>
            ktg_typ = 22,
            
            /// <summary>
            ///Enum representation of column ixs_typ
            ///</summary>
            ixs_typ = 23,
            
            /// <summary>
            ///Enum representation of column s_prij
            ///</summary>
            s_prij = 24,
            
            /// <summary>
            ///Enum representation of column s_ssl
            ///</summary>
            s_ssl = 25,
            
            /// <summary>
            ///Enum representation of column dat_zmena
            ///</summary>
            dat_zmena = 26,
            
            /// <summary>
            ///Enum representation of column zmenu_prov
            ///</summary>
            zmenu_prov = 27,
            
            /// <summary>
            ///Enum representation of column s_ele
            ///</summary>
            s_ele = 28,
            
            /// <summary>
            ///Enum representation of column s_fyz
            ///</summary>
            s_fyz = 29,
            
            /// <summary>
            ///Enum representation of column misto_vzniku
            ///</summary>
            misto_vzniku = 30,
            
            /// <summary>
            ///Enum representation of column s_sgn
            ///</summary>
            s_sgn = 31,
            
            /// <summary>
            ///Enum representation of column dat_pod
            ///</summary>
            dat_pod = 32,
            
            /// <summary>
            ///Enum representation of column cs_akt_znacka
            ///</summary>
            cs_akt_znacka = 33,
            
            /// <summary>
            ///Enum representation of column priz_view_ssl
            ///</summary>
            priz_view_ssl = 34,
            
            /// <summary>
            ///Enum representation of column uzo
            ///</summary>
            uzo = 35,
            
            /// <summary>
            ///Enum representation of column rok
            ///</summary>
            rok = 36,
            
            /// <summary>
            ///Enum representation of column status_pis
            ///</summary>
            status_pis = 37,
            
            /// <summary>
            ///Enum representation of column ele_name
            ///</summary>
            ele_name = 38,
            
            /// <summary>
            ///Enum representation of column ele_ixb
            ///</summary>
            ele_ixb = 39,
            
            /// <summary>
            ///Enum representation of column ele_velikost
            ///</summary>
            ele_velikost = 40,
            
            /// <summary>
            ///Enum representation of column ele_verze
            ///</summary>
            ele_verze = 41,
            
            /// <summary>
            ///Enum representation of column s_uloz
            ///</summary>
            s_uloz = 42,
            
            /// <summary>
            ///Enum representation of column dat_uloz
            ///</summary>
            dat_uloz = 43,
            
            /// <summary>
            ///Enum representation of column s_odes
            ///</summary>
            s_odes = 44,
            
            /// <summary>
            ///Enum representation of column dat_vyriz
            ///</summary>
            dat_vyriz = 45,
            
            /// <summary>
            ///Enum representation of column ixs_su_wfl
            ///</summary>
            ixs_su_wfl = 46,
            
            /// <summary>
            ///Enum representation of column ele_ixs_ulo
            ///</summary>
            ele_ixs_ulo = 47,
            
            /// <summary>
            ///Enum representation of column ixs_fun_wfl
            ///</summary>
            ixs_fun_wfl = 48,
            
            /// <summary>
            ///Enum representation of column priz_cj
            ///</summary>
            priz_cj = 49,
            
            /// <summary>
            ///Enum representation of column dat_mpd0
            ///</summary>
            dat_mpd0 = 50,
            
            /// <summary>
            ///Enum representation of column priz_v_baliku
            ///</summary>
            priz_v_baliku = 51,
            
            /// <summary>
            ///Enum representation of column ixs_zup
            ///</summary>
            ixs_zup = 52,
            
            /// <summary>
            ///Enum representation of column st_utaj_id
            ///</summary>
            st_utaj_id = 53,
            
            /// <summary>
            ///Enum representation of column st_utaj_id_orig
            ///</summary>
            st_utaj_id_orig = 54,
            
            /// <summary>
            ///Enum representation of column priz_rsp
            ///</summary>
            priz_rsp = 55,
            
            /// <summary>
            ///Enum representation of column ixs_frm_gform
            ///</summary>
            ixs_frm_gform = 56,
            
            /// <summary>
            ///Enum representation of column ixs_frm_gform_spi
            ///</summary>
            ixs_frm_gform_spi = 57,
            
            /// <summary>
            ///Enum representation of column stav_pis_spis
            ///</summary>
            stav_pis_spis = 58,
            
            /// <summary>
            ///Enum representation of column ixs_cj
            ///</summary>
            ixs_cj = 59,
            
            /// <summary>
            ///Enum representation of column umisteni
            ///</summary>
            umisteni = 60,
            
            /// <summary>
            ///Enum representation of column ixs_su_cil
            ///</summary>
            ixs_su_cil = 61,
            
            /// <summary>
            ///Enum representation of column ixs_su_do
            ///</summary>
            ixs_su_do = 62,
            
            /// <summary>
            ///Enum representation of column s_schval
            ///</summary>
            s_schval = 63,
            
            /// <summary>
            ///Enum representation of column uziv_sl_1
            ///</summary>
            uziv_sl_1 = 64,
            
            /// <summary>
            ///Enum representation of column uziv_sl_2
            ///</summary>
            uziv_sl_2 = 65,
            
            /// <summary>
            ///Enum representation of column uziv_sl_3
            ///</summary>
            uziv_sl_3 = 66,
            
            /// <summary>
            ///Enum representation of column uziv_sl_4
            ///</summary>
            uziv_sl_4 = 67,
            
            /// <summary>
            ///Enum representation of column uziv_sl_5
            ///</summary>
            uziv_sl_5 = 68,
            
            /// <summary>
            ///Enum representation of column skar_lhuta
            ///</summary>
            skar_lhuta = 69,
            
            /// <summary>
            ///Enum representation of column skar_znak
            ///</summary>
            skar_znak = 70,
            
            /// <summary>
            ///Enum representation of column rak
            ///</summary>
            rak = 71,
            
            /// <summary>
            ///Enum representation of column epk
            ///</summary>
            epk = 72,
            
            /// <summary>
            ///Enum representation of column epk_pri
            ///</summary>
            epk_pri = 73,
            
            /// <summary>
            ///Enum representation of column epk_vrac
            ///</summary>
            epk_vrac = 74,
            
            /// <summary>
            ///Enum representation of column epk_stav_vyriz
            ///</summary>
            epk_stav_vyriz = 75,
            
            /// <summary>
            ///Enum representation of column epk_pos_kladna
            ///</summary>
            epk_pos_kladna = 76,
            
            /// <summary>
            ///Enum representation of column epk_pos_zaporna
            ///</summary>
            epk_pos_zaporna = 77,
            
            /// <summary>
            ///Enum representation of column epk_pos_nevyrizena
            ///</summary>
            epk_pos_nevyrizena = 78,
            
            /// <summary>
            ///Enum representation of column epk_po_pozad_vyr
            ///</summary>
            epk_po_pozad_vyr = 79,
            
            /// <summary>
            ///Enum representation of column skar_lhuta2
            ///</summary>
            skar_lhuta2 = 80,
            
            /// <summary>
            ///Enum representation of column priz_poz_skar
            ///</summary>
            priz_poz_skar = 81,
            
            /// <summary>
            ///Enum representation of column duvod_poz_skar
            ///</summary>
            duvod_poz_skar = 82,
            
            /// <summary>
            ///Enum representation of column popis_spo_uda
            ///</summary>
            popis_spo_uda = 83,
            
            /// <summary>
            ///Enum representation of column ixs_spu
            ///</summary>
            ixs_spu = 84,
            
            /// <summary>
            ///Enum representation of column rok_skartace
            ///</summary>
            rok_skartace = 85,
            
            /// <summary>
            ///Enum representation of column rok_spo_uda
            ///</summary>
            rok_spo_uda = 86,
            
            /// <summary>
            ///Enum representation of column skar_znak2
            ///</summary>
            skar_znak2 = 87,
            
            /// <summary>
            ///Enum representation of column poc_listu
            ///</summary>
            poc_listu = 88,
            
            /// <summary>
            ///Enum representation of column poc_stran
            ///</summary>
            poc_stran = 89,
            
            /// <summary>
            ///Enum representation of column poc_kop
            ///</summary>
            poc_kop = 90,
            
            /// <summary>
            ///Enum representation of column poc_priloh
            ///</summary>
            poc_priloh = 91,
            
            /// <summary>
            ///Enum representation of column poc_l_priloh
            ///</summary>
            poc_l_priloh = 92,
            
            /// <summary>
            ///Enum representation of column wfldtrp_nazev
            ///</summary>
            wfldtrp_nazev = 93,
            
            /// <summary>
            ///Enum representation of column ixs_ext
            ///</summary>
            ixs_ext = 94,
            
            /// <summary>
            ///Enum representation of column priz_dupli
            ///</summary>
            priz_dupli = 95,
            
            /// <summary>
            ///Enum representation of column rok_do_poz_skar
            ///</summary>
            rok_do_poz_skar = 96,
            
            /// <summary>
            ///Enum representation of column zup_stav_sul
            ///</summary>
            zup_stav_sul = 97,
            
            /// <summary>
            ///Enum representation of column priz_skn
            ///</summary>
            priz_skn = 98,
            
            /// <summary>
            ///Enum representation of column stav_sul
            ///</summary>
            stav_sul = 99,
            
            /// <summary>
            ///Enum representation of column stav_ext_arch
            ///</summary>
            stav_ext_arch = 100,
            
            /// <summary>
            ///Enum representation of column barcode
            ///</summary>
            barcode = 101,
            
            /// <summary>
            ///Enum representation of column epk_moje
            ///</summary>
            epk_moje = 102,
            
            /// <summary>
            ///Enum representation of column epk_moje_vyriz
            ///</summary>
            epk_moje_vyriz = 103,
            
            /// <summary>
            ///Enum representation of column poc_vla_akt
            ///</summary>
            poc_vla_akt = 104,
            
            /// <summary>
            ///Enum representation of column ulozeno_nl_priloh
            ///</summary>
            ulozeno_nl_priloh = 105,
            
            /// <summary>
            ///Enum representation of column stupen_utaj
            ///</summary>
            stupen_utaj = 106,
            
            /// <summary>
            ///Enum representation of column rezim_nakl
            ///</summary>
            rezim_nakl = 107,
            
            /// <summary>
            ///Enum representation of column ulozeno_listu
            ///</summary>
            ulozeno_listu = 108,
            
            /// <summary>
            ///Enum representation of column ixs_obd
            ///</summary>
            ixs_obd = 109,
            
            /// <summary>
            ///Enum representation of column por_cislo_obd
            ///</summary>
            por_cislo_obd = 110,
            
            /// <summary>
            ///Enum representation of column dat_prenosu
            ///</summary>
            dat_prenosu = 111,
            
            /// <summary>
            ///Enum representation of column dat_znepristupneni
            ///</summary>
            dat_znepristupneni = 112,
            
            /// <summary>
            ///Enum representation of column ixs_skr
            ///</summary>
            ixs_skr = 113,
            
            /// <summary>
            ///Enum representation of column rok_kon_spu
            ///</summary>
            rok_kon_spu = 114,
            
            /// <summary>
            ///Enum representation of column id_ext_arch
            ///</summary>
            id_ext_arch = 115,
            
            /// <summary>
            ///Enum representation of column priz_zob_zast
            ///</summary>
            priz_zob_zast = 116,
            
            /// <summary>
            ///Enum representation of column ext_akt_znacka
            ///</summary>
            ext_akt_znacka = 117,
            
            /// <summary>
            ///Enum representation of column ixp_soucast
            ///</summary>
            ixp_soucast = 118,
            
            /// <summary>
            ///Enum representation of column ixp_tss
            ///</summary>
            ixp_tss = 119,
            
            /// <summary>
            ///Enum representation of column priz_konflikt_ska
            ///</summary>
            priz_konflikt_ska = 120,
        }
        
        /// <summary>
        ///Represents the strongly named DataRow.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public delegate void DetailWflDokumentuRowChangeEventHandler(object sender, DetailWflDokumentuRowChangeEvent e);
        
        /// <summary>
        ///Represents strongly named DataRow event class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public class DetailWflDokumentuRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The typed row the change event refers to. Listeners receive it through Row.
            /// </summary>
            private DetailWflDokumentuRow eventRow;

            /// <summary>
            /// The ADO.NET DataRowAction (Add, Change, Delete and so on) that raised the event.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Captures the row and the action at the moment of the change. Neither argument is
            /// checked, so a null row is carried as it is. Both fields are assigned only here,
            /// which means an instance never changes after construction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DetailWflDokumentuRowChangeEvent(DetailWflDokumentuRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Read-only access to the row given at construction. It is null only if the
            /// constructor received null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DetailWflDokumentuRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Read-only access to the action given at construction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
