/*
 * Exposes each column of one DetailWflDokumentu row as a typed property: text columns as GString,
 * small integer columns as GInt16 and date columns as GDateTime. Every getter reads the raw cell
 * through the row indexer, using the column object held by tableDetailWflDokumentu, and hands that
 * cell to the wrapper type's Parse. Text getters also pass the column's MaxLength to Parse. Every
 * setter follows one pattern. It reads the current cell, turns a null wrapper or one reporting
 * IsNull into DBNull.Value, and otherwise unwraps BaseValue to the CLR type. It writes only when
 * the stored cell differs in type or value. The missing-XML-comment warning is switched off around
 * the file and restored at its end.
 */
#pragma warning disable 1591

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
            /// Text column tagged GLengthAttribute(4, 0). The getter takes its length bound from
            /// the column's MaxLength, not from this attribute. DebuggerNonUserCode makes the
            /// debugger step over both accessors when only user code is being debugged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(4, 0)]
            public global::Telvovio.General.GString lic {
                get {
                    // An empty cell reaches Parse as DBNull.Value, unchanged. MaxLength is an int
                    // and is cast to ushort in the default unchecked context. A column left at the
                    // default MaxLength of -1 would therefore pass 65535, while a column limited
                    // to 4 passes 4.
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailWflDokumentu.licColumn], ((ushort)(this.tableDetailWflDokumentu.licColumn.MaxLength)), true);
                }
                set {
                    // The current cell is captured before any branch, so both the clearing path
                    // and the value path compare against the same snapshot. The DataRow indexer
                    // returns DBNull.Value, not null, for an empty cell, so the GetType call below
                    // always has an object to work on.
                    object oldValue = this[this.tableDetailWflDokumentu.licColumn];
                    // A C# null and a wrapper whose IsNull is true are handled alike: both lead to
                    // DBNull.Value. The || short-circuits, so a null reference never reaches the
                    // IsNull read.
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        // DBNull.Value is written only when the cell holds something else.
                        // Clearing an already empty cell therefore performs no indexer assignment
                        // and raises none of the table's column-change events.
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.licColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue is an object, and this cast requires it to hold a string. Any
                        // other type throws InvalidCastException before anything is written to the
                        // row.
                        string newValue = ((string)(value.BaseValue));
                        // A write happens when the cell is not a string (for example DBNull.Value
                        // after a clear) or when the text differs under ordinal comparison. The
                        // type test runs first, so DBNull.Value is never cast to string. Example:
                        // cell "AB" and value "AB" give no write; value "AC" gives a write.
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            // This setter does no trimming and no length check of its own. Any
                            // limit on the stored text comes from the column definition itself.
                            this[this.tableDetailWflDokumentu.licColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same read-compare-write pattern as lic, tagged GLengthAttribute(5, 0). Example:
            /// assigning a wrapper with IsNull true to a cell holding text stores DBNull.Value.
            /// Assigning it again does nothing, because the cell already holds DBNull.Value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(5, 0)]
            public global::Telvovio.General.GString spis_pl {
                get {
                    // Because Parse receives MaxLength from the column, editing the
                    // GLengthAttribute alone does not change what this getter passes.
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailWflDokumentu.spis_plColumn], ((ushort)(this.tableDetailWflDokumentu.spis_plColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailWflDokumentu.spis_plColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.spis_plColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = ((string)(value.BaseValue));
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailWflDokumentu.spis_plColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Text column tagged GLengthAttribute(50, 0). A cell holding DBNull.Value combined
            /// with an incoming non-null text always triggers a write, because the type test
            /// succeeds before any string comparison.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString spis_znak {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailWflDokumentu.spis_znakColumn], ((ushort)(this.tableDetailWflDokumentu.spis_znakColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailWflDokumentu.spis_znakColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.spis_znakColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = ((string)(value.BaseValue));
                        // The comparison is case-sensitive. A stored "abc" and a new "ABC" count
                        // as different, so the cell is rewritten.
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailWflDokumentu.spis_znakColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Text column tagged GLengthAttribute(12, 0). Each accessor in this class repeats the
            /// null and equality handling inline and calls no shared helper. A change to that
            /// handling has to be made in every property separately.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_vsk {
                get {
                    // Parse receives the raw cell object, so Parse, not this getter, decides how
                    // DBNull.Value appears in the returned GString.
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailWflDokumentu.ixs_vskColumn], ((ushort)(this.tableDetailWflDokumentu.ixs_vskColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailWflDokumentu.ixs_vskColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.ixs_vskColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = ((string)(value.BaseValue));
                        // The type test compares against typeof(string) exactly, so any non-string
                        // object in the cell is replaced by the new text without a content
                        // comparison.
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailWflDokumentu.ixs_vskColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Text column tagged GLengthAttribute(12, 0). The setter unwraps through BaseValue
            /// rather than calling ToString, so a wrapper whose BaseValue is not a string throws
            /// instead of being converted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixp_spis {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailWflDokumentu.ixp_spisColumn], ((ushort)(this.tableDetailWflDokumentu.ixp_spisColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailWflDokumentu.ixp_spisColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.ixp_spisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = ((string)(value.BaseValue));
                        // Both sides of the comparison are strings at this point, so != compares
                        // their characters, not their references.
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailWflDokumentu.ixp_spisColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Text column tagged GLengthAttribute(12, 0). Writing back what was just read, as in
            /// row.ixp_top = row.ixp_top, performs no assignment whenever the parsed wrapper's
            /// BaseValue equals the stored text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixp_top {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailWflDokumentu.ixp_topColumn], ((ushort)(this.tableDetailWflDokumentu.ixp_topColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailWflDokumentu.ixp_topColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.ixp_topColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = ((string)(value.BaseValue));
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailWflDokumentu.ixp_topColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Text column tagged GLengthAttribute(12, 0). Worked case: the cell holds "X1" and the
            /// caller assigns null. The null test short-circuits, oldValue is not DBNull.Value, so
            /// DBNull.Value is stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixp_spis_prir {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailWflDokumentu.ixp_spis_prirColumn], ((ushort)(this.tableDetailWflDokumentu.ixp_spis_prirColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailWflDokumentu.ixp_spis_prirColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.ixp_spis_prirColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = ((string)(value.BaseValue));
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailWflDokumentu.ixp_spis_prirColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Small integer column exposed as GInt16. Unlike the text getters, Parse receives only
            /// the raw cell, since no length applies. There is also no GLengthAttribute on this
            /// property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 typ_duv_del {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailWflDokumentu.typ_duv_delColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailWflDokumentu.typ_duv_delColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.typ_duv_delColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // Unboxing to short requires BaseValue to hold exactly a boxed short. A
                        // boxed int such as 5 throws InvalidCastException even though 5 fits, so
                        // no widening or narrowing happens here.
                        short newValue = ((short)(value.BaseValue));
                        // Values are compared after unboxing. A stored 3 and a new 3 skip the
                        // write, while a stored 3 and a new 4 replace it. The type check runs
                        // first, so a DBNull.Value cell is never unboxed.
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableDetailWflDokumentu.typ_duv_delColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// GInt16 column with the same pattern. Example: the cell holds DBNull.Value and the
            /// value holds 1. oldValue.GetType() is DBNull, so the test is true and 1 is written as
            /// a boxed short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 priz_spis {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailWflDokumentu.priz_spisColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailWflDokumentu.priz_spisColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.priz_spisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = ((short)(value.BaseValue));
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableDetailWflDokumentu.priz_spisColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// GInt16 column. Whatever the wrapper carries must already be a short in the range
            /// -32768 to 32767 for the unboxing cast to succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 typ_spis {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailWflDokumentu.typ_spisColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailWflDokumentu.typ_spisColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.typ_spisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue is unboxed once into newValue, so the comparison and the write
                        // below use the same short.
                        short newValue = ((short)(value.BaseValue));
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableDetailWflDokumentu.typ_spisColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Text column tagged GLengthAttribute(12, 0). Setting text on a DBNull.Value cell
            /// writes it once; setting the same text again compares equal, so the row's column
            /// events stay quiet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_fun_akt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailWflDokumentu.ixs_fun_aktColumn], ((ushort)(this.tableDetailWflDokumentu.ixs_fun_aktColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailWflDokumentu.ixs_fun_aktColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.ixs_fun_aktColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = ((string)(value.BaseValue));
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailWflDokumentu.ixs_fun_aktColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Text column tagged GLengthAttribute(12, 0). The two setter branches never both run:
            /// a call either clears the cell or compares and possibly writes the text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_su_akt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailWflDokumentu.ixs_su_aktColumn], ((ushort)(this.tableDetailWflDokumentu.ixs_su_aktColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailWflDokumentu.ixs_su_aktColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.ixs_su_aktColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = ((string)(value.BaseValue));
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailWflDokumentu.ixs_su_aktColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Text column tagged GLengthAttribute(100, 0), one of the two largest tags in this
            /// row. With a column MaxLength of 100, the getter passes (ushort)100 to Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailWflDokumentu.nazevColumn], ((ushort)(this.tableDetailWflDokumentu.nazevColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailWflDokumentu.nazevColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // An empty string is a value, not a null. A wrapper whose BaseValue is ""
                        // and whose IsNull is false reaches this line and is stored as "".
                        string newValue = ((string)(value.BaseValue));
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailWflDokumentu.nazevColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Text column tagged GLengthAttribute(50, 0). This setter clears the cell only through
            /// the null or IsNull test above, never because the text is empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString akt_znacka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailWflDokumentu.akt_znackaColumn], ((ushort)(this.tableDetailWflDokumentu.akt_znackaColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailWflDokumentu.akt_znackaColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.akt_znackaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = ((string)(value.BaseValue));
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailWflDokumentu.akt_znackaColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Text column tagged GLengthAttribute(50, 0). Whitespace is significant in the
            /// equality test, so "A " and "A" differ and the cell is rewritten.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString cj {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailWflDokumentu.cjColumn], ((ushort)(this.tableDetailWflDokumentu.cjColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailWflDokumentu.cjColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.cjColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = ((string)(value.BaseValue));
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailWflDokumentu.cjColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// GInt16 column. Assigning a wrapper built from the short 0 stores 0. Zero is a real
            /// value here, distinct from DBNull.Value, unless the wrapper's IsNull is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 stav_dist {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailWflDokumentu.stav_distColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailWflDokumentu.stav_distColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.stav_distColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = ((short)(value.BaseValue));
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableDetailWflDokumentu.stav_distColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// GInt16 column with the same clear-or-compare-then-write pattern. Only one indexer
            /// assignment, or none, happens per call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 stav_pis {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailWflDokumentu.stav_pisColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailWflDokumentu.stav_pisColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.stav_pisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = ((short)(value.BaseValue));
                        // After an earlier clear, oldValue is DBNull.Value, so the type test alone
                        // decides the write and the unboxing cast on the right is skipped.
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableDetailWflDokumentu.stav_pisColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Text column tagged GLengthAttribute(50, 0), separate from stav_pis. The two
            /// properties write different columns, and nothing here keeps their values in step.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString stav_pis_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailWflDokumentu.stav_pis_txtColumn], ((ushort)(this.tableDetailWflDokumentu.stav_pis_txtColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailWflDokumentu.stav_pis_txtColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.stav_pis_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = ((string)(value.BaseValue));
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailWflDokumentu.stav_pis_txtColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// GInt16 column. Example: the cell holds 2 and the value holds -1. The types match and
            /// 2 != -1, so -1 is written. Negative values pass through because no range check is
            /// made.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 typ_ag {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailWflDokumentu.typ_agColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailWflDokumentu.typ_agColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.typ_agColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = ((short)(value.BaseValue));
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableDetailWflDokumentu.typ_agColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Text column tagged GLengthAttribute(50, 0). Reading a deleted row fails inside the
            /// DataRow indexer, before Parse is reached.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString typ_ag_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailWflDokumentu.typ_ag_txtColumn], ((ushort)(this.tableDetailWflDokumentu.typ_ag_txtColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailWflDokumentu.typ_ag_txtColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.typ_ag_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = ((string)(value.BaseValue));
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailWflDokumentu.typ_ag_txtColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// GInt16 column. Assigning a null wrapper to a cell that already holds DBNull.Value
            /// performs no assignment at all.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 puvod {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailWflDokumentu.puvodColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailWflDokumentu.puvodColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.puvodColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = ((short)(value.BaseValue));
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableDetailWflDokumentu.puvodColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// GInt16 column. The setter stores a boxed short, which keeps the cell's runtime type
            /// short. The next call's GetType test then passes and its comparison decides the
            /// write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 ktg_typ {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailWflDokumentu.ktg_typColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailWflDokumentu.ktg_typColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.ktg_typColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = ((short)(value.BaseValue));
                        // The short newValue is boxed again when it is assigned through the
                        // object-typed indexer.
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableDetailWflDokumentu.ktg_typColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Text column tagged GLengthAttribute(12, 0). Worked case: cell "T" and value "T" give
            /// matching types and equal strings, so nothing is written; value "U" is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_typ {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailWflDokumentu.ixs_typColumn], ((ushort)(this.tableDetailWflDokumentu.ixs_typColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailWflDokumentu.ixs_typColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.ixs_typColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = ((string)(value.BaseValue));
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailWflDokumentu.ixs_typColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// GInt16 column. The getter only reads the indexer, so reading this property never
            /// changes the row's state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 s_prij {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailWflDokumentu.s_prijColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailWflDokumentu.s_prijColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.s_prijColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = ((short)(value.BaseValue));
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableDetailWflDokumentu.s_prijColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// GInt16 column. Because value == null is tested before value is touched, assigning a
            /// null GInt16 reference is accepted and clears the cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 s_ssl {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailWflDokumentu.s_sslColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailWflDokumentu.s_sslColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.s_sslColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = ((short)(value.BaseValue));
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableDetailWflDokumentu.s_sslColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Date-and-time column exposed as GDateTime. It has no length, so Parse receives only
            /// the raw cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableDetailWflDokumentu.dat_zmenaColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailWflDokumentu.dat_zmenaColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue must hold a boxed System.DateTime. A formatted date string
                        // fails this unboxing cast with InvalidCastException.
                        global::System.DateTime newValue = ((global::System.DateTime)(value.BaseValue));
                        // DateTime equality compares ticks only and ignores Kind. The same clock
                        // value tagged Local and Utc counts as equal and is not rewritten, while a
                        // one-tick difference is enough to write.
                        if (((oldValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(oldValue))))) {
                            this[this.tableDetailWflDokumentu.dat_zmenaColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Text column tagged GLengthAttribute(12, 0). Its setter is independent of dat_zmena,
            /// so updating one leaves the other as it was.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString zmenu_prov {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailWflDokumentu.zmenu_provColumn], ((ushort)(this.tableDetailWflDokumentu.zmenu_provColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailWflDokumentu.zmenu_provColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = ((string)(value.BaseValue));
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailWflDokumentu.zmenu_provColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// GInt16 column. The cast of value.BaseValue happens only on the non-null branch, so a
            /// null or IsNull wrapper never has BaseValue read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 s_ele {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailWflDokumentu.s_eleColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailWflDokumentu.s_eleColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.s_eleColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = ((short)(value.BaseValue));
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableDetailWflDokumentu.s_eleColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// GInt16 column. Example: the cell holds DBNull.Value and the value is null. The inner
            /// test finds oldValue equal to DBNull.Value, so the setter returns without assigning.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 s_fyz {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailWflDokumentu.s_fyzColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailWflDokumentu.s_fyzColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.s_fyzColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = ((short)(value.BaseValue));
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableDetailWflDokumentu.s_fyzColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Text column tagged GLengthAttribute(100, 0). With the column limited to 100, the
            /// getter passes 100 to Parse after the ushort cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString misto_vzniku {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailWflDokumentu.misto_vznikuColumn], ((ushort)(this.tableDetailWflDokumentu.misto_vznikuColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailWflDokumentu.misto_vznikuColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.misto_vznikuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = ((string)(value.BaseValue));
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailWflDokumentu.misto_vznikuColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// GInt16 column. The test oldValue != DBNull.Value compares references, which works
            /// because DBNull.Value is a single shared instance.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 s_sgn {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailWflDokumentu.s_sgnColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailWflDokumentu.s_sgnColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.s_sgnColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = ((short)(value.BaseValue));
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableDetailWflDokumentu.s_sgnColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Date-and-time column with the same rules as dat_zmena. DateTime.MinValue is stored
            /// as an ordinary value, not treated as null, unless the wrapper's IsNull is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GDateTime dat_pod {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableDetailWflDokumentu.dat_podColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailWflDokumentu.dat_podColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.dat_podColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // This unboxing cast fails for any boxed type other than DateTime,
                        // including a DateTimeOffset.
                        global::System.DateTime newValue = ((global::System.DateTime)(value.BaseValue));
                        if (((oldValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(oldValue))))) {
                            this[this.tableDetailWflDokumentu.dat_podColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Text column tagged GLengthAttribute(50, 0), separate from akt_znacka. Each property
            /// reads and writes only its own column object from tableDetailWflDokumentu.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString cs_akt_znacka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailWflDokumentu.cs_akt_znackaColumn], ((ushort)(this.tableDetailWflDokumentu.cs_akt_znackaColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailWflDokumentu.cs_akt_znackaColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.cs_akt_znackaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = ((string)(value.BaseValue));
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailWflDokumentu.cs_akt_znackaColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// GInt16 column. Example: the value holds 1 and the cell holds a boxed short 1, so
            /// they compare equal and nothing is written. If the cell held a boxed int 1 instead,
            /// the GetType test would fail and 1 would be rewritten as a short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 priz_view_ssl {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailWflDokumentu.priz_view_sslColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailWflDokumentu.priz_view_sslColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.priz_view_sslColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = ((short)(value.BaseValue));
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableDetailWflDokumentu.priz_view_sslColumn] = newValue;
                        }
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
