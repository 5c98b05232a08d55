#pragma warning disable 1591

namespace Telvovio.Report.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GReportListDataSet : Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class FrmRow : Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Short-integer column: the getter returns whatever GInt16.Parse makes of the raw
            /// cell, including a DBNull cell. The setter follows the same read-compare-write
            /// pattern as every other property in this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 priz_zmeny {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableFrm.priz_zmenyColumn]);
                }
                set {
                    // The current cell is read once, before any branch, so that both the null
                    // branch and the value branch can avoid writes that would change nothing.
                    object vv = this[this.tableFrm.priz_zmenyColumn];
                    // A null reference and a wrapper whose IsNull is true both count as database
                    // null. The cast to GDbType is how the IsNull flag is reached.
                    if ((value == (Telvovio.General.GInt16)null || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        // DBNull is written only when the cell isn't already DBNull, so setting
                        // null twice leaves the cell untouched the second time.
                        if ((vv != global::System.DBNull.Value)) {
                            this[this.tableFrm.priz_zmenyColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue unwraps the wrapper into the plain short that is stored in the
                        // column.
                        short v = value.BaseValue;
                        // The type test runs first, and || short-circuits, so the unboxing cast
                        // (short)vv runs only when the cell really holds a boxed short. Unboxing
                        // DBNull or a boxed int as short would throw. Example: the cell holds
                        // DBNull and the value is 5, so the types differ and 5 is written. If the
                        // cell holds a boxed 5, there is no write.
                        if (((vv.GetType() != typeof(short)) 
                                    || (v != ((short)(vv))))) {
                            this[this.tableFrm.priz_zmenyColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column declared with length 254. The getter passes the column's MaxLength,
            /// narrowed to ushort, and the flag true to GString.Parse. A DataColumn whose MaxLength
            /// is unset reports -1, which becomes 65535 under the default unchecked conversion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString filtr_frm {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableFrm.filtr_frmColumn], (ushort)this.tableFrm.filtr_frmColumn.MaxLength, true);
                }
                set {
                    object vv = this[this.tableFrm.filtr_frmColumn];
                    if ((value == (Telvovio.General.GString)null || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vv != global::System.DBNull.Value)) {
                            this[this.tableFrm.filtr_frmColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        // After the type test, != on strings compares contents ordinally, not
                        // references. Example: the cell holds "A" and the value is "A", so no
                        // write; the value "a" is written. A DBNull cell fails the type test, so
                        // the string cast never sees it.
                        if (((vv.GetType() != typeof(string)) 
                                    || (v != ((string)(vv))))) {
                            this[this.tableFrm.filtr_frmColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short-integer column with the same get and set logic as priz_zmeny.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 k_v {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableFrm.k_vColumn]);
                }
                set {
                    object vv = this[this.tableFrm.k_vColumn];
                    if ((value == (Telvovio.General.GInt16)null || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vv != global::System.DBNull.Value)) {
                            this[this.tableFrm.k_vColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short v = value.BaseValue;
                        if (((vv.GetType() != typeof(short)) 
                                    || (v != ((short)(vv))))) {
                            this[this.tableFrm.k_vColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column declared with length 12. Parse receives the column's own MaxLength, so
            /// reads follow the column's setting rather than the attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_alv {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableFrm.ixs_alvColumn], (ushort)this.tableFrm.ixs_alvColumn.MaxLength, true);
                }
                set {
                    object vv = this[this.tableFrm.ixs_alvColumn];
                    if ((value == (Telvovio.General.GString)null || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vv != global::System.DBNull.Value)) {
                            this[this.tableFrm.ixs_alvColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((vv.GetType() != typeof(string)) 
                                    || (v != ((string)(vv))))) {
                            this[this.tableFrm.ixs_alvColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column declared with length 16, using the same Parse call and the same
            /// change-only write as the other string properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(16, 0)]
            public Telvovio.General.GString id_ses {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableFrm.id_sesColumn], (ushort)this.tableFrm.id_sesColumn.MaxLength, true);
                }
                set {
                    object vv = this[this.tableFrm.id_sesColumn];
                    if ((value == (Telvovio.General.GString)null || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vv != global::System.DBNull.Value)) {
                            this[this.tableFrm.id_sesColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((vv.GetType() != typeof(string)) 
                                    || (v != ((string)(vv))))) {
                            this[this.tableFrm.id_sesColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column declared with length 254. It shares the read-compare-write pattern of
            /// filtr_frm.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString nazev_alv {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableFrm.nazev_alvColumn], (ushort)this.tableFrm.nazev_alvColumn.MaxLength, true);
                }
                set {
                    object vv = this[this.tableFrm.nazev_alvColumn];
                    if ((value == (Telvovio.General.GString)null || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vv != global::System.DBNull.Value)) {
                            this[this.tableFrm.nazev_alvColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((vv.GetType() != typeof(string)) 
                                    || (v != ((string)(vv))))) {
                            this[this.tableFrm.nazev_alvColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short-integer column. A null or IsNull value clears it to DBNull; any other value is
            /// stored as a boxed short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 primy_tisk {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableFrm.primy_tiskColumn]);
                }
                set {
                    object vv = this[this.tableFrm.primy_tiskColumn];
                    if ((value == (Telvovio.General.GInt16)null || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vv != global::System.DBNull.Value)) {
                            this[this.tableFrm.primy_tiskColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short v = value.BaseValue;
                        if (((vv.GetType() != typeof(short)) 
                                    || (v != ((short)(vv))))) {
                            this[this.tableFrm.primy_tiskColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Boolean column. The setter stores a plain bool and compares it with the current cell
            /// only after checking that the cell holds a boxed bool.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GBoolean has_desc {
                get {
                    return Telvovio.General.GBoolean.Parse(this[this.tableFrm.has_descColumn]);
                }
                set {
                    object vv = this[this.tableFrm.has_descColumn];
                    if ((value == (Telvovio.General.GBoolean)null || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vv != global::System.DBNull.Value)) {
                            this[this.tableFrm.has_descColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        bool v = value.BaseValue;
                        if (((vv.GetType() != typeof(bool)) 
                                    || (v != ((bool)(vv))))) {
                            this[this.tableFrm.has_descColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int32 column. Because the type test checks for int exactly, a cell holding a number
            /// of another boxed type is overwritten with an int even when the numbers are equal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt32 gplus_poradi {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableFrm.gplus_poradiColumn]);
                }
                set {
                    object vv = this[this.tableFrm.gplus_poradiColumn];
                    if ((value == (Telvovio.General.GInt32)null || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vv != global::System.DBNull.Value)) {
                            this[this.tableFrm.gplus_poradiColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue yields a plain int here, unlike the short-based columns above.
                        int v = value.BaseValue;
                        if (((vv.GetType() != typeof(int)) 
                                    || (v != ((int)(vv))))) {
                            this[this.tableFrm.gplus_poradiColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short-integer column, handled exactly like priz_zmeny and k_v.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 ktg_typ_pri {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableFrm.ktg_typ_priColumn]);
                }
                set {
                    object vv = this[this.tableFrm.ktg_typ_priColumn];
                    if ((value == (Telvovio.General.GInt16)null || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vv != global::System.DBNull.Value)) {
                            this[this.tableFrm.ktg_typ_priColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short v = value.BaseValue;
                        if (((vv.GetType() != typeof(short)) 
                                    || (v != ((short)(vv))))) {
                            this[this.tableFrm.ktg_typ_priColumn] = v;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class AlvRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Row reported by the event. It is set once in the constructor and exposed read-only.
            /// </summary>
            private AlvRow eventRow;
            
            /// <summary>
            /// The DataRowAction that describes what happened to the row, such as Add, Change or
            /// Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Captures the row and the action together, so a handler always gets both from one
            /// object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public AlvRowChangeEvent(AlvRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the row reference exactly as passed to the constructor; it may be null if
            /// the caller passed null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public AlvRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Returns the action given at construction. Nothing else changes it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class StrRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Row reported by the event, with the same role as in AlvRowChangeEvent but typed as
            /// StrRow.
            /// </summary>
            private StrRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores the row and the action without checking either one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public StrRowChangeEvent(StrRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Read-only access to the StrRow captured at construction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public StrRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Read-only access to the action captured at construction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class FrmRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Row reported by the event, typed as FrmRow so that handlers can use the typed
            /// properties above without a cast.
            /// </summary>
            private FrmRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores the row and the action without checking either one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public FrmRowChangeEvent(FrmRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Read-only access to the FrmRow captured at construction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public FrmRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Read-only access to the action captured at construction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Names the Alv columns. No values are given explicitly, so the 53 members count up from 0
        /// in declaration order: ixs_alv is 0, priz_zmeny is 34 and ixs_dpo is 52. Inserting or
        /// reordering members shifts the integer of every later member, which changes anything that
        /// stores or compares those integers.
        /// </summary>
        public enum ColAlv {
            ixs_alv,
            
            id_ses,
            
            nazev,
            
            dat_modif,
            
            rokmes_od,
            
            rokmes_do,
            
            rokmes_od_v,
            
            rokmes_do_v,
            
            tema,
            
            typ_alg,
            
            typ_vyst,
            
            typ_alv,
            
            priz_sor,
            
            verze_db_min,
            
            submodel,
            
            sub_verze_db_min,
            
            ixs_str,
            
            xmeta_ver,
            
            xmeta_subver,
            
            maker,
            
            file_name,
            
            aktivita,
            
            aktivita_v,
            
            poznamka,
            
            dat_zmena,
            
            zmenu_prov,
            
            priz_dist,
            
            ixs_frm,
            
            ixs_xme,
            
            xmeta,
            
            ktg_typ,
            
            ixs_typ,
            
            priz_vazby,
            
            zpus_uloz,
            
            priz_zmeny,
            
            priz_dotaz,
            
            priz_podr,
            
            filtr_alv,
            
            dat_mpd,
            
            priz_podp,
            
            priz_deb,
            
            priz_odloz,
            
            priz_ipa,
            
            nazev_alv,
            
            primy_tisk,
            
            has_desc,
            
            has_frm,
            
            k_v,
            
            form_vyst,
            
            ixs_vkz,
            
            fromFos,
            
            gplus_poradi,
            
            ixs_dpo,
        }

        /// <summary>
        /// Names the Str columns. Its 16 members take the values 0 to 15 in declaration order:
        /// ixs_str is 0, k_v is 14 and priz_oper is 15.
        /// </summary>
        public enum ColStr {
            ixs_str,
            
            nazev,
            
            ixs_str_nad,
            
            aktivita,
            
            rokmes_od,
            
            rokmes_do,
            
            priz_dist,
            
            tema,
            
            poznamka,
            
            priz_root,
            
            poc_pod_tem,
            
            poc_pod_ses,
            
            dat_zmena,
            
            zmenu_prov,
            
            k_v,
            
            priz_oper,
        }

        /// <summary>
        /// Names the Frm columns. Its 29 members run from 0 (ixs_frm) to 28 (ktg_typ_pri). The last
        /// ten members, from priz_zmeny (19) onward, appear in the same order as the FrmRow
        /// properties above.
        /// </summary>
        public enum ColFrm {
            ixs_frm,
            
            ixs_xme,
            
            nazev,
            
            format_skup,
            
            form_vyst,
            
            aktivita,
            
            aktivita_v,
            
            rokmes_od,
            
            rokmes_do,
            
            rokmes_od_v,
            
            rokmes_do_v,
            
            tema,
            
            poznamka,
            
            file_name,
            
            xmeta_ver,
            
            xmeta_subver_min,
            
            dat_zmena,
            
            zmenu_prov,
            
            zpus_uloz,
            
            priz_zmeny,
            
            filtr_frm,
            
            k_v,
            
            ixs_alv,
            
            id_ses,
            
            nazev_alv,
            
            primy_tisk,
            
            has_desc,
            
            gplus_poradi,
            
            ktg_typ_pri,
        }
        
        /// <summary>
        ///Represents the method that handles the <see cref="AlvRowChanging"/> events.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void AlvRowChangeEventHandler(object sender, AlvRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that handles the <see cref="StrRowChanging"/> events.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void StrRowChangeEventHandler(object sender, StrRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that handles the <see cref="FrmRowChanging"/> events.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void FrmRowChangeEventHandler(object sender, FrmRowChangeEvent e);
    }
}

#pragma warning restore 1591
