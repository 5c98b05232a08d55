#pragma warning disable 1591

namespace Telvovio.Eko.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GUcthrozDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        public partial class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_uel_n {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uel_nColumn], (ushort) this.tableSeznam.o_uel_nColumn.MaxLength, true);
                }
                set {
                    object tmp0 = this[this.tableSeznam.o_uel_nColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_uel_nColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(string) || tmp1 != (string) tmp0) {
                            this[this.tableSeznam.o_uel_nColumn] = tmp1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_uem_o {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uem_oColumn], (ushort) this.tableSeznam.o_uem_oColumn.MaxLength, true);
                }
                set {
                    object tmp0 = this[this.tableSeznam.o_uem_oColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_uem_oColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(string) || tmp1 != (string) tmp0) {
                            this[this.tableSeznam.o_uem_oColumn] = tmp1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_uem_n {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uem_nColumn], (ushort) this.tableSeznam.o_uem_nColumn.MaxLength, true);
                }
                set {
                    object tmp0 = this[this.tableSeznam.o_uem_nColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_uem_nColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(string) || tmp1 != (string) tmp0) {
                            this[this.tableSeznam.o_uem_nColumn] = tmp1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_uen_o {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uen_oColumn], (ushort) this.tableSeznam.o_uen_oColumn.MaxLength, true);
                }
                set {
                    object tmp0 = this[this.tableSeznam.o_uen_oColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_uen_oColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(string) || tmp1 != (string) tmp0) {
                            this[this.tableSeznam.o_uen_oColumn] = tmp1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_uen_n {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uen_nColumn], (ushort) this.tableSeznam.o_uen_nColumn.MaxLength, true);
                }
                set {
                    object tmp0 = this[this.tableSeznam.o_uen_nColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_uen_nColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(string) || tmp1 != (string) tmp0) {
                            this[this.tableSeznam.o_uen_nColumn] = tmp1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_te5_o {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te5_oColumn], (ushort) this.tableSeznam.o_te5_oColumn.MaxLength, true);
                }
                set {
                    object tmp0 = this[this.tableSeznam.o_te5_oColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_te5_oColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(string) || tmp1 != (string) tmp0) {
                            this[this.tableSeznam.o_te5_oColumn] = tmp1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_te5_n {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te5_nColumn], (ushort) this.tableSeznam.o_te5_nColumn.MaxLength, true);
                }
                set {
                    object tmp0 = this[this.tableSeznam.o_te5_nColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_te5_nColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(string) || tmp1 != (string) tmp0) {
                            this[this.tableSeznam.o_te5_nColumn] = tmp1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_te6_o {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te6_oColumn], (ushort) this.tableSeznam.o_te6_oColumn.MaxLength, true);
                }
                set {
                    object tmp0 = this[this.tableSeznam.o_te6_oColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_te6_oColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(string) || tmp1 != (string) tmp0) {
                            this[this.tableSeznam.o_te6_oColumn] = tmp1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_te6_n {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te6_nColumn], (ushort) this.tableSeznam.o_te6_nColumn.MaxLength, true);
                }
                set {
                    object tmp0 = this[this.tableSeznam.o_te6_nColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_te6_nColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(string) || tmp1 != (string) tmp0) {
                            this[this.tableSeznam.o_te6_nColumn] = tmp1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_te7_o {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te7_oColumn], (ushort) this.tableSeznam.o_te7_oColumn.MaxLength, true);
                }
                set {
                    object tmp0 = this[this.tableSeznam.o_te7_oColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_te7_oColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(string) || tmp1 != (string) tmp0) {
                            this[this.tableSeznam.o_te7_oColumn] = tmp1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_te7_n {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te7_nColumn], (ushort) this.tableSeznam.o_te7_nColumn.MaxLength, true);
                }
                set {
                    object tmp0 = this[this.tableSeznam.o_te7_nColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_te7_nColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(string) || tmp1 != (string) tmp0) {
                            this[this.tableSeznam.o_te7_nColumn] = tmp1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_te8_o {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te8_oColumn], (ushort) this.tableSeznam.o_te8_oColumn.MaxLength, true);
                }
                set {
                    object tmp0 = this[this.tableSeznam.o_te8_oColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_te8_oColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(string) || tmp1 != (string) tmp0) {
                            this[this.tableSeznam.o_te8_oColumn] = tmp1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_te8_n {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te8_nColumn], (ushort) this.tableSeznam.o_te8_nColumn.MaxLength, true);
                }
                set {
                    object tmp0 = this[this.tableSeznam.o_te8_nColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_te8_nColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(string) || tmp1 != (string) tmp0) {
                            this[this.tableSeznam.o_te8_nColumn] = tmp1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_te9_o {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te9_oColumn], (ushort) this.tableSeznam.o_te9_oColumn.MaxLength, true);
                }
                set {
                    object tmp0 = this[this.tableSeznam.o_te9_oColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_te9_oColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(string) || tmp1 != (string) tmp0) {
                            this[this.tableSeznam.o_te9_oColumn] = tmp1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_te9_n {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te9_nColumn], (ushort) this.tableSeznam.o_te9_nColumn.MaxLength, true);
                }
                set {
                    object tmp0 = this[this.tableSeznam.o_te9_nColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.o_te9_nColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(string) || tmp1 != (string) tmp0) {
                            this[this.tableSeznam.o_te9_nColumn] = tmp1;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_indir_o {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_indir_oColumn], (ushort) this.tableSeznam.ixs_indir_oColumn.MaxLength, true);
                }
                set {
                    object tmp0 = this[this.tableSeznam.ixs_indir_oColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_indir_oColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(string) || tmp1 != (string) tmp0) {
                            this[this.tableSeznam.ixs_indir_oColumn] = tmp1;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_indir_n {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_indir_nColumn], (ushort) this.tableSeznam.ixs_indir_nColumn.MaxLength, true);
                }
                set {
                    object tmp0 = this[this.tableSeznam.ixs_indir_nColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_indir_nColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(string) || tmp1 != (string) tmp0) {
                            this[this.tableSeznam.ixs_indir_nColumn] = tmp1;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(1, 0)]
            public Telvovio.General.GString exp_cmd_o {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.exp_cmd_oColumn], (ushort) this.tableSeznam.exp_cmd_oColumn.MaxLength, true);
                }
                set {
                    object tmp0 = this[this.tableSeznam.exp_cmd_oColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.exp_cmd_oColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(string) || tmp1 != (string) tmp0) {
                            this[this.tableSeznam.exp_cmd_oColumn] = tmp1;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(1, 0)]
            public Telvovio.General.GString exp_cmd_n {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.exp_cmd_nColumn], (ushort) this.tableSeznam.exp_cmd_nColumn.MaxLength, true);
                }
                set {
                    object tmp0 = this[this.tableSeznam.exp_cmd_nColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.exp_cmd_nColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(string) || tmp1 != (string) tmp0) {
                            this[this.tableSeznam.exp_cmd_nColumn] = tmp1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 exp_stav_o {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.exp_stav_oColumn]);
                }
                set {
                    object tmp0 = this[this.tableSeznam.exp_stav_oColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.exp_stav_oColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(short) || tmp1 != (short) tmp0) {
                            this[this.tableSeznam.exp_stav_oColumn] = tmp1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 exp_stav_n {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.exp_stav_nColumn]);
                }
                set {
                    object tmp0 = this[this.tableSeznam.exp_stav_nColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.exp_stav_nColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(short) || tmp1 != (short) tmp0) {
                            this[this.tableSeznam.exp_stav_nColumn] = tmp1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 zd_o {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.zd_oColumn]);
                }
                set {
                    object tmp0 = this[this.tableSeznam.zd_oColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zd_oColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(short) || tmp1 != (short) tmp0) {
                            this[this.tableSeznam.zd_oColumn] = tmp1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 zd_n {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.zd_nColumn]);
                }
                set {
                    object tmp0 = this[this.tableSeznam.zd_nColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zd_nColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(short) || tmp1 != (short) tmp0) {
                            this[this.tableSeznam.zd_nColumn] = tmp1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_nekumul_o {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_nekumul_oColumn]);
                }
                set {
                    object tmp0 = this[this.tableSeznam.priz_nekumul_oColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_nekumul_oColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(short) || tmp1 != (short) tmp0) {
                            this[this.tableSeznam.priz_nekumul_oColumn] = tmp1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_nekumul_n {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_nekumul_nColumn]);
                }
                set {
                    object tmp0 = this[this.tableSeznam.priz_nekumul_nColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_nekumul_nColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(short) || tmp1 != (short) tmp0) {
                            this[this.tableSeznam.priz_nekumul_nColumn] = tmp1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uroven_ginis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uroven_ginisColumn], (ushort) this.tableSeznam.uroven_ginisColumn.MaxLength, true);
                }
                set {
                    object tmp0 = this[this.tableSeznam.uroven_ginisColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uroven_ginisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(string) || tmp1 != (string) tmp0) {
                            this[this.tableSeznam.uroven_ginisColumn] = tmp1;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uroven_dos {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uroven_dosColumn], (ushort) this.tableSeznam.uroven_dosColumn.MaxLength, true);
                }
                set {
                    object tmp0 = this[this.tableSeznam.uroven_dosColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uroven_dosColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(string) || tmp1 != (string) tmp0) {
                            this[this.tableSeznam.uroven_dosColumn] = tmp1;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 uroven_num {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.uroven_numColumn]);
                }
                set {
                    object tmp0 = this[this.tableSeznam.uroven_numColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uroven_numColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(short) || tmp1 != (short) tmp0) {
                            this[this.tableSeznam.uroven_numColumn] = tmp1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 poradi {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.poradiColumn]);
                }
                set {
                    object tmp0 = this[this.tableSeznam.poradiColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.poradiColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(short) || tmp1 != (short) tmp0) {
                            this[this.tableSeznam.poradiColumn] = tmp1;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zmenu_prov_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_prov_txtColumn], (ushort) this.tableSeznam.zmenu_prov_txtColumn.MaxLength, true);
                }
                set {
                    object tmp0 = this[this.tableSeznam.zmenu_prov_txtColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zmenu_prov_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(string) || tmp1 != (string) tmp0) {
                            this[this.tableSeznam.zmenu_prov_txtColumn] = tmp1;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString soubor_o {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.soubor_oColumn], (ushort) this.tableSeznam.soubor_oColumn.MaxLength, true);
                }
                set {
                    object tmp0 = this[this.tableSeznam.soubor_oColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.soubor_oColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(string) || tmp1 != (string) tmp0) {
                            this[this.tableSeznam.soubor_oColumn] = tmp1;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString soubor_n {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.soubor_nColumn], (ushort) this.tableSeznam.soubor_nColumn.MaxLength, true);
                }
                set {
                    object tmp0 = this[this.tableSeznam.soubor_nColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.soubor_nColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(string) || tmp1 != (string) tmp0) {
                            this[this.tableSeznam.soubor_nColumn] = tmp1;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString popis_o {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.popis_oColumn], (ushort) this.tableSeznam.popis_oColumn.MaxLength, true);
                }
                set {
                    object tmp0 = this[this.tableSeznam.popis_oColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.popis_oColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(string) || tmp1 != (string) tmp0) {
                            this[this.tableSeznam.popis_oColumn] = tmp1;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString popis_n {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.popis_nColumn], (ushort) this.tableSeznam.popis_nColumn.MaxLength, true);
                }
                set {
                    object tmp0 = this[this.tableSeznam.popis_nColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((tmp0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.popis_nColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp1 = value.BaseValue;
                        if (tmp0.GetType() != typeof(string) || tmp1 != (string) tmp0) {
                            this[this.tableSeznam.popis_nColumn] = tmp1;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRowChangeEvent(SeznamRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
