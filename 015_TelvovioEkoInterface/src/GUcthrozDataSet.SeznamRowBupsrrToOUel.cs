/*
 * Gives each column of a row in the Seznam table a typed property that converts between the row's
 * raw cell objects and Telvovio.General.GString values. Every getter reads the cell through the
 * column object held in tableSeznam and passes it, with that column's MaxLength cast to ushort, to
 * GString.Parse. Every setter turns a null reference, or a GString whose IsNull is set, into
 * DBNull.Value. Otherwise it stores the GString's BaseValue string. In both cases it writes to the
 * cell only when the stored value would change. The properties share no state but the row's own
 * cells, and none of them depends on another being called first.
 */
namespace Telvovio.Eko.Interface {
    using System;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    using System.Diagnostics;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GUcthrozDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            
            /// <summary>
            /// DebuggerNonUserCode makes the debugger treat these accessors as non-user code, so
            /// stepping passes over them. GLengthAttribute(6, 0) is not read by the accessors
            /// below, which take their length from the column's MaxLength instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(6, 0)]
            public Telvovio.General.GString bupsrr_o {
                get {
                    // The cell is fetched with the DataColumn overload of the row indexer, so no
                    // lookup by column name happens. MaxLength is an int, and DataColumn uses -1
                    // for no limit. In the default unchecked context the ushort cast turns -1 into
                    // 65535, while a limit of 6 passes through as 6. What Parse does with that
                    // length and with the final true is decided inside GString.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.bupsrr_oColumn], ((ushort)(this.tableSeznam.bupsrr_oColumn.MaxLength)), true);
                }
                set {
                    // The current cell is read first so that both branches below can compare
                    // against it. The DataRow indexer returns DBNull.Value, not null, for an empty
                    // cell, which is why oldValue.GetType() further down always has an object to
                    // call on.
                    object oldValue = this[this.tableSeznam.bupsrr_oColumn];
                    // The null reference is tested before the cast, so IsNull is only read on a
                    // real object. Either case means the cell should end up empty.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        // DBNull is written only when the cell is not already DBNull. This keeps
                        // clearing an empty cell from going through the DataRow indexer, which
                        // raises ColumnChanging and ColumnChanged and can change the row state.
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.bupsrr_oColumn] = System.DBNull.Value;
                        }
                        // Returning here keeps the string branch from ever seeing a null or IsNull
                        // value.
                        return;
                    }
                    // From here on value is a non-null GString, and only its BaseValue string is
                    // stored; the setter does no length check of its own.
                    string newValue = value.BaseValue;
                    // The write is skipped only when the cell already holds a string equal to the
                    // new one under C#'s ordinal, case-sensitive string comparison. Example: cell
                    // "AB" with new "AB" gives no write, cell "AB" with new "ab" writes, and cell
                    // DBNull with new "AB" writes because DBNull's type is not string.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        // Reaching this line means the stored value really changes, so
                        // column-change events fire only for actual edits.
                        this[this.tableSeznam.bupsrr_oColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Works on the cell of bupsrr_nColumn. Apart from that column, it matches bupsrr_o
            /// line for line, including the GLengthAttribute arguments 6 and 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(6, 0)]
            public Telvovio.General.GString bupsrr_n {
                get {
                    // The column object comes from tableSeznam on every read, so the getter always
                    // reflects the column's current MaxLength rather than a value captured
                    // earlier.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.bupsrr_nColumn], ((ushort)(this.tableSeznam.bupsrr_nColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.bupsrr_nColumn];
                    // Assigning null and assigning a GString whose IsNull is true end the same
                    // way: the cell becomes DBNull.Value. A second such assignment finds DBNull
                    // already there and writes nothing.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.bupsrr_nColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // Example: cell "123456" assigned a GString with BaseValue "123456" leaves the
                    // row as it was, while BaseValue "123457" replaces the cell.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.bupsrr_nColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Bound to o_uea_oColumn, with GLengthAttribute arguments 3 and 0. The length handed
            /// to Parse still comes from the column, not from this attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(3, 0)]
            public Telvovio.General.GString o_uea_o {
                get {
                    // If o_uea_oColumn has MaxLength 3, Parse receives (ushort)3. If the column
                    // has no limit, MaxLength is -1 and Parse receives 65535.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uea_oColumn], ((ushort)(this.tableSeznam.o_uea_oColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.o_uea_oColumn];
                    // A null or IsNull GString clears the cell, and its BaseValue is never read in
                    // that case.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.o_uea_oColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // Example: cell "X1" assigned a GString whose BaseValue is "X1" leaves the row
                    // untouched, so no ColumnChanging or ColumnChanged event is raised.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.o_uea_oColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Partner of o_uea_o over o_uea_nColumn, with the same attribute arguments 3 and 0 and
            /// the same conversions in both directions.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(3, 0)]
            public Telvovio.General.GString o_uea_n {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uea_nColumn], ((ushort)(this.tableSeznam.o_uea_nColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.o_uea_nColumn];
                    // Clearing uses the same null-or-IsNull test as every setter here. Any GString
                    // that reports IsNull therefore empties the cell instead of having its
                    // BaseValue stored.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.o_uea_nColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // When the cell holds DBNull, GetType() returns DBNull's type, so the first
                    // operand is true and the new string is always written.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.o_uea_nColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Bound to o_ueb_oColumn with GLengthAttribute arguments 4 and 0; the accessors follow
            /// the same read and write rules as bupsrr_o.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(4, 0)]
            public Telvovio.General.GString o_ueb_o {
                get {
                    // MaxLength is read afresh on each get. A change to the column's limit after
                    // the row exists therefore shows up at the next read.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_ueb_oColumn], ((ushort)(this.tableSeznam.o_ueb_oColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.o_ueb_oColumn];
                    // An assignment of null to a cell that already holds DBNull does nothing at
                    // all, not even a redundant indexer write.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.o_ueb_oColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // Example: cell "ABCD" with new "ABCD" skips the write, and new "abcd" writes,
                    // because the comparison does not ignore case.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.o_ueb_oColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Reads and writes o_ueb_nColumn; it carries the same GLengthAttribute arguments 4 and
            /// 0 as o_ueb_o.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(4, 0)]
            public Telvovio.General.GString o_ueb_n {
                get {
                    // Parse receives the raw cell object, which may be DBNull.Value, so turning an
                    // empty cell into a GString is left to Parse.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_ueb_nColumn], ((ushort)(this.tableSeznam.o_ueb_nColumn.MaxLength)), true);
                }
                set {
                    // oldValue is captured before any branch, so a null assignment and a string
                    // assignment both compare against the same snapshot of the cell.
                    object oldValue = this[this.tableSeznam.o_ueb_nColumn];
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.o_ueb_nColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // Only the BaseValue string reaches the row, so the cell holds a plain string
                    // and never the GString object itself.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.o_ueb_nColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Bound to o_uec_oColumn with GLengthAttribute arguments 12 and 0, the first of
            /// several 12-length pairs in this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString o_uec_o {
                get {
                    // With a column MaxLength of 12, the ushort cast leaves the value at 12;
                    // values up to 65535 survive the cast unchanged.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uec_oColumn], ((ushort)(this.tableSeznam.o_uec_oColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.o_uec_oColumn];
                    // Test order matters: value == null is checked first, and || skips the cast
                    // and IsNull read when it is true.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.o_uec_oColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // The cast (string)(oldValue) runs only after the GetType check has shown that
                    // the cell holds a string, because || stops at the first true operand; a
                    // DBNull cell never reaches the cast.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.o_uec_oColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Bound to o_uec_nColumn, with the same 12 and 0 attribute arguments as o_uec_o.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString o_uec_n {
                get {
                    // Parse gets three things: the raw cell object, the column's length as ushort,
                    // and the literal true that every getter in this row passes.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uec_nColumn], ((ushort)(this.tableSeznam.o_uec_nColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.o_uec_nColumn];
                    // Clearing writes DBNull.Value, not an empty string, so after a null
                    // assignment the cell reads as DBNull through the indexer.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.o_uec_nColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // An empty BaseValue "" is a string like any other here. It is stored if the
                    // cell differs and is not turned into DBNull.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.o_uec_nColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Bound to o_ued_oColumn with GLengthAttribute arguments 12 and 0, using the same
            /// accessor pattern as the properties above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString o_ued_o {
                get {
                    // The getter only reads the cell and never writes back, so reading it does not
                    // raise column-change events.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_ued_oColumn], ((ushort)(this.tableSeznam.o_ued_oColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.o_ued_oColumn];
                    // A cleared cell stays DBNull until a non-null, non-IsNull GString is
                    // assigned.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.o_ued_oColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // Example: cell "000000000001" with new "000000000001" writes nothing, and new
                    // "000000000002" replaces it.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.o_ued_oColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Bound to o_ued_nColumn; its attribute arguments 12 and 0 match o_ued_o.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString o_ued_n {
                get {
                    // If the column's MaxLength were 12, Parse would get 12. With -1, meaning no
                    // limit, it would get 65535.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_ued_nColumn], ((ushort)(this.tableSeznam.o_ued_nColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.o_ued_nColumn];
                    // Both the null reference and the IsNull case return before BaseValue is
                    // touched.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.o_ued_nColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // The equality check makes repeated assignment of the same text idempotent:
                    // only the first assignment that changes the cell goes through the indexer.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.o_ued_nColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Bound to o_uee_oColumn with GLengthAttribute arguments 12 and 0, following the same
            /// read and write pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString o_uee_o {
                get {
                    // The column reference goes through the tableSeznam field each time; the row
                    // keeps no per-property cache of its own.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uee_oColumn], ((ushort)(this.tableSeznam.o_uee_oColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.o_uee_oColumn];
                    // The same emptiness rule as the other setters applies: a null reference or an
                    // IsNull GString means DBNull in the cell.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.o_uee_oColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // A cell that holds a string differing only in trailing spaces, such as "A "
                    // against "A", counts as different and is overwritten.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.o_uee_oColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Bound to o_uee_nColumn, with the same 12 and 0 attribute arguments as o_uee_o.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString o_uee_n {
                get {
                    // The same raw-cell-plus-length call as every getter here; only the column
                    // object differs.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uee_nColumn], ((ushort)(this.tableSeznam.o_uee_nColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.o_uee_nColumn];
                    // Reading the old value first lets this branch skip the write when the cell is
                    // already DBNull.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.o_uee_nColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // When the cell is DBNull and a real value arrives, the type test alone
                    // decides the write, and no string comparison happens.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.o_uee_nColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Bound to o_uef_oColumn with GLengthAttribute arguments 3 and 0, like the o_uea pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(3, 0)]
            public Telvovio.General.GString o_uef_o {
                get {
                    // A column MaxLength of 3 reaches Parse as (ushort)3.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uef_oColumn], ((ushort)(this.tableSeznam.o_uef_oColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.o_uef_oColumn];
                    // An IsNull GString is treated exactly like null here, so callers can clear
                    // the cell either way.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.o_uef_oColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // Example: cell "ABC" with new "ABC" leaves the row as it was, and new "ABD"
                    // writes.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.o_uef_oColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Bound to o_uef_nColumn; its attribute arguments 3 and 0 match o_uef_o.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(3, 0)]
            public Telvovio.General.GString o_uef_n {
                get {
                    // Parse is handed the cell even when it holds DBNull.Value, so what an empty
                    // cell reads back as is decided inside GString.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uef_nColumn], ((ushort)(this.tableSeznam.o_uef_nColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.o_uef_nColumn];
                    // The cast to GDbType is used only to read IsNull; the GString itself is never
                    // stored in the row.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.o_uef_nColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // A write happens either when the cell is not a string or when the strings
                    // differ; any other case leaves the row alone.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.o_uef_nColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Bound to o_ueg_oColumn with GLengthAttribute arguments 16 and 0, the longest length
            /// declared among these properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(16, 0)]
            public Telvovio.General.GString o_ueg_o {
                get {
                    // With a column MaxLength of 16, Parse receives 16 after the ushort cast.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_ueg_oColumn], ((ushort)(this.tableSeznam.o_ueg_oColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.o_ueg_oColumn];
                    // The null-or-IsNull test comes first, so a cleared value never reaches the
                    // string comparison below.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.o_ueg_oColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // Example: cell "ABCDEFGHIJKLMNOP" with the same 16 characters writes nothing,
                    // and one changed character writes the whole new string.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.o_ueg_oColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Bound to o_ueg_nColumn, with the same 16 and 0 attribute arguments as o_ueg_o.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(16, 0)]
            public Telvovio.General.GString o_ueg_n {
                get {
                    // This is the same conversion as o_ueg_o, applied to the other column of the
                    // pair.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_ueg_nColumn], ((ushort)(this.tableSeznam.o_ueg_nColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.o_ueg_nColumn];
                    // Clearing a cell that already holds a value goes through the indexer once,
                    // which raises the column-change events for that single change.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.o_ueg_nColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // The stored value is exactly BaseValue. The setter neither trims nor pads it,
                    // whatever length the attribute declares.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.o_ueg_nColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Bound to o_ueh_oColumn with GLengthAttribute arguments 4 and 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(4, 0)]
            public Telvovio.General.GString o_ueh_o {
                get {
                    // A column MaxLength of 4 reaches Parse unchanged as (ushort)4.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_ueh_oColumn], ((ushort)(this.tableSeznam.o_ueh_oColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.o_ueh_oColumn];
                    // Empty input maps to DBNull.Value here, which is also what a newly created
                    // row holds for a column without a default value.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.o_ueh_oColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // Example: cell DBNull with new "0001" writes because the cell's type is
                    // DBNull; after that, assigning "0001" again writes nothing.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.o_ueh_oColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Bound to o_ueh_nColumn, with the same 4 and 0 attribute arguments as o_ueh_o.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(4, 0)]
            public Telvovio.General.GString o_ueh_n {
                get {
                    // The getter uses the same column reference as the setter, so a value written
                    // here is read back from the same cell.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_ueh_nColumn], ((ushort)(this.tableSeznam.o_ueh_nColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.o_ueh_nColumn];
                    // Clearing twice in a row costs only one indexer write, because the second
                    // call sees DBNull and skips it.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.o_ueh_nColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // Comparison is ordinal, so strings that look alike but use different
                    // characters count as different and are written.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.o_ueh_nColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Bound to o_uei_oColumn with GLengthAttribute arguments 4 and 0, the same read and
            /// write rules as the o_ueh pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(4, 0)]
            public Telvovio.General.GString o_uei_o {
                get {
                    // If the column had no MaxLength set, the -1 default would reach Parse as
                    // 65535 through the unchecked ushort cast.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uei_oColumn], ((ushort)(this.tableSeznam.o_uei_oColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.o_uei_oColumn];
                    // The early return in this branch keeps BaseValue from being read on a null
                    // reference.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.o_uei_oColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // A write happens only on a type mismatch or a text change, so setting
                    // identical text leaves RowState as it was.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.o_uei_oColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Bound to o_uei_nColumn, with the same 4 and 0 attribute arguments as o_uei_o.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(4, 0)]
            public Telvovio.General.GString o_uei_n {
                get {
                    // The same Parse call as in o_uei_o, applied to the other column of the pair.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uei_nColumn], ((ushort)(this.tableSeznam.o_uei_nColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.o_uei_nColumn];
                    // Either a null reference or an IsNull GString empties this cell.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.o_uei_nColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // Example: cell "A1B2" with new "A1B2" skips the write, and new "A1B3"
                    // replaces it.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.o_uei_nColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Bound to o_uej_oColumn with GLengthAttribute arguments 12 and 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString o_uej_o {
                get {
                    // With a column MaxLength of 12, Parse receives 12. The getter itself never
                    // enforces that length on the stored string.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uej_oColumn], ((ushort)(this.tableSeznam.o_uej_oColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.o_uej_oColumn];
                    // No write happens when the cell is already empty and the incoming value is
                    // empty too.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.o_uej_oColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // Because the check is on the runtime type, a cell holding any non-string
                    // object is always overwritten by the new string.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.o_uej_oColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Bound to o_uej_nColumn, with the same 12 and 0 attribute arguments as o_uej_o.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString o_uej_n {
                get {
                    // The getter passes the cell to Parse exactly as stored, whether it holds a
                    // string or DBNull.Value.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uej_nColumn], ((ushort)(this.tableSeznam.o_uej_nColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.o_uej_nColumn];
                    // The clearing path writes DBNull.Value directly and does not go through
                    // GString.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.o_uej_nColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // Example: cell "ABC" with new "ABC " writes, because the trailing space makes
                    // the strings unequal.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.o_uej_nColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Bound to o_te0_oColumn with GLengthAttribute arguments 16 and 0, the first of the
            /// o_te pairs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(16, 0)]
            public Telvovio.General.GString o_te0_o {
                get {
                    // A 16-character column limit reaches Parse as (ushort)16.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te0_oColumn], ((ushort)(this.tableSeznam.o_te0_oColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.o_te0_oColumn];
                    // A null or IsNull GString clears this cell, and an already empty cell is left
                    // alone.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.o_te0_oColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // An unchanged string causes no write, so the row does not go through the
                    // indexer for a no-op.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.o_te0_oColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Bound to o_te0_nColumn, with the same 16 and 0 attribute arguments as o_te0_o.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(16, 0)]
            public Telvovio.General.GString o_te0_n {
                get {
                    // The same Parse call with the column's own MaxLength and the literal true.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te0_nColumn], ((ushort)(this.tableSeznam.o_te0_nColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.o_te0_nColumn];
                    // The IsNull test works through the GDbType view of the GString, so the string
                    // value is only reached once emptiness has been ruled out.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.o_te0_nColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // Example: cell DBNull with new "" writes an empty string, which is then
                    // distinct from DBNull in the cell.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.o_te0_nColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Bound to o_te1_oColumn with GLengthAttribute arguments 16 and 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(16, 0)]
            public Telvovio.General.GString o_te1_o {
                get {
                    // The column's length is looked up on each read rather than cached in the row.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te1_oColumn], ((ushort)(this.tableSeznam.o_te1_oColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.o_te1_oColumn];
                    // An empty input empties the cell, and the indexer runs only if the cell held
                    // something before.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.o_te1_oColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // A write happens when the cell is not a string or the text differs; otherwise
                    // the setter leaves the cell as it is.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.o_te1_oColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Bound to o_te1_nColumn, with the same 16 and 0 attribute arguments as o_te1_o.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(16, 0)]
            public Telvovio.General.GString o_te1_n {
                get {
                    // Parse receives 16 when the column's MaxLength is 16, or 65535 when the
                    // column has no limit.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te1_nColumn], ((ushort)(this.tableSeznam.o_te1_nColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.o_te1_nColumn];
                    // The early return makes the clear path and the string path mutually
                    // exclusive.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.o_te1_nColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // Example: cell "ABC" with new "abc" writes, because case differences count.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.o_te1_nColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Bound to o_te2_oColumn with GLengthAttribute arguments 16 and 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(16, 0)]
            public Telvovio.General.GString o_te2_o {
                get {
                    // This getter works like every getter in the row, reading the cell and
                    // converting it through Parse.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te2_oColumn], ((ushort)(this.tableSeznam.o_te2_oColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.o_te2_oColumn];
                    // Assigning null to a cell that holds text writes DBNull.Value once.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.o_te2_oColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // The || short circuit keeps the string cast from running on a DBNull cell.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.o_te2_oColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Bound to o_te2_nColumn, with the same 16 and 0 attribute arguments as o_te2_o.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(16, 0)]
            public Telvovio.General.GString o_te2_n {
                get {
                    // Same conversion as o_te2_o, applied to the other column of the pair.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te2_nColumn], ((ushort)(this.tableSeznam.o_te2_nColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.o_te2_nColumn];
                    // Null and IsNull are handled before BaseValue is read, so emptiness never
                    // reaches the string comparison.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.o_te2_nColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // Example: cell "X" with new "X" writes nothing, and new "Y" writes.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.o_te2_nColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Bound to o_te3_oColumn with GLengthAttribute arguments 6 and 0, matching the bupsrr
            /// pair's declared length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(6, 0)]
            public Telvovio.General.GString o_te3_o {
                get {
                    // A column MaxLength of 6 reaches Parse as (ushort)6.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te3_oColumn], ((ushort)(this.tableSeznam.o_te3_oColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.o_te3_oColumn];
                    // An empty input leaves DBNull in the cell, and a repeated empty input writes
                    // nothing.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.o_te3_oColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // The new text goes in only when the type or the text differs from what the
                    // cell holds.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.o_te3_oColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Bound to o_te3_nColumn, with the same 6 and 0 attribute arguments as o_te3_o.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(6, 0)]
            public Telvovio.General.GString o_te3_n {
                get {
                    // The same getter pattern, reading o_te3_nColumn through tableSeznam.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te3_nColumn], ((ushort)(this.tableSeznam.o_te3_nColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.o_te3_nColumn];
                    // Clearing writes DBNull.Value rather than an empty string.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.o_te3_nColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // Example: cell "ABCDEF" with new "ABCDEF" skips the write.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.o_te3_nColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Bound to o_te4_oColumn with GLengthAttribute arguments 12 and 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString o_te4_o {
                get {
                    // A column MaxLength of 12 reaches Parse as (ushort)12.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te4_oColumn], ((ushort)(this.tableSeznam.o_te4_oColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.o_te4_oColumn];
                    // A null or IsNull GString empties this cell.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.o_te4_oColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // An unchanged string is not rewritten, so no ColumnChanged event fires for
                    // it.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.o_te4_oColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Bound to o_te4_nColumn, with the same 12 and 0 attribute arguments as o_te4_o.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString o_te4_n {
                get {
                    // Same conversion as o_te4_o, applied to the other column of the pair.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te4_nColumn], ((ushort)(this.tableSeznam.o_te4_nColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.o_te4_nColumn];
                    // The old value decides whether clearing needs a write at all.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.o_te4_nColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // Example: cell DBNull with new "A" writes because of the type test alone.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.o_te4_nColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Unlike the properties above, this one carries no GLengthAttribute. Its getter still
            /// passes the column's MaxLength to Parse, so its length handling follows the column
            /// alone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_uek_o {
                get {
                    // If o_uek_oColumn has no limit, MaxLength is -1 and Parse receives 65535
                    // after the unchecked cast.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uek_oColumn], ((ushort)(this.tableSeznam.o_uek_oColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.o_uek_oColumn];
                    // The same clearing rule applies: a null or IsNull GString turns the cell into
                    // DBNull.Value, and only if it is not already.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.o_uek_oColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // The write is skipped only for an equal string already in the cell.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.o_uek_oColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Bound to o_uek_nColumn; like o_uek_o, it has no GLengthAttribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_uek_n {
                get {
                    // The length comes only from the column, with -1 becoming 65535 and any real
                    // limit passed as is.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uek_nColumn], ((ushort)(this.tableSeznam.o_uek_nColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.o_uek_nColumn];
                    // Emptiness is tested before the GString's text is read.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.o_uek_nColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // Example: cell "abc" with new "abc" writes nothing, and new "abd" writes.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.o_uek_nColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Bound to o_uel_oColumn with no GLengthAttribute. It is the last property in this
            /// part of the row class and has no _n partner among the properties here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_uel_o {
                get {
                    // The column's MaxLength, or 65535 when the column has no limit, goes to Parse
                    // along with the raw cell.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uel_oColumn], ((ushort)(this.tableSeznam.o_uel_oColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.o_uel_oColumn];
                    // A null or IsNull GString clears the cell, and an already empty cell is left
                    // untouched.
                    if (((value == null) || ((Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznam.o_uel_oColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // Example: cell DBNull with new "Q" writes, and a second assignment of "Q"
                    // finds the same string and writes nothing.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.o_uel_oColumn] = newValue;
                    }
                }
            }
        }
    }
}
