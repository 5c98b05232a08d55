#pragma warning disable 1591

namespace Telvovio.Eko.Interface {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GUcthrozDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            

            /// <summary>
            /// Text accessor for the ueh column. The GLength attribute carries 4 and 0, but neither
            /// accessor reads it: the getter takes its limit from the column's MaxLength.
            /// DebuggerNonUserCode makes the debugger step over this code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(4, 0)]
            public Telvovio.General.GString ueh {
                get {
                    // Parse receives the stored object as is, DBNull included, along with the
                    // column's MaxLength cast to ushort and the flag true. In an unchecked context
                    // the cast keeps the low 16 bits, so a MaxLength of -1 arrives as 65535.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uehColumn], (ushort)this.tableSeznam.uehColumn.MaxLength, true);                }
                // The setter compares before it writes, so assigning the value already held does
                // not go through the indexer at all.
                set {
                    {
                        // The current stored object is read once here, and both branches below use
                        // it.
                        object v = this[this.tableSeznam.uehColumn];
                        // The null test must come first: || short-circuits, so the cast and IsNull
                        // are never reached for a null reference. A null reference and a wrapper
                        // that reports IsNull are handled the same way.
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            // Clearing a column that is already DBNull is skipped, so repeated
                            // null assignments cause no writes.
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.uehColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            // BaseValue unwraps the GString to the plain string that the column
                            // holds.
                            string cv = value.BaseValue;
                            // The type test guards the cast. When v is DBNull, v.GetType() is
                            // DBNull, the first operand is true and (string)v, which would throw
                            // InvalidCastException, is never evaluated. String != is ordinal and
                            // case-sensitive, so a stored "AB" and a new "ab" or "AB " count as
                            // different.
                            if (v.GetType() != typeof(string) || cv != (string)v) {
                                // Reached only for a real change, for example stored DBNull and
                                // new "X1", or stored "X1" and new "X2".
                                this[this.tableSeznam.uehColumn] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Works like ueh, over the uei column, and is also marked with 4 and 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(4, 0)]
            public Telvovio.General.GString uei {
                get {
                    // Nothing is cached in the property, so a value written through the indexer
                    // elsewhere shows up at the next read.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ueiColumn], (ushort)this.tableSeznam.ueiColumn.MaxLength, true);                }
                set {
                    {
                        object v = this[this.tableSeznam.ueiColumn];
                        // Passing null is how a caller empties uei, and the stored result is
                        // DBNull, not an empty string.
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.ueiColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string cv = value.BaseValue;
                            // Trace: stored "AB", new "AB". The type test is false, the strings
                            // are equal, and no write happens.
                            if (v.GetType() != typeof(string) || cv != (string)v) {
                                this[this.tableSeznam.ueiColumn] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Text accessor for uej, marked with 12 and 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString uej {
                get {
                    // The limit handed to Parse comes from the column object at each read, so a
                    // MaxLength changed on the column takes effect at the next read.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uejColumn], (ushort)this.tableSeznam.uejColumn.MaxLength, true);                }
                set {
                    {
                        object v = this[this.tableSeznam.uejColumn];
                        // A value that is not null but reports IsNull still clears the column,
                        // because both cases take this branch.
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.uejColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string cv = value.BaseValue;
                            // A stored value whose type is not string is replaced by cv even if
                            // its text would match, because the type test alone makes the
                            // condition true.
                            if (v.GetType() != typeof(string) || cv != (string)v) {
                                this[this.tableSeznam.uejColumn] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Text accessor for te0, marked with 16 and 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(16, 0)]
            public Telvovio.General.GString te0 {
                get {
                    // Worked cast: a MaxLength of 16 reaches Parse as 16. A MaxLength of 70000
                    // would wrap to 4464 (70000 minus 65536) in an unchecked context.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.te0Column], (ushort)this.tableSeznam.te0Column.MaxLength, true);                }
                set {
                    {
                        object v = this[this.tableSeznam.te0Column];
                        // Cast to GDbType so that IsNull can be checked. The null test on the left
                        // has already excluded a null reference.
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.te0Column] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string cv = value.BaseValue;
                            // Trace: stored DBNull, new "Q". The first operand is true, so "Q" is
                            // written without the string cast being tried.
                            if (v.GetType() != typeof(string) || cv != (string)v) {
                                this[this.tableSeznam.te0Column] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Text accessor for te1, with the same 16 and 0 marking as te0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(16, 0)]
            public Telvovio.General.GString te1 {
                get {
                    // Each read goes through Parse, so two reads return separately parsed results
                    // of the same stored object.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.te1Column], (ushort)this.tableSeznam.te1Column.MaxLength, true);                }
                set {
                    {
                        object v = this[this.tableSeznam.te1Column];
                        // The null branch never writes a string. Only DBNull is ever stored for an
                        // empty value here.
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.te1Column] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string cv = value.BaseValue;
                            // Trailing spaces count: a stored "AB" and a new "AB  " differ, so the
                            // padded text is written as given.
                            if (v.GetType() != typeof(string) || cv != (string)v) {
                                this[this.tableSeznam.te1Column] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Text accessor for te2, marked with 16 and 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(16, 0)]
            public Telvovio.General.GString te2 {
                get {
                    // The third argument is the literal true, the same as in every string getter
                    // in this class.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.te2Column], (ushort)this.tableSeznam.te2Column.MaxLength, true);                }
                set {
                    {
                        object v = this[this.tableSeznam.te2Column];
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.te2Column] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string cv = value.BaseValue;
                            // Trace: stored "x", new "x". No write, so the row is left as it was.
                            if (v.GetType() != typeof(string) || cv != (string)v) {
                                this[this.tableSeznam.te2Column] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Text accessor for te3, marked with 6 and 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(6, 0)]
            public Telvovio.General.GString te3 {
                get {
                    // Parse is given the column's MaxLength, not the 6 from the attribute. If the
                    // two disagree, the column's value is what Parse receives.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.te3Column], (ushort)this.tableSeznam.te3Column.MaxLength, true);                }
                set {
                    {
                        object v = this[this.tableSeznam.te3Column];
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.te3Column] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string cv = value.BaseValue;
                            // Changing only the case, from "abc" to "ABC", still counts as a
                            // change under the ordinal comparison and is written.
                            if (v.GetType() != typeof(string) || cv != (string)v) {
                                this[this.tableSeznam.te3Column] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Text accessor for te4, marked with 12 and 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString te4 {
                get {
                    // The getter does no null check of its own. A DBNull in the column goes
                    // straight to Parse.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.te4Column], (ushort)this.tableSeznam.te4Column.MaxLength, true);                }
                set {
                    {
                        object v = this[this.tableSeznam.te4Column];
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.te4Column] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string cv = value.BaseValue;
                            // cv is stored exactly as BaseValue returned it. This setter does not
                            // trim or shorten it.
                            if (v.GetType() != typeof(string) || cv != (string)v) {
                                this[this.tableSeznam.te4Column] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Text accessor for uek. Unlike the properties above, it has no GLength attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uek {
                get {
                    // Even without the attribute, the getter still passes whatever MaxLength the
                    // column has. A MaxLength of -1 would arrive as 65535.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uekColumn], (ushort)this.tableSeznam.uekColumn.MaxLength, true);                }
                set {
                    {
                        object v = this[this.tableSeznam.uekColumn];
                        // Setting uek to null on a column that already holds DBNull does nothing.
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.uekColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string cv = value.BaseValue;
                            // The same guard order applies here: a type mismatch short-circuits
                            // before the unboxing cast.
                            if (v.GetType() != typeof(string) || cv != (string)v) {
                                this[this.tableSeznam.uekColumn] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Text accessor for uel, also without a GLength attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uel {
                get {
                    // The read uses the uelColumn object from tableSeznam, not a column name, so
                    // no name lookup happens at each read.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uelColumn], (ushort)this.tableSeznam.uelColumn.MaxLength, true);                }
                set {
                    {
                        object v = this[this.tableSeznam.uelColumn];
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.uelColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string cv = value.BaseValue;
                            // Trace: stored "1", new "01". The ordinal comparison sees different
                            // strings, so "01" is written.
                            if (v.GetType() != typeof(string) || cv != (string)v) {
                                this[this.tableSeznam.uelColumn] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Text accessor for uem, without a GLength attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uem {
                get {
                    // Like the other string getters, it is built from the stored object, the
                    // column length and the flag true.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uemColumn], (ushort)this.tableSeznam.uemColumn.MaxLength, true);                }
                set {
                    {
                        object v = this[this.tableSeznam.uemColumn];
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.uemColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string cv = value.BaseValue;
                            // Equal text leaves the column untouched. Any other text replaces it.
                            if (v.GetType() != typeof(string) || cv != (string)v) {
                                this[this.tableSeznam.uemColumn] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Text accessor for uen, without a GLength attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uen {
                get {
                    // Parse gets the column limit as ushort, so any limit is narrowed to 0 to
                    // 65535 before Parse sees it.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uenColumn], (ushort)this.tableSeznam.uenColumn.MaxLength, true);                }
                set {
                    {
                        object v = this[this.tableSeznam.uenColumn];
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.uenColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string cv = value.BaseValue;
                            // A stored DBNull always fails the type test, so the first non-null
                            // value assigned after a clear is always written.
                            if (v.GetType() != typeof(string) || cv != (string)v) {
                                this[this.tableSeznam.uenColumn] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Text accessor for te5, without a GLength attribute. It continues the te group begun
            /// by te0 to te4.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te5 {
                get {
                    // The getter pattern is the same as for te0, and no length is fixed at compile
                    // time.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.te5Column], (ushort)this.tableSeznam.te5Column.MaxLength, true);                }
                set {
                    {
                        object v = this[this.tableSeznam.te5Column];
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.te5Column] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string cv = value.BaseValue;
                            // An empty string is not null, so it takes this branch and is stored
                            // as "" if the current value differs.
                            if (v.GetType() != typeof(string) || cv != (string)v) {
                                this[this.tableSeznam.te5Column] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Text accessor for te6, without a GLength attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te6 {
                get {
                    // The column object is fetched from tableSeznam at each access, so this row
                    // must belong to a table whose te6Column is set.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.te6Column], (ushort)this.tableSeznam.te6Column.MaxLength, true);                }
                set {
                    {
                        object v = this[this.tableSeznam.te6Column];
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.te6Column] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string cv = value.BaseValue;
                            // Trace: stored "", new "". No write. Stored DBNull, new "": the empty
                            // string is written.
                            if (v.GetType() != typeof(string) || cv != (string)v) {
                                this[this.tableSeznam.te6Column] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Text accessor for te7, without a GLength attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te7 {
                get {
                    // Reads go through the stored object only. Nothing from the attribute list
                    // affects the length passed.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.te7Column], (ushort)this.tableSeznam.te7Column.MaxLength, true);                }
                set {
                    {
                        object v = this[this.tableSeznam.te7Column];
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.te7Column] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string cv = value.BaseValue;
                            // Only the string stored in the column and cv are compared. The
                            // wrapper object itself is never stored.
                            if (v.GetType() != typeof(string) || cv != (string)v) {
                                this[this.tableSeznam.te7Column] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Text accessor for te8, without a GLength attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te8 {
                get {
                    // The result comes from Parse on each read. The property does not remember
                    // earlier results.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.te8Column], (ushort)this.tableSeznam.te8Column.MaxLength, true);                }
                set {
                    {
                        object v = this[this.tableSeznam.te8Column];
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.te8Column] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string cv = value.BaseValue;
                            // A boxed non-string value in the column is overwritten by cv, because
                            // the type test fires first.
                            if (v.GetType() != typeof(string) || cv != (string)v) {
                                this[this.tableSeznam.te8Column] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Text accessor for te9, the last te column in this file, without a GLength attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te9 {
                get {
                    // Uses the same column-driven length as te5 to te8.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.te9Column], (ushort)this.tableSeznam.te9Column.MaxLength, true);                }
                set {
                    {
                        object v = this[this.tableSeznam.te9Column];
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.te9Column] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string cv = value.BaseValue;
                            // Trace: stored "A", new "B". Both operands are evaluated, the second
                            // is true, and "B" is written.
                            if (v.GetType() != typeof(string) || cv != (string)v) {
                                this[this.tableSeznam.te9Column] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Text accessor for lic, marked with 4 and 0 like ueh and uei.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(4, 0)]
            public Telvovio.General.GString lic {
                get {
                    // For a four-character column, a MaxLength of 4 reaches Parse unchanged, since
                    // it fits in ushort.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.licColumn], (ushort)this.tableSeznam.licColumn.MaxLength, true);                }
                set {
                    {
                        object v = this[this.tableSeznam.licColumn];
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.licColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string cv = value.BaseValue;
                            // The write happens only on a difference, so re-saving the same lic
                            // value leaves the row untouched.
                            if (v.GetType() != typeof(string) || cv != (string)v) {
                                this[this.tableSeznam.licColumn] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Text accessor for uroven_kon, marked with 1 and 0, the shortest length in this file.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(1, 0)]
            public Telvovio.General.GString uroven_kon {
                get {
                    // With a MaxLength of 1, Parse is given 1 as its limit.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uroven_konColumn], (ushort)this.tableSeznam.uroven_konColumn.MaxLength, true);                }
                set {
                    {
                        object v = this[this.tableSeznam.uroven_konColumn];
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.uroven_konColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string cv = value.BaseValue;
                            // Trace: stored "A", new "A". No write. New "B": written.
                            if (v.GetType() != typeof(string) || cv != (string)v) {
                                this[this.tableSeznam.uroven_konColumn] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Integer accessor for aktivita_uct_o, typed as GInt16. Unlike the string properties,
            /// its Parse takes no length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita_uct_o {
                get {
                    // Only the stored object is passed. GInt16.Parse has no MaxLength or flag
                    // argument here.
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivita_uct_oColumn]);                }
                set {
                    {
                        // The integer setters read the current value first, like the string ones,
                        // so equal values are not rewritten.
                        object v = this[this.tableSeznam.aktivita_uct_oColumn];
                        // A null or IsNull GInt16 clears the column to DBNull instead of storing a
                        // zero.
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.aktivita_uct_oColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            // BaseValue gives a short, so the column receives a boxed Int16.
                            short cv = value.BaseValue;
                            // Unboxing with (short)v needs the boxed type to be exactly short. If
                            // the column holds a boxed int 3, the type test is true first and the
                            // cast is skipped.
                            if (v.GetType() != typeof(short) || cv != (short)v) {
                                // In that boxed int case, the short 3 is written, so afterwards
                                // the column holds a boxed short.
                                this[this.tableSeznam.aktivita_uct_oColumn] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Integer accessor for aktivita_uct_n, the partner of aktivita_uct_o, with the same
            /// pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita_uct_n {
                get {
                    // The GInt16 read has no length argument, matching the other short getters.
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivita_uct_nColumn]);                }
                set {
                    {
                        object v = this[this.tableSeznam.aktivita_uct_nColumn];
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.aktivita_uct_nColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            short cv = value.BaseValue;
                            // Trace: stored short 1, new 1. No write. New 0: written, since 0
                            // differs from 1.
                            if (v.GetType() != typeof(short) || cv != (short)v) {
                                this[this.tableSeznam.aktivita_uct_nColumn] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Integer accessor for aktivita_roz_o, typed as GInt16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita_roz_o {
                get {
                    // Parses the stored object, DBNull included, into GInt16.
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivita_roz_oColumn]);                }
                set {
                    {
                        object v = this[this.tableSeznam.aktivita_roz_oColumn];
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.aktivita_roz_oColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            short cv = value.BaseValue;
                            // The short comparison is numeric, so stored -1 and new -1 are equal
                            // and no write follows.
                            if (v.GetType() != typeof(short) || cv != (short)v) {
                                this[this.tableSeznam.aktivita_roz_oColumn] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Integer accessor for aktivita_roz_n, the partner of aktivita_roz_o.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita_roz_n {
                get {
                    // Read the same way as aktivita_roz_o, only through the other column.
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivita_roz_nColumn]);                }
                set {
                    {
                        object v = this[this.tableSeznam.aktivita_roz_nColumn];
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.aktivita_roz_nColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            short cv = value.BaseValue;
                            // When the column holds DBNull, any non-null short is written,
                            // including 0.
                            if (v.GetType() != typeof(short) || cv != (short)v) {
                                this[this.tableSeznam.aktivita_roz_nColumn] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Text accessor for zkratka_o, marked with 16 and 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(16, 0)]
            public Telvovio.General.GString zkratka_o {
                get {
                    // The length passed is zkratka_oColumn's own MaxLength, independent of
                    // zkratka_n.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zkratka_oColumn], (ushort)this.tableSeznam.zkratka_oColumn.MaxLength, true);                }
                set {
                    {
                        object v = this[this.tableSeznam.zkratka_oColumn];
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.zkratka_oColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string cv = value.BaseValue;
                            // Setting zkratka_o never touches zkratka_n. Each property writes only
                            // its own column.
                            if (v.GetType() != typeof(string) || cv != (string)v) {
                                this[this.tableSeznam.zkratka_oColumn] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Text accessor for zkratka_n, marked with 16 and 0 like zkratka_o.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(16, 0)]
            public Telvovio.General.GString zkratka_n {
                get {
                    // Reads only zkratka_nColumn. The two zkratka properties share no state apart
                    // from the row.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zkratka_nColumn], (ushort)this.tableSeznam.zkratka_nColumn.MaxLength, true);                }
                set {
                    {
                        object v = this[this.tableSeznam.zkratka_nColumn];
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.zkratka_nColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string cv = value.BaseValue;
                            // The comparison is against this column's current value, not against
                            // zkratka_o.
                            if (v.GetType() != typeof(string) || cv != (string)v) {
                                this[this.tableSeznam.zkratka_nColumn] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Text accessor for nazev_o, marked with 50 and 0, the longest marking in this file.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString nazev_o {
                get {
                    // A MaxLength of 50 passes through the ushort cast unchanged.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazev_oColumn], (ushort)this.tableSeznam.nazev_oColumn.MaxLength, true);                }
                set {
                    {
                        object v = this[this.tableSeznam.nazev_oColumn];
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.nazev_oColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string cv = value.BaseValue;
                            // Trace: stored "Name", new "name". The comparison is case-sensitive,
                            // so "name" is written.
                            if (v.GetType() != typeof(string) || cv != (string)v) {
                                this[this.tableSeznam.nazev_oColumn] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Text accessor for nazev_n, marked with 50 and 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString nazev_n {
                get {
                    // Reads nazev_nColumn with its own MaxLength.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazev_nColumn], (ushort)this.tableSeznam.nazev_nColumn.MaxLength, true);                }
                set {
                    {
                        object v = this[this.tableSeznam.nazev_nColumn];
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.nazev_nColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string cv = value.BaseValue;
                            // Equal text is left alone, so reassigning nazev_n after a read costs
                            // no write.
                            if (v.GetType() != typeof(string) || cv != (string)v) {
                                this[this.tableSeznam.nazev_nColumn] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Text accessor for kod_o, marked with 30 and 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(30, 0)]
            public Telvovio.General.GString kod_o {
                get {
                    // A MaxLength of 30 reaches Parse as 30.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.kod_oColumn], (ushort)this.tableSeznam.kod_oColumn.MaxLength, true);                }
                set {
                    {
                        object v = this[this.tableSeznam.kod_oColumn];
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.kod_oColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string cv = value.BaseValue;
                            // The setter has no length check. Text longer than 30 is passed to the
                            // indexer as given.
                            if (v.GetType() != typeof(string) || cv != (string)v) {
                                this[this.tableSeznam.kod_oColumn] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Text accessor for kod_n, marked with 30 and 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(30, 0)]
            public Telvovio.General.GString kod_n {
                get {
                    // Reads kod_nColumn, independent of kod_o.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.kod_nColumn], (ushort)this.tableSeznam.kod_nColumn.MaxLength, true);                }
                set {
                    {
                        object v = this[this.tableSeznam.kod_nColumn];
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.kod_nColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string cv = value.BaseValue;
                            // Trace: stored DBNull, new "K". The type test is true, so "K" is
                            // written.
                            if (v.GetType() != typeof(string) || cv != (string)v) {
                                this[this.tableSeznam.kod_nColumn] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Date accessor for dat_od_o, typed as GDate. Its Parse takes only the stored object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_od_o {
                get {
                    // GDate.Parse receives the raw object, DBNull included, with no length or
                    // flag.
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_od_oColumn]);                }
                set {
                    {
                        object v = this[this.tableSeznam.dat_od_oColumn];
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.dat_od_oColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            // BaseValue is a System.DateTime and is stored as is. This setter does
                            // not remove the time of day.
                            System.DateTime cv = value.BaseValue;
                            // DateTime != compares ticks only, ignoring Kind. A stored value and a
                            // new one with the same ticks but different Kind count as equal and
                            // are not rewritten.
                            if (v.GetType() != typeof(System.DateTime) || cv != (System.DateTime)v) {
                                this[this.tableSeznam.dat_od_oColumn] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Date accessor for dat_od_n, typed as GDate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_od_n {
                get {
                    // The same read as dat_od_o, through dat_od_nColumn.
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_od_nColumn]);                }
                set {
                    {
                        object v = this[this.tableSeznam.dat_od_nColumn];
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.dat_od_nColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            System.DateTime cv = value.BaseValue;
                            // The type test also protects the unboxing cast (System.DateTime)v
                            // when the column holds DBNull.
                            if (v.GetType() != typeof(System.DateTime) || cv != (System.DateTime)v) {
                                this[this.tableSeznam.dat_od_nColumn] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Date accessor for dat_do_o, typed as GDate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_do_o {
                get {
                    // Parses the stored object of dat_do_oColumn into GDate.
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_do_oColumn]);                }
                set {
                    {
                        object v = this[this.tableSeznam.dat_do_oColumn];
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.dat_do_oColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            System.DateTime cv = value.BaseValue;
                            // Trace: stored DBNull, new date. The first operand is true and the
                            // date is written.
                            if (v.GetType() != typeof(System.DateTime) || cv != (System.DateTime)v) {
                                this[this.tableSeznam.dat_do_oColumn] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Date accessor for dat_do_n, typed as GDate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_do_n {
                get {
                    // Read through dat_do_nColumn with GDate.Parse.
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_do_nColumn]);                }
                set {
                    {
                        object v = this[this.tableSeznam.dat_do_nColumn];
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.dat_do_nColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            System.DateTime cv = value.BaseValue;
                            // A one-tick difference counts as a change and is written.
                            if (v.GetType() != typeof(System.DateTime) || cv != (System.DateTime)v) {
                                this[this.tableSeznam.dat_do_nColumn] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Date-and-time accessor for dat_zmena_o, typed as GDateTime instead of GDate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena_o {
                get {
                    // GDateTime.Parse, not GDate.Parse, turns the stored object into the result.
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmena_oColumn]);                }
                set {
                    {
                        object v = this[this.tableSeznam.dat_zmena_oColumn];
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.dat_zmena_oColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            // Like the GDate setters, it stores BaseValue as a System.DateTime.
                            System.DateTime cv = value.BaseValue;
                            // Equality is by ticks. Differing Kind alone does not cause a write.
                            if (v.GetType() != typeof(System.DateTime) || cv != (System.DateTime)v) {
                                this[this.tableSeznam.dat_zmena_oColumn] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Date-and-time accessor for dat_zmena_n, typed as GDateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena_n {
                get {
                    // Read through dat_zmena_nColumn with GDateTime.Parse.
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmena_nColumn]);                }
                set {
                    {
                        object v = this[this.tableSeznam.dat_zmena_nColumn];
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.dat_zmena_nColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            System.DateTime cv = value.BaseValue;
                            // Trace: stored value and new value with equal ticks. No write. Any
                            // tick difference: written.
                            if (v.GetType() != typeof(System.DateTime) || cv != (System.DateTime)v) {
                                this[this.tableSeznam.dat_zmena_nColumn] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Text accessor for zmenu_prov_o, marked with 12 and 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString zmenu_prov_o {
                get {
                    // A MaxLength of 12 reaches Parse unchanged through the ushort cast.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_prov_oColumn], (ushort)this.tableSeznam.zmenu_prov_oColumn.MaxLength, true);                }
                set {
                    {
                        object v = this[this.tableSeznam.zmenu_prov_oColumn];
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.zmenu_prov_oColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string cv = value.BaseValue;
                            // Equal text leaves the column as it is. Different text, or a stored
                            // DBNull, leads to a write.
                            if (v.GetType() != typeof(string) || cv != (string)v) {
                                this[this.tableSeznam.zmenu_prov_oColumn] = cv;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Text accessor for zmenu_prov_n, the last property in the class, marked with 12 and
            /// 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString zmenu_prov_n {
                get {
                    // Reads zmenu_prov_nColumn with its own MaxLength and the flag true.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_prov_nColumn], (ushort)this.tableSeznam.zmenu_prov_nColumn.MaxLength, true);                }
                set {
                    {
                        object v = this[this.tableSeznam.zmenu_prov_nColumn];
                        if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                            if (v != global::System.DBNull.Value) {
                                this[this.tableSeznam.zmenu_prov_nColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string cv = value.BaseValue;
                            // Trace: stored "u1", new "u2". The type test is false, the strings
                            // differ, and "u2" is written.
                            if (v.GetType() != typeof(string) || cv != (string)v) {
                                this[this.tableSeznam.zmenu_prov_nColumn] = cv;
                            }
                        }
                    }
                }
            }
        }
    }
}
#pragma warning restore 1591
