/*
 * Exposes one row of the PodpisovaKniha table as typed properties, each bound to one column object
 * held by the owning table. Getters hand the raw cell to the static Parse of the matching wrapper
 * type (GString, GInt16 or GDateTime); string columns also pass the column's MaxLength and a true
 * flag. Setters go the other way: a null reference, or a wrapper whose IsNull is true, becomes
 * DBNull.Value; any other wrapper is unwrapped through BaseValue. The cell is then written only
 * when the stored value differs in type or value. All accessors share the single table reference,
 * which must be set before any of them runs.
 */
namespace Telvovio.Wfl.Interface {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamPodpisovaKnihaDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public partial class SeznamPodpisovaKnihaDataSet : Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public partial class PodpisovaKnihaRow : Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Owning table whose column objects every accessor below uses as the DataRow indexer
            /// key. It must be non-null before any property is read or written, or the first member
            /// access throws NullReferenceException. The accessors in this class only read this
            /// field and never reassign it.
            /// </summary>
            private PodpisovaKnihaDataTable tablePodpisovaKniha;
            
            /// <summary>
            /// String column carrying GLength(12, 0). The getter takes its length limit from the
            /// column's MaxLength, not from this attribute, so the two can differ without either
            /// one affecting the other here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString zmenu_prov {
                get {
                    // Passes three things to GString.Parse: whatever the cell holds, the column's
                    // MaxLength narrowed to ushort, and true. DataColumn.MaxLength is -1 when no
                    // limit is set, and in an unchecked context the cast turns -1 into 65535. So
                    // an unlimited column reaches Parse as 65535, while a column limited to 12
                    // reaches it as 12.
                    return ((global::Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.zmenu_provColumn], ((ushort)(this.tablePodpisovaKniha.zmenu_provColumn.MaxLength)),true)));
                }
                set {
                    // The current cell is read first so the setter can skip writes that would
                    // change nothing. The DataRow indexer returns DBNull.Value rather than null
                    // for an empty cell, so the GetType call further down always has an object to
                    // work on.
                    object dataValue = this[this.tablePodpisovaKniha.zmenu_provColumn];
                    
                    // The null test runs before IsNull, so IsNull is only read on a non-null
                    // wrapper. Both cases mean the column should end up empty.
                    if (( value == null || value.IsNull)) {
                        // When the cell already holds DBNull.Value nothing is written. Clearing an
                        // empty cell therefore raises no column events and leaves the row state
                        // unchanged.
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.zmenu_provColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        // BaseValue is the plain string that will be stored in the cell.
                        string newValue = value.BaseValue;
                        
                        // The type test must come first. If the cell holds DBNull.Value, casting
                        // it to string would throw InvalidCastException; the short-circuit ||
                        // skips that cast. The string comparison is ordinal and case-sensitive:
                        // storing "ab" over "AB" is written, while "ab" over "ab" is not.
                        if (((dataValue.GetType() != typeof(string)) 
                            || (!(newValue == ((string)(dataValue)))))) {
                            // Assigning through the indexer raises the table's ColumnChanging and
                            // ColumnChanged events and can mark an unchanged row as Modified. The
                            // test above keeps equal values from reaching this line.
                            this[this.tablePodpisovaKniha.zmenu_provColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Second string column with GLength(12, 0). It follows the same read and write path as
            /// zmenu_prov, including the 65535 limit passed to Parse when the column has no
            /// MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_lpc {
                get {
                    // The getter only reads the cell; it never changes the cell or the row state,
                    // whatever Parse returns.
                    return ((global::Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.ixs_lpcColumn], ((ushort)(this.tablePodpisovaKniha.ixs_lpcColumn.MaxLength)),true)));
                }
                set {
                    object dataValue = this[this.tablePodpisovaKniha.ixs_lpcColumn];
                    
                    // Example: assigning null when the cell holds "X" writes DBNull.Value and
                    // returns. Assigning null a second time finds DBNull.Value already there and
                    // writes nothing.
                    if (( value == null || value.IsNull)) {
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.ixs_lpcColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        
                        // An empty cell holds DBNull.Value and fails the type test. So the first
                        // non-null assignment to an empty cell is always written, whatever string
                        // it carries.
                        if (((dataValue.GetType() != typeof(string)) 
                            || (!(newValue == ((string)(dataValue)))))) {
                            this[this.tablePodpisovaKniha.ixs_lpcColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// This string column carries no GLength attribute. The length handed to Parse comes
            /// only from the column's MaxLength, read on every get.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString cj {
                get {
                    // MaxLength is read from the column on every call, so a limit changed on the
                    // column at run time is seen by the next read.
                    return ((global::Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.cjColumn], ((ushort)(this.tablePodpisovaKniha.cjColumn.MaxLength)),true)));
                }
                set {
                    // The current value is captured once per set and compared only against that
                    // snapshot.
                    object dataValue = this[this.tablePodpisovaKniha.cjColumn];
                    
                    // A wrapper that reports IsNull is treated exactly like a null reference: both
                    // clear the cell or leave an empty cell alone.
                    if (( value == null || value.IsNull)) {
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.cjColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        
                        // Example: the cell holds "A1" and the new value is "A1", so no write
                        // happens and the row keeps its state. If the new value is "A2", the cell
                        // is replaced.
                        if (((dataValue.GetType() != typeof(string)) 
                            || (!(newValue == ((string)(dataValue)))))) {
                            this[this.tablePodpisovaKniha.cjColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column read and written through the same GString path. Null handling and the
            /// change test match the columns above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString vec {
                get {
                    // The true argument is passed to Parse for every string column in this row
                    // class; the Int16 and DateTime getters pass no such flag.
                    return ((global::Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.vecColumn], ((ushort)(this.tablePodpisovaKniha.vecColumn.MaxLength)),true)));
                }
                set {
                    object dataValue = this[this.tablePodpisovaKniha.vecColumn];
                    
                    // A null assignment on a cell that already holds DBNull.Value falls through
                    // both ifs and leaves the setter without touching the row.
                    if (( value == null || value.IsNull)) {
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.vecColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        
                        // Because of the short-circuit, the cast to string on the right runs only
                        // when the cell already holds a string.
                        if (((dataValue.GetType() != typeof(string)) 
                            || (!(newValue == ((string)(dataValue)))))) {
                            this[this.tablePodpisovaKniha.vecColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column handled by the shared GString pattern. The stored type is string,
            /// which is what the setter's type test checks for.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString popis {
                get {
                    // Parse receives the raw cell object, not a string, so DBNull.Value reaches it
                    // unchanged for an empty cell.
                    return ((global::Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.popisColumn], ((ushort)(this.tablePodpisovaKniha.popisColumn.MaxLength)),true)));
                }
                set {
                    object dataValue = this[this.tablePodpisovaKniha.popisColumn];
                    
                    if (( value == null || value.IsNull)) {
                        // Writing DBNull.Value here, rather than null, is the DataRow convention
                        // for an empty cell and is what the type test in the other branch later
                        // sees.
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.popisColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        
                        // Trailing spaces count in the comparison: "ab " over "ab" is written.
                        if (((dataValue.GetType() != typeof(string)) 
                            || (!(newValue == ((string)(dataValue)))))) {
                            this[this.tablePodpisovaKniha.popisColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column using the shared GString pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString fun_od_txt {
                get {
                    return ((global::Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.fun_od_txtColumn], ((ushort)(this.tablePodpisovaKniha.fun_od_txtColumn.MaxLength)),true)));
                }
                set {
                    // This is the only read of the cell in the setter; the write below reuses the
                    // same column key.
                    object dataValue = this[this.tablePodpisovaKniha.fun_od_txtColumn];
                    
                    if (( value == null || value.IsNull)) {
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.fun_od_txtColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        // The unwrapped string is stored as is; this setter applies no trimming or
                        // length check of its own.
                        string newValue = value.BaseValue;
                        
                        // If the column's DataType were not string, GetType would never match
                        // typeof(string), and every non-null assignment would be written, even an
                        // equal value.
                        if (((dataValue.GetType() != typeof(string)) 
                            || (!(newValue == ((string)(dataValue)))))) {
                            this[this.tablePodpisovaKniha.fun_od_txtColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column using the shared GString pattern, with the same null and change rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString soubor {
                get {
                    // A column limit of 255 reaches Parse as 255. A limit above 65535 would wrap
                    // in the ushort cast; for example, 65536 arrives as 0 in an unchecked context.
                    return ((global::Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.souborColumn], ((ushort)(this.tablePodpisovaKniha.souborColumn.MaxLength)),true)));
                }
                set {
                    object dataValue = this[this.tablePodpisovaKniha.souborColumn];
                    
                    if (( value == null || value.IsNull)) {
                        // A non-empty cell is cleared only by a null or IsNull wrapper, never by a
                        // non-null wrapper.
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.souborColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        
                        if (((dataValue.GetType() != typeof(string)) 
                            || (!(newValue == ((string)(dataValue)))))) {
                            // The written value goes through the normal DataRow validation, so a
                            // column MaxLength can still reject it with an exception at this
                            // point.
                            this[this.tablePodpisovaKniha.souborColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column. Its values are stored and compared as text like every other GString
            /// property, so "01" and "1" count as different.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString poc_priloh {
                get {
                    // The getter returns a GString even when the cell is empty; whatever Parse
                    // builds for DBNull.Value is what callers receive.
                    return ((global::Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.poc_prilohColumn], ((ushort)(this.tablePodpisovaKniha.poc_prilohColumn.MaxLength)),true)));
                }
                set {
                    object dataValue = this[this.tablePodpisovaKniha.poc_prilohColumn];
                    
                    // Example: an IsNull wrapper assigned over "3" clears the cell. The same
                    // wrapper assigned over an empty cell does nothing.
                    if (( value == null || value.IsNull)) {
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.poc_prilohColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        
                        // Example: the cell holds "3" and the new value is "03"; the ordinal
                        // comparison sees different strings, so the write happens.
                        if (((dataValue.GetType() != typeof(string)) 
                            || (!(newValue == ((string)(dataValue)))))) {
                            this[this.tablePodpisovaKniha.poc_prilohColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column using the shared GString pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString fun_od_nazevrf {
                get {
                    return ((global::Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.fun_od_nazevrfColumn], ((ushort)(this.tablePodpisovaKniha.fun_od_nazevrfColumn.MaxLength)),true)));
                }
                set {
                    // The read here can throw if the row is deleted, before any new value is
                    // considered.
                    object dataValue = this[this.tablePodpisovaKniha.fun_od_nazevrfColumn];
                    
                    if (( value == null || value.IsNull)) {
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.fun_od_nazevrfColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        // BaseValue is read only in this branch, after the null checks, so it is
                        // never taken from a null wrapper.
                        string newValue = value.BaseValue;
                        
                        if (((dataValue.GetType() != typeof(string)) 
                            || (!(newValue == ((string)(dataValue)))))) {
                            this[this.tablePodpisovaKniha.fun_od_nazevrfColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column using the shared GString pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString typ_poz_txt {
                get {
                    // MaxLength is cast to ushort on each read, and the cast result goes straight
                    // to Parse without being stored anywhere.
                    return ((global::Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.typ_poz_txtColumn], ((ushort)(this.tablePodpisovaKniha.typ_poz_txtColumn.MaxLength)),true)));
                }
                set {
                    object dataValue = this[this.tablePodpisovaKniha.typ_poz_txtColumn];
                    
                    // Both halves of the null test lead to the same clearing path.
                    if (( value == null || value.IsNull)) {
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.typ_poz_txtColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        
                        // For an empty cell, DBNull.Value's type is not string, so any non-null
                        // value is written.
                        if (((dataValue.GetType() != typeof(string)) 
                            || (!(newValue == ((string)(dataValue)))))) {
                            this[this.tablePodpisovaKniha.typ_poz_txtColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column using the shared GString pattern, next to typ_poz_txt but bound to its
            /// own column object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString typ_poz_v_txt {
                get {
                    return ((global::Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.typ_poz_v_txtColumn], ((ushort)(this.tablePodpisovaKniha.typ_poz_v_txtColumn.MaxLength)),true)));
                }
                set {
                    // Every accessor in this row keys the indexer by a column object, not by a
                    // column name or index, so each lookup lands on exactly that column of the
                    // owning table.
                    object dataValue = this[this.tablePodpisovaKniha.typ_poz_v_txtColumn];
                    
                    if (( value == null || value.IsNull)) {
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.typ_poz_v_txtColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        
                        // Comparison is case-sensitive: "X" over "x" writes.
                        if (((dataValue.GetType() != typeof(string)) 
                            || (!(newValue == ((string)(dataValue)))))) {
                            this[this.tablePodpisovaKniha.typ_poz_v_txtColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column using the shared GString pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString kod_pro_vyrizeni {
                get {
                    // The getter and setter use the same column object, so a read directly after a
                    // write sees the value the setter stored.
                    return ((global::Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.kod_pro_vyrizeniColumn], ((ushort)(this.tablePodpisovaKniha.kod_pro_vyrizeniColumn.MaxLength)),true)));
                }
                set {
                    object dataValue = this[this.tablePodpisovaKniha.kod_pro_vyrizeniColumn];
                    
                    if (( value == null || value.IsNull)) {
                        // Clearing writes DBNull.Value and returns at once; the comparison branch
                        // never runs for a null input.
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.kod_pro_vyrizeniColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        
                        // Example: the cell holds "K" and the new value is "K"; the test is false
                        // and the row stays unchanged.
                        if (((dataValue.GetType() != typeof(string)) 
                            || (!(newValue == ((string)(dataValue)))))) {
                            this[this.tablePodpisovaKniha.kod_pro_vyrizeniColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column with a short name; the accessors go through the shared GString pattern
            /// only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixb {
                get {
                    // The true flag and the MaxLength argument are the only two inputs besides the
                    // cell; nothing else about the column is passed to Parse.
                    return ((global::Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.ixbColumn], ((ushort)(this.tablePodpisovaKniha.ixbColumn.MaxLength)),true)));
                }
                set {
                    object dataValue = this[this.tablePodpisovaKniha.ixbColumn];
                    
                    if (( value == null || value.IsNull)) {
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.ixbColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        
                        // The type check guards the cast, and the equality check suppresses no-op
                        // writes.
                        if (((dataValue.GetType() != typeof(string)) 
                            || (!(newValue == ((string)(dataValue)))))) {
                            this[this.tablePodpisovaKniha.ixbColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String column carrying GLength(110, 0). The getter reads its limit from the column's
            /// MaxLength instead of the attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(110, 0)]
            public Telvovio.General.GString aa {
                get {
                    // If the column has no MaxLength, Parse receives 65535 here even though the
                    // attribute states 110.
                    return ((global::Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.aaColumn], ((ushort)(this.tablePodpisovaKniha.aaColumn.MaxLength)),true)));
                }
                set {
                    object dataValue = this[this.tablePodpisovaKniha.aaColumn];
                    
                    if (( value == null || value.IsNull)) {
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.aaColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        // The unwrapped value is written without comparison against the attribute
                        // length; any length rule that applies at the write comes from the column.
                        string newValue = value.BaseValue;
                        
                        if (((dataValue.GetType() != typeof(string)) 
                            || (!(newValue == ((string)(dataValue)))))) {
                            this[this.tablePodpisovaKniha.aaColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column, read through GInt16.Parse with only the raw cell; no length or flag
            /// argument is involved.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_spis {
                get {
                    // For an empty cell Parse receives DBNull.Value itself, just as the string
                    // getters do.
                    return ((global::Telvovio.General.GInt16)(Telvovio.General.GInt16.Parse(this[this.tablePodpisovaKniha.typ_spisColumn])));
                }
                set {
                    object dataValue = this[this.tablePodpisovaKniha.typ_spisColumn];
                    // A null reference or IsNull wrapper clears the cell, the same as for the
                    // string columns.
                    if ((( value == null) 
                                || value.IsNull)) {
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.typ_spisColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        // BaseValue yields a short, which is boxed when stored; a boxed short is
                        // exactly what the type test below expects to find.
                        short newValue = value.BaseValue;
                        
                        // Unboxing DBNull.Value, or a boxed int, to short throws
                        // InvalidCastException, so the type test guards the cast. Example: cell 5
                        // and new value 5 means no write; cell 5 and new value 6 means a write; an
                        // empty cell and new value 0 means a write, because DBNull.Value is not a
                        // short.
                        if (((dataValue.GetType() != typeof(short)) 
                            || (!(newValue == ((short)(dataValue)))))) {
                            this[this.tablePodpisovaKniha.typ_spisColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column using the same GInt16 read and write path as typ_spis.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_spis {
                get {
                    // The getter passes no MaxLength; numeric columns carry no length in this row
                    // class.
                    return ((global::Telvovio.General.GInt16)(Telvovio.General.GInt16.Parse(this[this.tablePodpisovaKniha.priz_spisColumn])));
                }
                set {
                    object dataValue = this[this.tablePodpisovaKniha.priz_spisColumn];
                    // Example: an IsNull wrapper assigned over 2 writes DBNull.Value; assigned
                    // again, it finds the cell empty and does nothing.
                    if ((( value == null) 
                                || value.IsNull)) {
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.priz_spisColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        
                        // If the column stored its values as int rather than short, the type test
                        // would always be true and every assignment would write, so the column's
                        // DataType has to be Int16 for the no-op check to work.
                        if (((dataValue.GetType() != typeof(short)) 
                            || (!(newValue == ((short)(dataValue)))))) {
                            this[this.tablePodpisovaKniha.priz_spisColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column using the shared GInt16 pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_pis {
                get {
                    return ((global::Telvovio.General.GInt16)(Telvovio.General.GInt16.Parse(this[this.tablePodpisovaKniha.stav_pisColumn])));
                }
                set {
                    // The snapshot taken here decides both the null branch and the change test.
                    object dataValue = this[this.tablePodpisovaKniha.stav_pisColumn];
                    if ((( value == null) 
                                || value.IsNull)) {
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.stav_pisColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        
                        // Values from -32768 to 32767 fit in short, and comparison is numeric: 0
                        // over 0 is skipped, -1 over 0 is written.
                        if (((dataValue.GetType() != typeof(short)) 
                            || (!(newValue == ((short)(dataValue)))))) {
                            this[this.tablePodpisovaKniha.stav_pisColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column using the shared GInt16 pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_ag {
                get {
                    // The result is cast to GInt16 even though Parse is declared on GInt16; the
                    // getter hands callers whatever that cast yields.
                    return ((global::Telvovio.General.GInt16)(Telvovio.General.GInt16.Parse(this[this.tablePodpisovaKniha.typ_agColumn])));
                }
                set {
                    object dataValue = this[this.tablePodpisovaKniha.typ_agColumn];
                    if ((( value == null) 
                                || value.IsNull)) {
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.typ_agColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        // The new value is taken only after the null checks, so BaseValue is never
                        // read from a null reference.
                        short newValue = value.BaseValue;
                        
                        if (((dataValue.GetType() != typeof(short)) 
                            || (!(newValue == ((short)(dataValue)))))) {
                            this[this.tablePodpisovaKniha.typ_agColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column using the shared GInt16 pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_dist {
                get {
                    return ((global::Telvovio.General.GInt16)(Telvovio.General.GInt16.Parse(this[this.tablePodpisovaKniha.stav_distColumn])));
                }
                set {
                    object dataValue = this[this.tablePodpisovaKniha.stav_distColumn];
                    if ((( value == null) 
                                || value.IsNull)) {
                        // An already empty cell is left alone, so repeated clears do not raise
                        // column events.
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.stav_distColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        
                        // Example: cell 1 and new value 1, no write; cell 1 and new value 2, the
                        // indexer stores a boxed 2.
                        if (((dataValue.GetType() != typeof(short)) 
                            || (!(newValue == ((short)(dataValue)))))) {
                            this[this.tablePodpisovaKniha.stav_distColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column using the shared GInt16 pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 spis_img_int {
                get {
                    return ((global::Telvovio.General.GInt16)(Telvovio.General.GInt16.Parse(this[this.tablePodpisovaKniha.spis_img_intColumn])));
                }
                set {
                    // The indexer returns a boxed value; its runtime type, not the column's
                    // declared type, is what the test below checks.
                    object dataValue = this[this.tablePodpisovaKniha.spis_img_intColumn];
                    if ((( value == null) 
                                || value.IsNull)) {
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.spis_img_intColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        
                        // An empty cell always fails the short type test, so the first assignment
                        // after a clear is written even when it equals a value held before the
                        // clear.
                        if (((dataValue.GetType() != typeof(short)) 
                            || (!(newValue == ((short)(dataValue)))))) {
                            this[this.tablePodpisovaKniha.spis_img_intColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column using the shared GInt16 pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 el_img_int {
                get {
                    // The getter never writes the cell and never touches the row state.
                    return ((global::Telvovio.General.GInt16)(Telvovio.General.GInt16.Parse(this[this.tablePodpisovaKniha.el_img_intColumn])));
                }
                set {
                    object dataValue = this[this.tablePodpisovaKniha.el_img_intColumn];
                    if ((( value == null) 
                                || value.IsNull)) {
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.el_img_intColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        
                        // Example: cell 0 and new value 0, no write; an empty cell and new value
                        // 0, write.
                        if (((dataValue.GetType() != typeof(short)) 
                            || (!(newValue == ((short)(dataValue)))))) {
                            this[this.tablePodpisovaKniha.el_img_intColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column using the shared GInt16 pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_ele {
                get {
                    return ((global::Telvovio.General.GInt16)(Telvovio.General.GInt16.Parse(this[this.tablePodpisovaKniha.s_eleColumn])));
                }
                set {
                    // The column object comes from the owning table each time, so a null table
                    // reference fails here before any value is examined.
                    object dataValue = this[this.tablePodpisovaKniha.s_eleColumn];
                    if ((( value == null) 
                                || value.IsNull)) {
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.s_eleColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        
                        // Numeric equality after unboxing; no conversion or rounding is applied.
                        if (((dataValue.GetType() != typeof(short)) 
                            || (!(newValue == ((short)(dataValue)))))) {
                            this[this.tablePodpisovaKniha.s_eleColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column using the shared GInt16 pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_fyz {
                get {
                    return ((global::Telvovio.General.GInt16)(Telvovio.General.GInt16.Parse(this[this.tablePodpisovaKniha.s_fyzColumn])));
                }
                set {
                    object dataValue = this[this.tablePodpisovaKniha.s_fyzColumn];
                    // A null reference never reaches value.IsNull because of the short-circuit ||.
                    if ((( value == null) 
                                || value.IsNull)) {
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.s_fyzColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        
                        // The written value is a boxed short, so a later set of the same number
                        // passes the type test and is then skipped as equal.
                        if (((dataValue.GetType() != typeof(short)) 
                            || (!(newValue == ((short)(dataValue)))))) {
                            this[this.tablePodpisovaKniha.s_fyzColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column using the shared GInt16 pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_sgn {
                get {
                    return ((global::Telvovio.General.GInt16)(Telvovio.General.GInt16.Parse(this[this.tablePodpisovaKniha.s_sgnColumn])));
                }
                set {
                    object dataValue = this[this.tablePodpisovaKniha.s_sgnColumn];
                    if ((( value == null) 
                                || value.IsNull)) {
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.s_sgnColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        // The unwrapped short is what gets stored; the wrapper itself is not kept
                        // by the row.
                        short newValue = value.BaseValue;
                        
                        // Example: the cell holds 1 and the new value is -1, so the values differ
                        // and the write happens.
                        if (((dataValue.GetType() != typeof(short)) 
                            || (!(newValue == ((short)(dataValue)))))) {
                            this[this.tablePodpisovaKniha.s_sgnColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column using the shared GInt16 pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_prij {
                get {
                    return ((global::Telvovio.General.GInt16)(Telvovio.General.GInt16.Parse(this[this.tablePodpisovaKniha.s_prijColumn])));
                }
                set {
                    // Reading the cell on a deleted row throws here, before the new value is
                    // examined.
                    object dataValue = this[this.tablePodpisovaKniha.s_prijColumn];
                    if ((( value == null) 
                                || value.IsNull)) {
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.s_prijColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        
                        // Writing only on change keeps an unchanged row Unchanged when a caller
                        // assigns back the value it just read.
                        if (((dataValue.GetType() != typeof(short)) 
                            || (!(newValue == ((short)(dataValue)))))) {
                            this[this.tablePodpisovaKniha.s_prijColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column using the shared GInt16 pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 puvod {
                get {
                    // For an empty cell, Parse gets DBNull.Value and builds whatever wrapper
                    // GInt16 uses for that case.
                    return ((global::Telvovio.General.GInt16)(Telvovio.General.GInt16.Parse(this[this.tablePodpisovaKniha.puvodColumn])));
                }
                set {
                    object dataValue = this[this.tablePodpisovaKniha.puvodColumn];
                    if ((( value == null) 
                                || value.IsNull)) {
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.puvodColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        
                        // Example: the cell holds 4 and the new value is 4; the test is false and
                        // the indexer is not called.
                        if (((dataValue.GetType() != typeof(short)) 
                            || (!(newValue == ((short)(dataValue)))))) {
                            this[this.tablePodpisovaKniha.puvodColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column with no GLength attribute, handled through the shared GString pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString Spis_dok {
                get {
                    // The length passed to Parse comes from this column's MaxLength, or is 65535
                    // when the column is unlimited.
                    return ((global::Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.Spis_dokColumn], ((ushort)(this.tablePodpisovaKniha.Spis_dokColumn.MaxLength)),true)));
                }
                set {
                    object dataValue = this[this.tablePodpisovaKniha.Spis_dokColumn];
                    
                    if (( value == null || value.IsNull)) {
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.Spis_dokColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        
                        // Case matters: "Doc" over "doc" is written.
                        if (((dataValue.GetType() != typeof(string)) 
                            || (!(newValue == ((string)(dataValue)))))) {
                            this[this.tablePodpisovaKniha.Spis_dokColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column using the shared GString pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString Ele_dok {
                get {
                    return ((global::Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.Ele_dokColumn], ((ushort)(this.tablePodpisovaKniha.Ele_dokColumn.MaxLength)),true)));
                }
                set {
                    object dataValue = this[this.tablePodpisovaKniha.Ele_dokColumn];
                    
                    if (( value == null || value.IsNull)) {
                        // Clearing writes DBNull.Value and returns; an empty cell is left as it
                        // is.
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.Ele_dokColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        
                        if (((dataValue.GetType() != typeof(string)) 
                            || (!(newValue == ((string)(dataValue)))))) {
                            this[this.tablePodpisovaKniha.Ele_dokColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column using the shared GString pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString Detail_dok {
                get {
                    return ((global::Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.Detail_dokColumn], ((ushort)(this.tablePodpisovaKniha.Detail_dokColumn.MaxLength)),true)));
                }
                set {
                    object dataValue = this[this.tablePodpisovaKniha.Detail_dokColumn];
                    
                    if (( value == null || value.IsNull)) {
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.Detail_dokColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        
                        // For an empty cell the type test short-circuits the comparison, so the
                        // write always happens.
                        if (((dataValue.GetType() != typeof(string)) 
                            || (!(newValue == ((string)(dataValue)))))) {
                            this[this.tablePodpisovaKniha.Detail_dokColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column using the shared GString pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString Error_img {
                get {
                    return ((global::Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.Error_imgColumn], ((ushort)(this.tablePodpisovaKniha.Error_imgColumn.MaxLength)),true)));
                }
                set {
                    object dataValue = this[this.tablePodpisovaKniha.Error_imgColumn];
                    
                    if (( value == null || value.IsNull)) {
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.Error_imgColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        // The unwrapped string is stored without further change; any validation
                        // comes from the DataColumn at the write.
                        string newValue = value.BaseValue;
                        
                        if (((dataValue.GetType() != typeof(string)) 
                            || (!(newValue == ((string)(dataValue)))))) {
                            this[this.tablePodpisovaKniha.Error_imgColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column using the shared GString pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString Over_img {
                get {
                    return ((global::Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.Over_imgColumn], ((ushort)(this.tablePodpisovaKniha.Over_imgColumn.MaxLength)),true)));
                }
                set {
                    object dataValue = this[this.tablePodpisovaKniha.Over_imgColumn];
                    
                    if (( value == null || value.IsNull)) {
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.Over_imgColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        
                        // Example: the cell holds "a.png" and the new value is "a.png", so nothing
                        // is written and no column events fire.
                        if (((dataValue.GetType() != typeof(string)) 
                            || (!(newValue == ((string)(dataValue)))))) {
                            this[this.tablePodpisovaKniha.Over_imgColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column, read through GDateTime.Parse on the raw cell with no further
            /// arguments.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_pod {
                get {
                    // As with the other wrappers, the getter only reads and leaves the row state
                    // untouched.
                    return ((global::Telvovio.General.GDateTime)(Telvovio.General.GDateTime.Parse(this[this.tablePodpisovaKniha.dat_podColumn])));
                }
                set {
                    object dataValue = this[this.tablePodpisovaKniha.dat_podColumn];
                    if ((( value == null) 
                                || value.IsNull)) {
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.dat_podColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        // BaseValue yields a System.DateTime, which is boxed when stored, so a
                        // later assignment passes the type test.
                        System.DateTime newValue = value.BaseValue;
                        
                        // DateTime equality compares Ticks only and ignores Kind. Replacing a
                        // stored Local value with a Utc value of the same ticks is therefore not
                        // written, and the cell keeps its original Kind. Values that differ by one
                        // tick are written.
                        if (((dataValue.GetType() != typeof(System.DateTime)) 
                            || (!(newValue == ((System.DateTime)(dataValue)))))) {
                            this[this.tablePodpisovaKniha.dat_podColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column using the same GDateTime path as dat_pod.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena_wflspid {
                get {
                    return ((global::Telvovio.General.GDateTime)(Telvovio.General.GDateTime.Parse(this[this.tablePodpisovaKniha.dat_zmena_wflspidColumn])));
                }
                set {
                    object dataValue = this[this.tablePodpisovaKniha.dat_zmena_wflspidColumn];
                    // A null or IsNull wrapper clears the cell, and an already empty cell is left
                    // unchanged.
                    if ((( value == null) 
                                || value.IsNull)) {
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.dat_zmena_wflspidColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        
                        // The type test protects the unboxing: an empty cell holds DBNull.Value,
                        // which cannot be cast to DateTime, so that case goes straight to the
                        // write.
                        if (((dataValue.GetType() != typeof(System.DateTime)) 
                            || (!(newValue == ((System.DateTime)(dataValue)))))) {
                            this[this.tablePodpisovaKniha.dat_zmena_wflspidColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column carrying GLength(12, 0), like zmenu_prov and ixs_lpc; the getter still
            /// takes its limit from the column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_su_akt {
                get {
                    // An unlimited column reaches Parse as 65535, a 12-character column as 12.
                    return ((global::Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.ixs_su_aktColumn], ((ushort)(this.tablePodpisovaKniha.ixs_su_aktColumn.MaxLength)),true)));
                }
                set {
                    object dataValue = this[this.tablePodpisovaKniha.ixs_su_aktColumn];
                    
                    if (( value == null || value.IsNull)) {
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.ixs_su_aktColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        
                        // Example: the cell holds "S1" and the new value is "s1"; the ordinal
                        // comparison differs, so the write happens.
                        if (((dataValue.GetType() != typeof(string)) 
                            || (!(newValue == ((string)(dataValue)))))) {
                            this[this.tablePodpisovaKniha.ixs_su_aktColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column carrying GLength(254, 0), the largest length attribute in this row
            /// class; the read limit again comes from the column's MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString nazev_su_akt {
                get {
                    // A column limit of 254 passes through the ushort cast unchanged and reaches
                    // Parse as 254.
                    return ((global::Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.nazev_su_aktColumn], ((ushort)(this.tablePodpisovaKniha.nazev_su_aktColumn.MaxLength)),true)));
                }
                set {
                    object dataValue = this[this.tablePodpisovaKniha.nazev_su_aktColumn];
                    
                    if (( value == null || value.IsNull)) {
                        if ((dataValue != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.nazev_su_aktColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        // Only the unwrapped string is compared and stored; the wrapper is not
                        // kept.
                        string newValue = value.BaseValue;
                        
                        // As in every setter here, the type test guards the cast, and equal values
                        // are never written, so assigning back a value just read leaves the row
                        // state untouched.
                        if (((dataValue.GetType() != typeof(string)) 
                            || (!(newValue == ((string)(dataValue)))))) {
                            this[this.tablePodpisovaKniha.nazev_su_aktColumn] = newValue;
                        }
                    }
                }
            }
        }
    }
}
#pragma warning restore 1591
