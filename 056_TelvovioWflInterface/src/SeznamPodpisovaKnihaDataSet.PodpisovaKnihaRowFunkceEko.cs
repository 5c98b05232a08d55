/*
 * Exposes the cells of one PodpisovaKniha data row as typed wrapper values: text as GString,
 * 16-bit and 32-bit integers as GInt16 and GInt32, and one date as GDateTime. Each getter reads
 * the raw cell through the DataRow indexer, using a column object from the tablePodpisovaKniha
 * field, and passes it to the wrapper's static Parse; the string getters also pass the column's
 * MaxLength and a true flag. Each setter follows one pattern. A null reference or a wrapper whose
 * IsNull is true becomes DBNull.Value. Any other value is unwrapped through BaseValue and written
 * only when the cell's current content differs in type or value. The properties share no state
 * beyond the row's own cells, so they can be read and set in any order.
 */
namespace Telvovio.Wfl.Interface {
    
    
    public partial class SeznamPodpisovaKnihaDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        
        public partial class PodpisovaKnihaRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Every property in this row class carries DebuggerNonUserCode, so a debugger steps
            /// over these accessors and stops in the caller instead. This one also carries a length
            /// attribute with arguments 12 and 0, the same pair used on ixs_typ, ixp_prim, ixs_dpo
            /// and ixb_elp.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_fun
            {
                // The DataRow indexer returns DBNull.Value, not null, for an empty cell, so Parse
                // always receives an object, possibly DBNull.
                get {
                    // MaxLength is an int and is cast to ushort here. For a column left at
                    // DataColumn's default of -1, an unchecked cast would pass 65535. The final
                    // true is passed unchanged to Parse, which decides what it means.
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.ixs_funColumn], ((ushort)(this.tablePodpisovaKniha.ixs_funColumn.MaxLength)), true)));
                }
                // The setter compares against the current content, so assigning a value the cell
                // already holds does not call the indexer setter. That setter raises the DataRow
                // ColumnChanging and ColumnChanged events.
                set {
                    // The cell is read once, and that one read serves both the null branch and the
                    // equality test below.
                    object obj = this[this.tablePodpisovaKniha.ixs_funColumn];
                    // A null reference and a wrapper reporting IsNull both mean "store DBNull".
                    // The || short-circuits, so the cast and the IsNull call run only when the
                    // first comparison is false.
                    if ((((value == ((Telvovio.General.GString)(null))) 
                                || ((Telvovio.General.GString)value).IsNull))) {
                        // Clearing a cell that already holds DBNull does nothing, so repeated
                        // clears raise no column events.
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.ixs_funColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The explicit cast to string throws InvalidCastException if BaseValue
                        // holds something other than a string or null.
                        string value_temp = ((string)(((Telvovio.General.GString)(value)).BaseValue));
                        // A write happens when the cell holds a non-string, DBNull included, or
                        // holds a different string. The short-circuit ensures (string)obj runs
                        // only after the type test has shown obj is a string. For example, a cell
                        // holding "A" given "A" is skipped, while a DBNull cell given "A" fails
                        // the type test and is written.
                        if (((obj.GetType() != typeof(string)) 
                                    || (!(value_temp.Equals((string)(obj)))))) {
                            // String.Equals is ordinal and case-sensitive, so "a" replacing "A"
                            // counts as a change and is written.
                            this[this.tablePodpisovaKniha.ixs_funColumn] = value_temp;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The length attribute's first argument is 254 here, as on nazev_typ and
            /// zpus_vyriz_txt. The getter still hands Parse the column's own MaxLength, not this
            /// attribute's figure, so nothing in this code ties the two numbers together.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString nazev_fun_akt
            {
                get {
                    // The getter reads the cell fresh on every call, so a wrapper obtained earlier
                    // does not follow later changes to the cell.
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.nazev_fun_aktColumn], ((ushort)(this.tablePodpisovaKniha.nazev_fun_aktColumn.MaxLength)), true)));
                }
                set {
                    // The current content is fetched before any decision so that a repeated
                    // assignment of the same text writes only the first time.
                    object obj = this[this.tablePodpisovaKniha.nazev_fun_aktColumn];
                    if ((((value == ((Telvovio.General.GString)(null))) 
                                || ((Telvovio.General.GString)value).IsNull))) {
                        // Once the cell is DBNull, a further null assignment falls through without
                        // touching the row.
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.nazev_fun_aktColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_temp = ((string)(((Telvovio.General.GString)(value)).BaseValue));
                        // If the cell currently holds a value of another type, such as a boxed
                        // number, the type test alone triggers the write and the string replaces
                        // it.
                        if (((obj.GetType() != typeof(string)) 
                                    || (!(value_temp.Equals((string)(obj)))))) {
                            this[this.tablePodpisovaKniha.nazev_fun_aktColumn] = value_temp;
                        }
                    }
                }
            }

            /// <summary>
            /// A 12-length string like ixs_fun, backed by its own column. Any change to the shared
            /// getter and setter pattern must be repeated in each accessor, because none of them
            /// call a common helper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_typ
            {
                get {
                    // Only the column object differs from the ixs_fun getter. The MaxLength cast
                    // and the true flag are identical.
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.ixs_typColumn], ((ushort)(this.tablePodpisovaKniha.ixs_typColumn.MaxLength)), true)));
                }
                set {
                    object obj = this[this.tablePodpisovaKniha.ixs_typColumn];
                    // A wrapper whose IsNull is true clears the cell exactly as a null reference
                    // does, so an IsNull wrapper can never be stored as a value.
                    if ((((value == ((Telvovio.General.GString)(null))) 
                                || ((Telvovio.General.GString)value).IsNull))) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.ixs_typColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_temp = ((string)(((Telvovio.General.GString)(value)).BaseValue));
                        // For a DBNull cell, obj.GetType() returns typeof(DBNull), so the first
                        // test decides the write and obj is never cast to string.
                        if (((obj.GetType() != typeof(string)) 
                                    || (!(value_temp.Equals((string)(obj)))))) {
                            this[this.tablePodpisovaKniha.ixs_typColumn] = value_temp;
                        }
                    }
                }
            }

            /// <summary>
            /// A 12-length string column following the same read-unwrap-compare-write sequence as
            /// the properties above it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixp_prim
            {
                get {
                    // Parse receives the boxed cell object as it is, without an unboxing step,
                    // because the cell is passed through unchanged.
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.ixp_primColumn], ((ushort)(this.tablePodpisovaKniha.ixp_primColumn.MaxLength)), true)));
                }
                set {
                    object obj = this[this.tablePodpisovaKniha.ixp_primColumn];
                    // The null test runs before any unwrapping, so BaseValue is read only from
                    // wrappers that are not null.
                    if ((((value == ((Telvovio.General.GString)(null))) 
                                || ((Telvovio.General.GString)value).IsNull))) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.ixp_primColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The unwrapped string is a plain CLR string, which is what the row cell
                        // stores and what the comparison below expects.
                        string value_temp = ((string)(((Telvovio.General.GString)(value)).BaseValue));
                        if (((obj.GetType() != typeof(string)) 
                                    || (!(value_temp.Equals((string)(obj)))))) {
                            // The write replaces whatever the cell held, including a value of
                            // another type, with the new string.
                            this[this.tablePodpisovaKniha.ixp_primColumn] = value_temp;
                        }
                    }
                }
            }

            /// <summary>
            /// A 254-length string. Its accessors differ from nazev_fun_akt only in the column they
            /// address.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString nazev_typ
            {
                get {
                    // The same MaxLength-and-flag call as every other string getter in this class.
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.nazev_typColumn], ((ushort)(this.tablePodpisovaKniha.nazev_typColumn.MaxLength)), true)));
                }
                set {
                    object obj = this[this.tablePodpisovaKniha.nazev_typColumn];
                    if ((((value == ((Telvovio.General.GString)(null))) 
                                || ((Telvovio.General.GString)value).IsNull))) {
                        if ((obj != global::System.DBNull.Value)) {
                            // A cell that already holds DBNull is left alone, so clearing twice is
                            // a no-op the second time.
                            this[this.tablePodpisovaKniha.nazev_typColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_temp = ((string)(((Telvovio.General.GString)(value)).BaseValue));
                        // For example, a cell holding "X" set to "X" skips the write, and the same
                        // cell set to "Y" passes the equality test's negation and writes "Y".
                        if (((obj.GetType() != typeof(string)) 
                                    || (!(value_temp.Equals((string)(obj)))))) {
                            this[this.tablePodpisovaKniha.nazev_typColumn] = value_temp;
                        }
                    }
                }
            }

            /// <summary>
            /// The third and last 254-length string. It keeps the same DBNull-on-null rule, so an
            /// empty text is stored as DBNull only when passed as null or as an IsNull wrapper, not
            /// as "".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString zpus_vyriz_txt
            {
                get {
                    // An empty cell reaches Parse as DBNull.Value, and the wrapper Parse builds
                    // from it determines what the caller sees.
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.zpus_vyriz_txtColumn], ((ushort)(this.tablePodpisovaKniha.zpus_vyriz_txtColumn.MaxLength)), true)));
                }
                set {
                    object obj = this[this.tablePodpisovaKniha.zpus_vyriz_txtColumn];
                    if ((((value == ((Telvovio.General.GString)(null))) 
                                || ((Telvovio.General.GString)value).IsNull))) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.zpus_vyriz_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue is cast, not converted, so a wrapper holding non-string
                        // content fails here rather than being turned into text.
                        string value_temp = ((string)(((Telvovio.General.GString)(value)).BaseValue));
                        if (((obj.GetType() != typeof(string)) 
                                    || (!(value_temp.Equals((string)(obj)))))) {
                            this[this.tablePodpisovaKniha.zpus_vyriz_txtColumn] = value_temp;
                        }
                    }
                }
            }

            /// <summary>
            /// The first GInt16 column. It has no length attribute, and its getter passes only the
            /// raw cell to GInt16.Parse, with no length or flag.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 sch_pov
            {
                get {
                    // Unlike the string getters, no MaxLength is read here, so the column's length
                    // setting plays no part in integer reads.
                    return ((Telvovio.General.GInt16)(Telvovio.General.GInt16.Parse(this[this.tablePodpisovaKniha.sch_povColumn])));
                }
                set {
                    object obj = this[this.tablePodpisovaKniha.sch_povColumn];
                    // The null check mirrors the string setters: a null reference or a GInt16
                    // whose IsNull is true clears the cell.
                    if ((((value == ((Telvovio.General.GInt16)(null))) 
                                || ((Telvovio.General.GInt16)value).IsNull))) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.sch_povColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The cast from BaseValue must match the boxed type exactly. If BaseValue
                        // held a boxed int, unboxing it as short would throw InvalidCastException.
                        short value_temp = ((short)(((Telvovio.General.GInt16)(value)).BaseValue));
                        // The cell must hold a boxed short for the value comparison to run. If the
                        // column stores another integer type, the type test fails on every set and
                        // each assignment writes. For example, a stored short 3 given 3 is
                        // skipped, and given 4 it is written.
                        if (((obj.GetType() != typeof(short)) 
                                    || (!(value_temp.Equals((short)(obj)))))) {
                            // The short is boxed again on assignment, so after a write the cell
                            // holds a boxed short, and a later equal assignment is skipped.
                            this[this.tablePodpisovaKniha.sch_povColumn] = value_temp;
                        }
                    }
                }
            }
            
            /// <summary>
            /// A string column without a length attribute. Its getter still reads the column's
            /// MaxLength, so the value passed to Parse comes only from the DataColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString soubor_pri
            {
                get {
                    // If this column's MaxLength is -1, the ushort cast yields 65535 in an
                    // unchecked context. If it is positive, the number passes through unchanged.
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.soubor_priColumn], ((ushort)(this.tablePodpisovaKniha.soubor_priColumn.MaxLength)), true)));
                }
                set {
                    object obj = this[this.tablePodpisovaKniha.soubor_priColumn];
                    if ((((value == ((Telvovio.General.GString)(null))) 
                                || ((Telvovio.General.GString)value).IsNull))) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.soubor_priColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // Same unwrapping as the other strings. A GString that is not null but
                        // holds a null BaseValue would reach the Equals call below with a null
                        // receiver.
                        string value_temp = ((string)(((Telvovio.General.GString)(value)).BaseValue));
                        if (((obj.GetType() != typeof(string)) 
                                    || (!(value_temp.Equals((string)(obj)))))) {
                            // Once written, the new string is what the next getter call will read
                            // and pass to Parse.
                            this[this.tablePodpisovaKniha.soubor_priColumn] = value_temp;
                        }
                    }
                }
            }

            /// <summary>
            /// The only date column. Parse receives just the raw cell, as the integer getters do.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_vyriz_plan
            {
                get {
                    // An empty date cell reaches GDateTime.Parse as DBNull.Value, as in every
                    // other getter here.
                    return ((Telvovio.General.GDateTime)(Telvovio.General.GDateTime.Parse(this[this.tablePodpisovaKniha.dat_vyriz_planColumn])));
                }
                set {
                    object obj = this[this.tablePodpisovaKniha.dat_vyriz_planColumn];
                    // Null and IsNull wrappers both clear the cell. There is no separate
                    // minimum-date placeholder in this setter.
                    if ((((value == ((Telvovio.General.GDateTime)(null))) 
                                || ((Telvovio.General.GDateTime)value).IsNull))) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.dat_vyriz_planColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The unboxing cast requires BaseValue to hold a DateTime. A date stored
                        // as a string, for example, would throw here.
                        global::System.DateTime value_temp = ((global::System.DateTime)(((Telvovio.General.GDateTime)(value)).BaseValue));
                        // DateTime.Equals compares ticks and ignores Kind. Assigning the same
                        // instant with equal ticks but a different Kind counts as unchanged, so
                        // the stored value and its Kind stay as they were.
                        if (((obj.GetType() != typeof(global::System.DateTime)) 
                                    || (!(value_temp.Equals((global::System.DateTime)(obj)))))) {
                            // When ticks differ, the new DateTime, Kind included, replaces the
                            // cell content.
                            this[this.tablePodpisovaKniha.dat_vyriz_planColumn] = value_temp;
                        }
                    }
                }
            }

            /// <summary>
            /// A GInt16 column using the same pattern as sch_pov. Zero is an ordinary value and is
            /// stored, not treated as empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita
            {
                get {
                    // The getter does no range check of its own. The cell content is passed
                    // straight to GInt16.Parse.
                    return ((Telvovio.General.GInt16)(Telvovio.General.GInt16.Parse(this[this.tablePodpisovaKniha.aktivitaColumn])));
                }
                set {
                    object obj = this[this.tablePodpisovaKniha.aktivitaColumn];
                    if ((((value == ((Telvovio.General.GInt16)(null))) 
                                || ((Telvovio.General.GInt16)value).IsNull))) {
                        // Only DBNull marks an empty cell. Setting 0 writes the number 0 and
                        // leaves the cell non-empty.
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The short range is -32768 to 32767, and BaseValue already holds a short,
                        // so nothing is narrowed here.
                        short value_temp = ((short)(((Telvovio.General.GInt16)(value)).BaseValue));
                        if (((obj.GetType() != typeof(short)) 
                                    || (!(value_temp.Equals((short)(obj)))))) {
                            // For example, a stored 1 replaced by 0 is written, while 1 replaced
                            // by 1 is skipped by the test above.
                            this[this.tablePodpisovaKniha.aktivitaColumn] = value_temp;
                        }
                    }
                }
            }

            /// <summary>
            /// A string column without a length attribute that follows the unchanged-value skip
            /// shared by all the setters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixb_vyriz_epk
            {
                get {
                    // Each call creates a new wrapper from the current cell, so comparing two
                    // results relies on GString's equality, not on reference identity.
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.ixb_vyriz_epkColumn], ((ushort)(this.tablePodpisovaKniha.ixb_vyriz_epkColumn.MaxLength)), true)));
                }
                set {
                    object obj = this[this.tablePodpisovaKniha.ixb_vyriz_epkColumn];
                    // Passing null is the only way, besides an IsNull wrapper, to return this cell
                    // to DBNull.
                    if ((((value == ((Telvovio.General.GString)(null))) 
                                || ((Telvovio.General.GString)value).IsNull))) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.ixb_vyriz_epkColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_temp = ((string)(((Telvovio.General.GString)(value)).BaseValue));
                        // The type check comes first, so a cell that holds DBNull is overwritten
                        // without any string comparison.
                        if (((obj.GetType() != typeof(string)) 
                                    || (!(value_temp.Equals((string)(obj)))))) {
                            this[this.tablePodpisovaKniha.ixb_vyriz_epkColumn] = value_temp;
                        }
                    }
                }
            }

            /// <summary>
            /// The first of three GInt32 columns, alongside ser_cislo_el_obraz and ser_cislo_elp.
            /// The cell is expected to hold a boxed int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 poc_souv_dok
            {
                get {
                    // GInt32.Parse gets the raw cell only, with no length argument, like the
                    // GInt16 getters.
                    return ((Telvovio.General.GInt32)(Telvovio.General.GInt32.Parse(this[this.tablePodpisovaKniha.poc_souv_dokColumn])));
                }
                set {
                    object obj = this[this.tablePodpisovaKniha.poc_souv_dokColumn];
                    if ((((value == ((Telvovio.General.GInt32)(null))) 
                                || ((Telvovio.General.GInt32)value).IsNull))) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.poc_souv_dokColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The comparison is by value, not by wrapper identity. A new GInt32 around
                        // 0 assigned over a stored int 0 writes nothing.
                        int value_temp = ((int)(((Telvovio.General.GInt32)(value)).BaseValue));
                        // If the cell holds a boxed short or long instead of an int, the type test
                        // fails and each set rewrites the cell with an int.
                        if (((obj.GetType() != typeof(int)) 
                                    || (!(value_temp.Equals((int)(obj)))))) {
                            this[this.tablePodpisovaKniha.poc_souv_dokColumn] = value_temp;
                        }
                    }
                }
            }

            /// <summary>
            /// A string column without a length attribute. It shares the null-to-DBNull rule of the
            /// string setters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_spd
            {
                get {
                    // The flag true and the column's MaxLength are passed exactly as in the other
                    // string getters.
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.ixs_spdColumn], ((ushort)(this.tablePodpisovaKniha.ixs_spdColumn.MaxLength)), true)));
                }
                set {
                    object obj = this[this.tablePodpisovaKniha.ixs_spdColumn];
                    if ((((value == ((Telvovio.General.GString)(null))) 
                                || ((Telvovio.General.GString)value).IsNull))) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.ixs_spdColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The cast here mirrors the other string setters. A non-string BaseValue
                        // throws before the row is touched, so a failed set leaves the cell
                        // unchanged.
                        string value_temp = ((string)(((Telvovio.General.GString)(value)).BaseValue));
                        if (((obj.GetType() != typeof(string)) 
                                    || (!(value_temp.Equals((string)(obj)))))) {
                            this[this.tablePodpisovaKniha.ixs_spdColumn] = value_temp;
                        }
                    }
                }
            }

            /// <summary>
            /// A GInt16 column, handled like sch_pov and aktivita.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_pri
            {
                get {
                    return ((Telvovio.General.GInt16)(Telvovio.General.GInt16.Parse(this[this.tablePodpisovaKniha.s_priColumn])));
                }
                set {
                    object obj = this[this.tablePodpisovaKniha.s_priColumn];
                    // An IsNull wrapper clears the cell, just as a null reference does.
                    if ((((value == ((Telvovio.General.GInt16)(null))) 
                                || ((Telvovio.General.GInt16)value).IsNull))) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.s_priColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // Negative values are stored as they are. Only a null or IsNull value
                        // empties the cell.
                        short value_temp = ((short)(((Telvovio.General.GInt16)(value)).BaseValue));
                        if (((obj.GetType() != typeof(short)) 
                                    || (!(value_temp.Equals((short)(obj)))))) {
                            // For example, a stored -1 replaced by -1 is skipped, while -1
                            // replaced by 2 is written.
                            this[this.tablePodpisovaKniha.s_priColumn] = value_temp;
                        }
                    }
                }
            }

            /// <summary>
            /// A string column without a length attribute. Setting it affects only its own cell,
            /// and no other property here is updated as a result.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString fun_komu_rf
            {
                get {
                    // An unset cell comes back through Parse built from DBNull.Value.
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.fun_komu_rfColumn], ((ushort)(this.tablePodpisovaKniha.fun_komu_rfColumn.MaxLength)), true)));
                }
                set {
                    object obj = this[this.tablePodpisovaKniha.fun_komu_rfColumn];
                    if ((((value == ((Telvovio.General.GString)(null))) 
                                || ((Telvovio.General.GString)value).IsNull))) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.fun_komu_rfColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_temp = ((string)(((Telvovio.General.GString)(value)).BaseValue));
                        // For example, a stored "ab" set to "ab " differs by the trailing space
                        // under ordinal comparison, so the write goes ahead.
                        if (((obj.GetType() != typeof(string)) 
                                    || (!(value_temp.Equals((string)(obj)))))) {
                            this[this.tablePodpisovaKniha.fun_komu_rfColumn] = value_temp;
                        }
                    }
                }
            }

            /// <summary>
            /// A GInt16 column. Because each set reads before writing, it costs one indexer read
            /// even when nothing changes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 sch_uroven
            {
                get {
                    // Reading performs no write, so calling the getter never raises column-change
                    // events.
                    return ((Telvovio.General.GInt16)(Telvovio.General.GInt16.Parse(this[this.tablePodpisovaKniha.sch_urovenColumn])));
                }
                set {
                    object obj = this[this.tablePodpisovaKniha.sch_urovenColumn];
                    if ((((value == ((Telvovio.General.GInt16)(null))) 
                                || ((Telvovio.General.GInt16)value).IsNull))) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.sch_urovenColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short value_temp = ((short)(((Telvovio.General.GInt16)(value)).BaseValue));
                        // The equality check runs only when the stored object is a boxed short, so
                        // the (short)obj unboxing cannot fail here.
                        if (((obj.GetType() != typeof(short)) 
                                    || (!(value_temp.Equals((short)(obj)))))) {
                            this[this.tablePodpisovaKniha.sch_urovenColumn] = value_temp;
                        }
                    }
                }
            }

            /// <summary>
            /// A GInt16 column. The order of values has no meaning in this code; values are only
            /// compared for equality.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priorita
            {
                get {
                    // Any boxed short in the cell, including 0 and negative numbers, goes to Parse
                    // as it is.
                    return ((Telvovio.General.GInt16)(Telvovio.General.GInt16.Parse(this[this.tablePodpisovaKniha.prioritaColumn])));
                }
                set {
                    object obj = this[this.tablePodpisovaKniha.prioritaColumn];
                    if ((((value == ((Telvovio.General.GInt16)(null))) 
                                || ((Telvovio.General.GInt16)value).IsNull))) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.prioritaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // Short.Equals compares numeric value, so assigning 2 over a stored 2
                        // writes nothing, while 3 over 2 writes.
                        short value_temp = ((short)(((Telvovio.General.GInt16)(value)).BaseValue));
                        if (((obj.GetType() != typeof(short)) 
                                    || (!(value_temp.Equals((short)(obj)))))) {
                            this[this.tablePodpisovaKniha.prioritaColumn] = value_temp;
                        }
                    }
                }
            }

            /// <summary>
            /// A GInt16 column with the same DBNull and unchanged-value handling as the other short
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_rsp
            {
                get {
                    return ((Telvovio.General.GInt16)(Telvovio.General.GInt16.Parse(this[this.tablePodpisovaKniha.priz_rspColumn])));
                }
                set {
                    object obj = this[this.tablePodpisovaKniha.priz_rspColumn];
                    if ((((value == ((Telvovio.General.GInt16)(null))) 
                                || ((Telvovio.General.GInt16)value).IsNull))) {
                        // Clearing an already-empty cell is skipped, so repeated clears leave the
                        // row untouched.
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.priz_rspColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short value_temp = ((short)(((Telvovio.General.GInt16)(value)).BaseValue));
                        // A stored value of a different CLR type always fails this test, so the
                        // cell is normalized to a boxed short on the next non-null set.
                        if (((obj.GetType() != typeof(short)) 
                                    || (!(value_temp.Equals((short)(obj)))))) {
                            this[this.tablePodpisovaKniha.priz_rspColumn] = value_temp;
                        }
                    }
                }
            }

            /// <summary>
            /// A string column without a length attribute, with the usual getter and setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zmenu_prov_rf
            {
                get {
                    // The getter has no caching. Each access parses the current cell again.
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.zmenu_prov_rfColumn], ((ushort)(this.tablePodpisovaKniha.zmenu_prov_rfColumn.MaxLength)), true)));
                }
                set {
                    object obj = this[this.tablePodpisovaKniha.zmenu_prov_rfColumn];
                    if ((((value == ((Telvovio.General.GString)(null))) 
                                || ((Telvovio.General.GString)value).IsNull))) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.zmenu_prov_rfColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_temp = ((string)(((Telvovio.General.GString)(value)).BaseValue));
                        // The ordinal, case-sensitive comparison means values differing only in
                        // letter case are written.
                        if (((obj.GetType() != typeof(string)) 
                                    || (!(value_temp.Equals((string)(obj)))))) {
                            this[this.tablePodpisovaKniha.zmenu_prov_rfColumn] = value_temp;
                        }
                    }
                }
            }

            /// <summary>
            /// The last of the 12-length strings that carry a length attribute. As elsewhere, Parse
            /// takes the column's MaxLength, not the attribute's arguments.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_dpo
            {
                get {
                    // The getter passes this column's MaxLength, which may differ from the
                    // attribute's 12.
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.ixs_dpoColumn], ((ushort)(this.tablePodpisovaKniha.ixs_dpoColumn.MaxLength)), true)));
                }
                set {
                    object obj = this[this.tablePodpisovaKniha.ixs_dpoColumn];
                    if ((((value == ((Telvovio.General.GString)(null))) 
                                || ((Telvovio.General.GString)value).IsNull))) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.ixs_dpoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_temp = ((string)(((Telvovio.General.GString)(value)).BaseValue));
                        // A DBNull cell is always overwritten by a non-null value, because DBNull
                        // fails the string type test.
                        if (((obj.GetType() != typeof(string)) 
                                    || (!(value_temp.Equals((string)(obj)))))) {
                            this[this.tablePodpisovaKniha.ixs_dpoColumn] = value_temp;
                        }
                    }
                }
            }

            /// <summary>
            /// A string column without a length attribute, handled like ixs_spd.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_sro
            {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.ixs_sroColumn], ((ushort)(this.tablePodpisovaKniha.ixs_sroColumn.MaxLength)), true)));
                }
                set {
                    object obj = this[this.tablePodpisovaKniha.ixs_sroColumn];
                    // The null branch and the value branch exclude each other, so each set ends in
                    // at most one indexer write.
                    if ((((value == ((Telvovio.General.GString)(null))) 
                                || ((Telvovio.General.GString)value).IsNull))) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.ixs_sroColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_temp = ((string)(((Telvovio.General.GString)(value)).BaseValue));
                        if (((obj.GetType() != typeof(string)) 
                                    || (!(value_temp.Equals((string)(obj)))))) {
                            this[this.tablePodpisovaKniha.ixs_sroColumn] = value_temp;
                        }
                    }
                }
            }

            /// <summary>
            /// A string column without a length attribute, with the same compare-before-write
            /// setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_ssa
            {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.ixs_ssaColumn], ((ushort)(this.tablePodpisovaKniha.ixs_ssaColumn.MaxLength)), true)));
                }
                set {
                    object obj = this[this.tablePodpisovaKniha.ixs_ssaColumn];
                    if ((((value == ((Telvovio.General.GString)(null))) 
                                || ((Telvovio.General.GString)value).IsNull))) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.ixs_ssaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_temp = ((string)(((Telvovio.General.GString)(value)).BaseValue));
                        // For example, a stored "" given "" is skipped, since the cell already
                        // holds a string equal to it, so an empty string stays a stored value
                        // rather than becoming DBNull.
                        if (((obj.GetType() != typeof(string)) 
                                    || (!(value_temp.Equals((string)(obj)))))) {
                            this[this.tablePodpisovaKniha.ixs_ssaColumn] = value_temp;
                        }
                    }
                }
            }

            /// <summary>
            /// The second GInt32 column. Ints are compared and written as boxed int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 ser_cislo_el_obraz
            {
                get {
                    // The raw cell goes to GInt32.Parse, and an empty cell arrives as
                    // DBNull.Value.
                    return ((Telvovio.General.GInt32)(Telvovio.General.GInt32.Parse(this[this.tablePodpisovaKniha.ser_cislo_el_obrazColumn])));
                }
                set {
                    object obj = this[this.tablePodpisovaKniha.ser_cislo_el_obrazColumn];
                    if ((((value == ((Telvovio.General.GInt32)(null))) 
                                || ((Telvovio.General.GInt32)value).IsNull))) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.ser_cislo_el_obrazColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // Unboxing requires BaseValue to be exactly an int. A boxed long or short
                        // would throw InvalidCastException.
                        int value_temp = ((int)(((Telvovio.General.GInt32)(value)).BaseValue));
                        // For example, a stored 100 given 100 is skipped, while given 101 it is
                        // written. Int32.Equals compares value only.
                        if (((obj.GetType() != typeof(int)) 
                                    || (!(value_temp.Equals((int)(obj)))))) {
                            this[this.tablePodpisovaKniha.ser_cislo_el_obrazColumn] = value_temp;
                        }
                    }
                }
            }

            /// <summary>
            /// A 12-length string with a length attribute, following the ixs_fun pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixb_elp
            {
                get {
                    // Like every string getter here, it casts MaxLength to ushort before calling
                    // Parse.
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.ixb_elpColumn], ((ushort)(this.tablePodpisovaKniha.ixb_elpColumn.MaxLength)), true)));
                }
                set {
                    object obj = this[this.tablePodpisovaKniha.ixb_elpColumn];
                    if ((((value == ((Telvovio.General.GString)(null))) 
                                || ((Telvovio.General.GString)value).IsNull))) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.ixb_elpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_temp = ((string)(((Telvovio.General.GString)(value)).BaseValue));
                        if (((obj.GetType() != typeof(string)) 
                                    || (!(value_temp.Equals((string)(obj)))))) {
                            this[this.tablePodpisovaKniha.ixb_elpColumn] = value_temp;
                        }
                    }
                }
            }

            /// <summary>
            /// The third GInt32 column. Its accessors touch only this column, so setting it does
            /// not change ser_cislo_el_obraz or ixb_elp.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 ser_cislo_elp
            {
                get {
                    return ((Telvovio.General.GInt32)(Telvovio.General.GInt32.Parse(this[this.tablePodpisovaKniha.ser_cislo_elpColumn])));
                }
                set {
                    object obj = this[this.tablePodpisovaKniha.ser_cislo_elpColumn];
                    if ((((value == ((Telvovio.General.GInt32)(null))) 
                                || ((Telvovio.General.GInt32)value).IsNull))) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.ser_cislo_elpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int value_temp = ((int)(((Telvovio.General.GInt32)(value)).BaseValue));
                        // If the stored object is a boxed int equal to the new value, the row is
                        // not written and raises no column events.
                        if (((obj.GetType() != typeof(int)) 
                                    || (!(value_temp.Equals((int)(obj)))))) {
                            this[this.tablePodpisovaKniha.ser_cislo_elpColumn] = value_temp;
                        }
                    }
                }
            }

            /// <summary>
            /// A GInt16 column that follows the pattern of the other short columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_elp
            {
                get {
                    return ((Telvovio.General.GInt16)(Telvovio.General.GInt16.Parse(this[this.tablePodpisovaKniha.typ_elpColumn])));
                }
                set {
                    object obj = this[this.tablePodpisovaKniha.typ_elpColumn];
                    if ((((value == ((Telvovio.General.GInt16)(null))) 
                                || ((Telvovio.General.GInt16)value).IsNull))) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.typ_elpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short value_temp = ((short)(((Telvovio.General.GInt16)(value)).BaseValue));
                        // A cell that holds DBNull fails the short type test, so the first
                        // non-null assignment always writes.
                        if (((obj.GetType() != typeof(short)) 
                                    || (!(value_temp.Equals((short)(obj)))))) {
                            this[this.tablePodpisovaKniha.typ_elpColumn] = value_temp;
                        }
                    }
                }
            }

            /// <summary>
            /// A GInt16 column. The paired krg_rsp_txt string is separate, and setting one does not
            /// update the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 krg_rsp
            {
                get {
                    return ((Telvovio.General.GInt16)(Telvovio.General.GInt16.Parse(this[this.tablePodpisovaKniha.krg_rspColumn])));
                }
                set {
                    object obj = this[this.tablePodpisovaKniha.krg_rspColumn];
                    if ((((value == ((Telvovio.General.GInt16)(null))) 
                                || ((Telvovio.General.GInt16)value).IsNull))) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.krg_rspColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The unwrapped short replaces the cell only when the test below finds a
                        // different type or value.
                        short value_temp = ((short)(((Telvovio.General.GInt16)(value)).BaseValue));
                        if (((obj.GetType() != typeof(short)) 
                                    || (!(value_temp.Equals((short)(obj)))))) {
                            this[this.tablePodpisovaKniha.krg_rspColumn] = value_temp;
                        }
                    }
                }
            }

            /// <summary>
            /// The only property whose length attribute has 50 as its first argument. It reads and
            /// writes a column distinct from krg_rsp.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public Telvovio.General.GString krg_rsp_txt
            {
                get {
                    // Parse receives this column's own MaxLength, cast to ushort like the others.
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.krg_rsp_txtColumn], ((ushort)(this.tablePodpisovaKniha.krg_rsp_txtColumn.MaxLength)), true)));
                }
                set {
                    object obj = this[this.tablePodpisovaKniha.krg_rsp_txtColumn];
                    if ((((value == ((Telvovio.General.GString)(null))) 
                                || ((Telvovio.General.GString)value).IsNull))) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.krg_rsp_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_temp = ((string)(((Telvovio.General.GString)(value)).BaseValue));
                        // For example, a stored "OK" set to "OK" is skipped, while "ok" is written
                        // because the comparison is case-sensitive.
                        if (((obj.GetType() != typeof(string)) 
                                    || (!(value_temp.Equals((string)(obj)))))) {
                            this[this.tablePodpisovaKniha.krg_rsp_txtColumn] = value_temp;
                        }
                    }
                }
            }

            /// <summary>
            /// A GInt16 column with the same rules as the other short columns: null or IsNull
            /// clears it, and an equal short is not rewritten.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 ktg_typ
            {
                get {
                    return ((Telvovio.General.GInt16)(Telvovio.General.GInt16.Parse(this[this.tablePodpisovaKniha.ktg_typColumn])));
                }
                set {
                    object obj = this[this.tablePodpisovaKniha.ktg_typColumn];
                    if ((((value == ((Telvovio.General.GInt16)(null))) 
                                || ((Telvovio.General.GInt16)value).IsNull))) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.ktg_typColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short value_temp = ((short)(((Telvovio.General.GInt16)(value)).BaseValue));
                        // The boxed-short type test runs before unboxing, so a cell of another
                        // type is replaced rather than compared.
                        if (((obj.GetType() != typeof(short)) 
                                    || (!(value_temp.Equals((short)(obj)))))) {
                            this[this.tablePodpisovaKniha.ktg_typColumn] = value_temp;
                        }
                    }
                }
            }

            /// <summary>
            /// A string column without a length attribute. Its value can be cleared only through
            /// null or an IsNull wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString titulek_elp
            {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.titulek_elpColumn], ((ushort)(this.tablePodpisovaKniha.titulek_elpColumn.MaxLength)), true)));
                }
                set {
                    object obj = this[this.tablePodpisovaKniha.titulek_elpColumn];
                    if ((((value == ((Telvovio.General.GString)(null))) 
                                || ((Telvovio.General.GString)value).IsNull))) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.titulek_elpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_temp = ((string)(((Telvovio.General.GString)(value)).BaseValue));
                        // Equal text already stored means no indexer write, so reading back after
                        // an unchanged set returns the same content.
                        if (((obj.GetType() != typeof(string)) 
                                    || (!(value_temp.Equals((string)(obj)))))) {
                            this[this.tablePodpisovaKniha.titulek_elpColumn] = value_temp;
                        }
                    }
                }
            }

            /// <summary>
            /// A string column without a length attribute, using the standard setter sequence.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ac_ag_eko
            {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.ac_ag_ekoColumn], ((ushort)(this.tablePodpisovaKniha.ac_ag_ekoColumn.MaxLength)), true)));
                }
                set {
                    object obj = this[this.tablePodpisovaKniha.ac_ag_ekoColumn];
                    if ((((value == ((Telvovio.General.GString)(null))) 
                                || ((Telvovio.General.GString)value).IsNull))) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.ac_ag_ekoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_temp = ((string)(((Telvovio.General.GString)(value)).BaseValue));
                        // A cell holding anything other than a string is overwritten
                        // unconditionally by a non-null value.
                        if (((obj.GetType() != typeof(string)) 
                                    || (!(value_temp.Equals((string)(obj)))))) {
                            this[this.tablePodpisovaKniha.ac_ag_ekoColumn] = value_temp;
                        }
                    }
                }
            }

            /// <summary>
            /// Its own column, separate from ixs_typ: setting either one leaves the other
            /// unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_typ_eko
            {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.ixs_typ_ekoColumn], ((ushort)(this.tablePodpisovaKniha.ixs_typ_ekoColumn.MaxLength)), true)));
                }
                set {
                    object obj = this[this.tablePodpisovaKniha.ixs_typ_ekoColumn];
                    if ((((value == ((Telvovio.General.GString)(null))) 
                                || ((Telvovio.General.GString)value).IsNull))) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.ixs_typ_ekoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_temp = ((string)(((Telvovio.General.GString)(value)).BaseValue));
                        // For example, a stored "T1" set to "T2" fails the equality test and is
                        // written, while "T1" again is skipped.
                        if (((obj.GetType() != typeof(string)) 
                                    || (!(value_temp.Equals((string)(obj)))))) {
                            this[this.tablePodpisovaKniha.ixs_typ_ekoColumn] = value_temp;
                        }
                    }
                }
            }

            /// <summary>
            /// A string column without a length attribute. Its name pairs it with
            /// ixs_esu_eko_nazev, but the two are set independently.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_esu_eko_ico
            {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.ixs_esu_eko_icoColumn], ((ushort)(this.tablePodpisovaKniha.ixs_esu_eko_icoColumn.MaxLength)), true)));
                }
                set {
                    object obj = this[this.tablePodpisovaKniha.ixs_esu_eko_icoColumn];
                    if ((((value == ((Telvovio.General.GString)(null))) 
                                || ((Telvovio.General.GString)value).IsNull))) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.ixs_esu_eko_icoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_temp = ((string)(((Telvovio.General.GString)(value)).BaseValue));
                        // An equal string leaves the row untouched, so setting both this and
                        // ixs_esu_eko_nazev to their current values raises no column events.
                        if (((obj.GetType() != typeof(string)) 
                                    || (!(value_temp.Equals((string)(obj)))))) {
                            this[this.tablePodpisovaKniha.ixs_esu_eko_icoColumn] = value_temp;
                        }
                    }
                }
            }

            /// <summary>
            /// The last accessor in the class. It follows the same read, unwrap, compare and write
            /// order, so a change to the shared pattern must be made here as well.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_esu_eko_nazev
            {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tablePodpisovaKniha.ixs_esu_eko_nazevColumn], ((ushort)(this.tablePodpisovaKniha.ixs_esu_eko_nazevColumn.MaxLength)), true)));
                }
                set {
                    object obj = this[this.tablePodpisovaKniha.ixs_esu_eko_nazevColumn];
                    if ((((value == ((Telvovio.General.GString)(null))) 
                                || ((Telvovio.General.GString)value).IsNull))) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tablePodpisovaKniha.ixs_esu_eko_nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_temp = ((string)(((Telvovio.General.GString)(value)).BaseValue));
                        // The type test then ordinal equality decide the write, exactly as in the
                        // other string setters. Null and IsNull values go to DBNull instead.
                        if (((obj.GetType() != typeof(string)) 
                                    || (!(value_temp.Equals((string)(obj)))))) {
                            this[this.tablePodpisovaKniha.ixs_esu_eko_nazevColumn] = value_temp;
                        }
                    }
                }
            }
        }
    }
}
