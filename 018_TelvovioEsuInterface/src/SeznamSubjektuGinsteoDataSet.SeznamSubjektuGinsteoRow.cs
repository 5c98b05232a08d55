/*
 * Each property of this row type maps one column between its stored CLR value and a
 * Telvovio.General wrapper type. A getter passes the raw column value, which may be DBNull, to the
 * wrapper's Parse method. A setter treats a null reference or an IsNull wrapper as a request to
 * store DBNull; otherwise it writes BaseValue only when the stored value differs in type or value.
 * Skipping these writes avoids indexer assignments, and the change events they raise, for values
 * that do not change. Columns are reached through the table reference captured in the constructor,
 * so that table must have its column fields bound.
 */
namespace Telvovio.Esu.Interface {
    
    
    public partial class SeznamSubjektuGinsteoDataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamSubjektuGinsteoRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// This is set once, from base.Table, and refers to the table that created the row.
            /// Every property indexes through this table's column fields.
            /// </summary>
            private SeznamSubjektuGinsteoDataTable tableSeznamSubjektuGinsteo;

            /// <summary>
            /// Only the table's NewRowFromBuilder creates rows, so base.Table is always a
            /// SeznamSubjektuGinsteoDataTable here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal SeznamSubjektuGinsteoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznamSubjektuGinsteo = ((SeznamSubjektuGinsteoDataTable)(base.Table));
            }
            
            /// <summary>
            /// cislo column, long. Trace of the setter: if the stored value is DBNull and value is
            /// 7, the type check fails first, so the (long) cast is never reached and 7 is written.
            /// If the stored value is 42 and value is 42, nothing is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt64 cislo {
                get {
                    return Telvovio.General.GInt64.Parse(this[this.tableSeznamSubjektuGinsteo.cisloColumn]);
                }
                set {
                    object cur_value = this[this.tableSeznamSubjektuGinsteo.cisloColumn];
                    // A null reference and an IsNull wrapper are handled the same way. If the
                    // column already holds DBNull, nothing is written.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((cur_value != global::System.DBNull.Value)) {
                            this[this.tableSeznamSubjektuGinsteo.cisloColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    // The comparison that follows relies on || short-circuiting: the unboxing cast
                    // runs only after the stored value has been confirmed to be a long.
                    long _tmpValue = value.BaseValue;
                    if (cur_value.GetType() != typeof(long) || _tmpValue != (long) cur_value)
                        this[this.tableSeznamSubjektuGinsteo.cisloColumn] = _tmpValue;
                }
            }
            
            /// <summary>
            /// The GLength attribute repeats the column's MaxLength of 10, but the getter reads the
            /// limit from the column at run time. A change to MaxLength in InitClass therefore
            /// reaches the getter, while the attribute has to be updated by hand.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(10, 0)]
            public Telvovio.General.GString rcis {
                get {
                    // MaxLength is cast to ushort without a check. A column left at the default of
                    // -1 would pass 65535. Every string column here sets a positive limit.
                    return Telvovio.General.GString.Parse(this[this.tableSeznamSubjektuGinsteo.rcisColumn], (ushort)this.tableSeznamSubjektuGinsteo.rcisColumn.MaxLength, true);
                }
                set {
                    object cur_value = this[this.tableSeznamSubjektuGinsteo.rcisColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((cur_value != global::System.DBNull.Value)) {
                            this[this.tableSeznamSubjektuGinsteo.rcisColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    // For strings, != compares by value using ordinal character comparison, so
                    // only a text that actually differs is written.
                    string _tmpValue = value.BaseValue;
                    if (cur_value.GetType() != typeof(string) || _tmpValue != (string) cur_value)
                        this[this.tableSeznamSubjektuGinsteo.rcisColumn] = _tmpValue;
                }
            }
            
            /// <summary>
            /// nazev column, string capped at 254 characters. It follows the same pattern as rcis:
            /// a null or IsNull value stores DBNull, and an equal string is not written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamSubjektuGinsteo.nazevColumn], (ushort)this.tableSeznamSubjektuGinsteo.nazevColumn.MaxLength, true);
                }
                set {
                    object cur_value = this[this.tableSeznamSubjektuGinsteo.nazevColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((cur_value != global::System.DBNull.Value)) {
                            this[this.tableSeznamSubjektuGinsteo.nazevColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string _tmpValue = value.BaseValue;
                    if (cur_value.GetType() != typeof(string) || _tmpValue != (string) cur_value)
                        this[this.tableSeznamSubjektuGinsteo.nazevColumn] = _tmpValue;
                }
            }
            
            /// <summary>
            /// prijmeni column, string capped at 100. The getter uses the same column-derived limit
            /// as the other string properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(100, 0)]
            public Telvovio.General.GString prijmeni {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamSubjektuGinsteo.prijmeniColumn], (ushort)this.tableSeznamSubjektuGinsteo.prijmeniColumn.MaxLength, true);
                }
                set {
                    object cur_value = this[this.tableSeznamSubjektuGinsteo.prijmeniColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((cur_value != global::System.DBNull.Value)) {
                            this[this.tableSeznamSubjektuGinsteo.prijmeniColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string _tmpValue = value.BaseValue;
                    if (cur_value.GetType() != typeof(string) || _tmpValue != (string) cur_value)
                        this[this.tableSeznamSubjektuGinsteo.prijmeniColumn] = _tmpValue;
                }
            }
            
            /// <summary>
            /// jmeno column, also capped at 100; it has the same null handling and the same rule of
            /// writing only when the value changes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(100, 0)]
            public Telvovio.General.GString jmeno {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamSubjektuGinsteo.jmenoColumn], (ushort)this.tableSeznamSubjektuGinsteo.jmenoColumn.MaxLength, true);
                }
                set {
                    object cur_value = this[this.tableSeznamSubjektuGinsteo.jmenoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((cur_value != global::System.DBNull.Value)) {
                            this[this.tableSeznamSubjektuGinsteo.jmenoColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string _tmpValue = value.BaseValue;
                    if (cur_value.GetType() != typeof(string) || _tmpValue != (string) cur_value)
                        this[this.tableSeznamSubjektuGinsteo.jmenoColumn] = _tmpValue;
                }
            }
            
            /// <summary>
            /// titulp column, capped at 35 by both the attribute and the column's MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(35, 0)]
            public Telvovio.General.GString titulp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamSubjektuGinsteo.titulpColumn], (ushort)this.tableSeznamSubjektuGinsteo.titulpColumn.MaxLength, true);
                }
                set {
                    object cur_value = this[this.tableSeznamSubjektuGinsteo.titulpColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((cur_value != global::System.DBNull.Value)) {
                            this[this.tableSeznamSubjektuGinsteo.titulpColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string _tmpValue = value.BaseValue;
                    if (cur_value.GetType() != typeof(string) || _tmpValue != (string) cur_value)
                        this[this.tableSeznamSubjektuGinsteo.titulpColumn] = _tmpValue;
                }
            }
            
            /// <summary>
            /// titulz column, capped at 10, the same width as rcis.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(10, 0)]
            public Telvovio.General.GString titulz {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamSubjektuGinsteo.titulzColumn], (ushort)this.tableSeznamSubjektuGinsteo.titulzColumn.MaxLength, true);
                }
                set {
                    object cur_value = this[this.tableSeznamSubjektuGinsteo.titulzColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((cur_value != global::System.DBNull.Value)) {
                            this[this.tableSeznamSubjektuGinsteo.titulzColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string _tmpValue = value.BaseValue;
                    if (cur_value.GetType() != typeof(string) || _tmpValue != (string) cur_value)
                        this[this.tableSeznamSubjektuGinsteo.titulzColumn] = _tmpValue;
                }
            }
            
            /// <summary>
            /// datumnar column, DateTime. The != operator on DateTime compares ticks only and
            /// ignores Kind. A value that differs from the stored one only in Kind is therefore
            /// treated as unchanged and is not written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GDateTime datumnar {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznamSubjektuGinsteo.datumnarColumn]);
                }
                set {
                    object cur_value = this[this.tableSeznamSubjektuGinsteo.datumnarColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((cur_value != global::System.DBNull.Value)) {
                            this[this.tableSeznamSubjektuGinsteo.datumnarColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    global::System.DateTime _tmpValue = value.BaseValue;
                    if (cur_value.GetType() != typeof(global::System.DateTime) || _tmpValue != (global::System.DateTime) cur_value)
                        this[this.tableSeznamSubjektuGinsteo.datumnarColumn] = _tmpValue;
                }
            }
            
            /// <summary>
            /// cor column, long. It follows the same pattern as cislo: DBNull is replaced on any
            /// non-null assignment, and an equal long is not written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt64 cor {
                get {
                    return Telvovio.General.GInt64.Parse(this[this.tableSeznamSubjektuGinsteo.corColumn]);
                }
                set {
                    object cur_value = this[this.tableSeznamSubjektuGinsteo.corColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((cur_value != global::System.DBNull.Value)) {
                            this[this.tableSeznamSubjektuGinsteo.corColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    long _tmpValue = value.BaseValue;
                    if (cur_value.GetType() != typeof(long) || _tmpValue != (long) cur_value)
                        this[this.tableSeznamSubjektuGinsteo.corColumn] = _tmpValue;
                }
            }
            
            /// <summary>
            /// cdom column, long, handled the same way as cor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt64 cdom {
                get {
                    return Telvovio.General.GInt64.Parse(this[this.tableSeznamSubjektuGinsteo.cdomColumn]);
                }
                set {
                    object cur_value = this[this.tableSeznamSubjektuGinsteo.cdomColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((cur_value != global::System.DBNull.Value)) {
                            this[this.tableSeznamSubjektuGinsteo.cdomColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    long _tmpValue = value.BaseValue;
                    if (cur_value.GetType() != typeof(long) || _tmpValue != (long) cur_value)
                        this[this.tableSeznamSubjektuGinsteo.cdomColumn] = _tmpValue;
                }
            }
            
            /// <summary>
            /// nvkp column, string capped at 48. ncasto and nobec below share this width.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(48, 0)]
            public Telvovio.General.GString nvkp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamSubjektuGinsteo.nvkpColumn], (ushort)this.tableSeznamSubjektuGinsteo.nvkpColumn.MaxLength, true);
                }
                set {
                    object cur_value = this[this.tableSeznamSubjektuGinsteo.nvkpColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((cur_value != global::System.DBNull.Value)) {
                            this[this.tableSeznamSubjektuGinsteo.nvkpColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string _tmpValue = value.BaseValue;
                    if (cur_value.GetType() != typeof(string) || _tmpValue != (string) cur_value)
                        this[this.tableSeznamSubjektuGinsteo.nvkpColumn] = _tmpValue;
                }
            }
            
            /// <summary>
            /// psc column, capped at 5 characters, the smallest limit in the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(5, 0)]
            public Telvovio.General.GString psc {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamSubjektuGinsteo.pscColumn], (ushort)this.tableSeznamSubjektuGinsteo.pscColumn.MaxLength, true);
                }
                set {
                    object cur_value = this[this.tableSeznamSubjektuGinsteo.pscColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((cur_value != global::System.DBNull.Value)) {
                            this[this.tableSeznamSubjektuGinsteo.pscColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string _tmpValue = value.BaseValue;
                    if (cur_value.GetType() != typeof(string) || _tmpValue != (string) cur_value)
                        this[this.tableSeznamSubjektuGinsteo.pscColumn] = _tmpValue;
                }
            }
            
            /// <summary>
            /// ncasto column, string capped at 48.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(48, 0)]
            public Telvovio.General.GString ncasto {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamSubjektuGinsteo.ncastoColumn], (ushort)this.tableSeznamSubjektuGinsteo.ncastoColumn.MaxLength, true);
                }
                set {
                    object cur_value = this[this.tableSeznamSubjektuGinsteo.ncastoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((cur_value != global::System.DBNull.Value)) {
                            this[this.tableSeznamSubjektuGinsteo.ncastoColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string _tmpValue = value.BaseValue;
                    if (cur_value.GetType() != typeof(string) || _tmpValue != (string) cur_value)
                        this[this.tableSeznamSubjektuGinsteo.ncastoColumn] = _tmpValue;
                }
            }
            
            /// <summary>
            /// nobec column, string capped at 48.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(48, 0)]
            public Telvovio.General.GString nobec {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamSubjektuGinsteo.nobecColumn], (ushort)this.tableSeznamSubjektuGinsteo.nobecColumn.MaxLength, true);
                }
                set {
                    object cur_value = this[this.tableSeznamSubjektuGinsteo.nobecColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((cur_value != global::System.DBNull.Value)) {
                            this[this.tableSeznamSubjektuGinsteo.nobecColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string _tmpValue = value.BaseValue;
                    if (cur_value.GetType() != typeof(string) || _tmpValue != (string) cur_value)
                        this[this.tableSeznamSubjektuGinsteo.nobecColumn] = _tmpValue;
                }
            }
            
            /// <summary>
            /// cadr column, long. It is the last column, at index 14, and follows the same pattern
            /// as cislo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt64 cadr {
                get {
                    return Telvovio.General.GInt64.Parse(this[this.tableSeznamSubjektuGinsteo.cadrColumn]);
                }
                set {
                    object cur_value = this[this.tableSeznamSubjektuGinsteo.cadrColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((cur_value != global::System.DBNull.Value)) {
                            this[this.tableSeznamSubjektuGinsteo.cadrColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    long _tmpValue = value.BaseValue;
                    if (cur_value.GetType() != typeof(long) || _tmpValue != (long) cur_value)
                        this[this.tableSeznamSubjektuGinsteo.cadrColumn] = _tmpValue;
                }
            }
        }
    }
}
