/*
 * Exposes each column of a Seznam table row as a typed property that converts between the raw cell
 * object and the framework's wrapper types GDateTime, GString, GDecimal, GInt16 and GInt32. Every
 * getter reads the row indexer with the matching column object from tableSeznam and hands the raw
 * cell to that wrapper's static Parse; string getters also pass the column's MaxLength. Every
 * setter reads the current cell first, turns a null or IsNull wrapper into DBNull.Value and any
 * other wrapper into its BaseValue, and writes only when the stored value would change. The
 * properties share only the row's cells and the tableSeznam reference, which must be set before
 * any property is touched, so they can be read or set in any order.
 */
namespace Telvovio.Spi.Interface {
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    using System;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GSpiszupDataSet : GDataSet, GDataSetGenerator478 {
        public partial class SeznamRow : GDataRow, GDataSetGenerator478 {

            /// <summary>
            /// DebuggerNonUserCode marks the property as non-user code, so with Just My Code on the
            /// debugger steps over it. The property maps the dat_uloz_spi cell to a GDateTime in
            /// both directions.
            /// </summary>
            [DebuggerNonUserCode()]
            public GDateTime dat_uloz_spi {
                get {
                    // Nothing is cached: each read fetches the cell again and builds a new
                    // wrapper. The raw cell, including DBNull.Value, goes straight to
                    // GDateTime.Parse, so the wrapper decides how an empty cell is represented.
                    return (GDateTime.Parse(this[this.tableSeznam.dat_uloz_spiColumn]));
                }
                set {
                    // The current cell is read once, before either branch, so both the clear path
                    // and the store path can compare against it. The indexer setter then runs only
                    // on a real change.
                    object current = this[this.tableSeznam.dat_uloz_spiColumn];
                    // A null reference and a wrapper that reports IsNull are treated the same:
                    // both mean the cell should be empty.
                    if (((value == null) 
                                || value.IsNull)) {
                        // If the cell already holds DBNull.Value, nothing is written. Clearing an
                        // empty cell twice therefore calls the indexer setter zero times.
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_uloz_spiColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        // The order of the two tests matters. When the cell holds DBNull.Value or
                        // any type other than DateTime, the first test is true and the ||
                        // short-circuits, so the unboxing cast on the right never runs and cannot
                        // throw InvalidCastException.
                        if (((current.GetType() != typeof(System.DateTime)) 
                                    || (value.BaseValue != ((System.DateTime)(current))))) {
                            // The raw BaseValue is stored, not the wrapper. The cell then holds a
                            // boxed DateTime, which passes the type test on the next set.
                            this[this.tableSeznam.dat_uloz_spiColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Holds the dat_prij_spi cell as a GDateTime, with the same read-through getter and
            /// change-only setter as dat_uloz_spi.
            /// </summary>
            [DebuggerNonUserCode()]
            public GDateTime dat_prij_spi {
                get {
                    return (GDateTime.Parse(this[this.tableSeznam.dat_prij_spiColumn]));
                }
                set {
                    object current = this[this.tableSeznam.dat_prij_spiColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_prij_spiColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        // DateTime inequality compares ticks only and ignores Kind. If the cell
                        // and the new value have equal ticks but different Kind, the test is
                        // false, nothing is written, and the stored Kind stays as it was.
                        if (((current.GetType() != typeof(System.DateTime)) 
                                    || (value.BaseValue != ((System.DateTime)(current))))) {
                            this[this.tableSeznam.dat_prij_spiColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Any access to this property dereferences tableSeznam to find dat_zmenaColumn, so the
            /// table reference must be in place before the row is used.
            /// </summary>
            [DebuggerNonUserCode()]
            public GDateTime dat_zmena {
                get {
                    return (GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]));
                }
                set {
                    object current = this[this.tableSeznam.dat_zmenaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        // The type test also catches a cell that holds some other type. For
                        // example, a boxed string in this column makes the first test true, and
                        // the DateTime overwrites it whatever the string contains.
                        if (((current.GetType() != typeof(System.DateTime)) 
                                    || (value.BaseValue != ((System.DateTime)(current))))) {
                            this[this.tableSeznam.dat_zmenaColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// GLengthAttribute carries 12 here. The getter does not read the attribute; it takes
            /// its limit from the column's MaxLength at run time, so the two numbers are
            /// independent of each other.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public GString zmenu_prov {
                get {
                    // MaxLength is an int cast to ushort. A column limit of 12 arrives as 12. In
                    // an unchecked context, a value of -1 would arrive as 65535 and 70000 would
                    // arrive as 4464.
                    return (GString.Parse(this[this.tableSeznam.zmenu_provColumn], ((ushort)(this.tableSeznam.zmenu_provColumn.MaxLength)), true));
                }
                set {
                    object current = this[this.tableSeznam.zmenu_provColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.zmenu_provColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        // For string columns the type test is against string. A cell holding "A",
                        // set to a wrapper whose BaseValue equals "A", is left untouched. A
                        // DBNull.Value cell fails the type test and is written without the cast.
                        if (((current.GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(current))))) {
                            this[this.tableSeznam.zmenu_provColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Holds the poz_skar cell as a GString; its GLengthAttribute carries 50, and the
            /// getter again uses the column's MaxLength.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(50, 0)]
            public GString poz_skar {
                get {
                    return (GString.Parse(this[this.tableSeznam.poz_skarColumn], ((ushort)(this.tableSeznam.poz_skarColumn.MaxLength)), true));
                }
                set {
                    object current = this[this.tableSeznam.poz_skarColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.poz_skarColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((current.GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(current))))) {
                            // The setter neither trims nor checks BaseValue against the
                            // attribute's 50. Whatever string the wrapper holds is handed to the
                            // indexer, so any length enforcement is left to the indexer or the
                            // column.
                            this[this.tableSeznam.poz_skarColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Holds the vaha cell as a GDecimal. The property has no GLengthAttribute, and its
            /// getter passes no length to Parse.
            /// </summary>
            [DebuggerNonUserCode()]
            public GDecimal vaha {
                get {
                    return (GDecimal.Parse(this[this.tableSeznam.vahaColumn]));
                }
                set {
                    object current = this[this.tableSeznam.vahaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.vahaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        // Decimal equality ignores scale. If the cell holds 1.5 and the new value
                        // is 1.50, the values compare equal, nothing is written, and the cell
                        // keeps 1.5 with its original scale.
                        if (((current.GetType() != typeof(decimal)) 
                                    || (value.BaseValue != ((decimal)(current))))) {
                            this[this.tableSeznam.vahaColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Holds the police cell as a GString whose GLengthAttribute carries 20.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(20, 0)]
            public GString police {
                get {
                    return (GString.Parse(this[this.tableSeznam.policeColumn], ((ushort)(this.tableSeznam.policeColumn.MaxLength)), true));
                }
                set {
                    object current = this[this.tableSeznam.policeColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.policeColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        // The type check guards the string cast exactly as in the date setters;
                        // the write happens only on a type change or a differing value.
                        if (((current.GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(current))))) {
                            this[this.tableSeznam.policeColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Holds the paprsek cell as a GString with a GLengthAttribute of 20. Its getter and
            /// setter touch only paprsekColumn.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(20, 0)]
            public GString paprsek {
                get {
                    return (GString.Parse(this[this.tableSeznam.paprsekColumn], ((ushort)(this.tableSeznam.paprsekColumn.MaxLength)), true));
                }
                set {
                    object current = this[this.tableSeznam.paprsekColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.paprsekColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        // Setting paprsek to the value it already holds performs no write.
                        // Assigning the same row value in a loop therefore calls the indexer
                        // setter only on the first pass.
                        if (((current.GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(current))))) {
                            this[this.tableSeznam.paprsekColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Holds the poznamka cell as a GString; GLengthAttribute carries 50.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(50, 0)]
            public GString poznamka {
                get {
                    return (GString.Parse(this[this.tableSeznam.poznamkaColumn], ((ushort)(this.tableSeznam.poznamkaColumn.MaxLength)), true));
                }
                set {
                    object current = this[this.tableSeznam.poznamkaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        // Clearing goes through the same DBNull.Value check as every other setter
                        // here, so an already empty poznamka is not rewritten.
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.poznamkaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((current.GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(current))))) {
                            this[this.tableSeznam.poznamkaColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Holds the ixs_zmp_od cell as a GString; GLengthAttribute carries 12.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public GString ixs_zmp_od {
                get {
                    return (GString.Parse(this[this.tableSeznam.ixs_zmp_odColumn], ((ushort)(this.tableSeznam.ixs_zmp_odColumn.MaxLength)), true));
                }
                set {
                    object current = this[this.tableSeznam.ixs_zmp_odColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_zmp_odColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((current.GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(current))))) {
                            this[this.tableSeznam.ixs_zmp_odColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Holds the skar_lhuta_spra cell as a GInt16. The setter expects the cell to hold a
            /// boxed short.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 skar_lhuta_spra {
                get {
                    return (GInt16.Parse(this[this.tableSeznam.skar_lhuta_spraColumn]));
                }
                set {
                    object current = this[this.tableSeznam.skar_lhuta_spraColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.skar_lhuta_spraColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        // The type test is exact. A cell holding boxed short 7, set to 7, is
                        // skipped. A cell holding boxed int 7 fails typeof(short) and is
                        // overwritten with short 7, even though the numbers match.
                        if (((current.GetType() != typeof(short)) 
                                    || (value.BaseValue != ((short)(current))))) {
                            this[this.tableSeznam.skar_lhuta_spraColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Holds the rok_predani_spra cell as a GInt16.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 rok_predani_spra {
                get {
                    return (GInt16.Parse(this[this.tableSeznam.rok_predani_spraColumn]));
                }
                set {
                    object current = this[this.tableSeznam.rok_predani_spraColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.rok_predani_spraColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        // Worked case: the cell holds short 7. Setting 7 compares equal, so
                        // nothing is written. Setting 8 makes the right-hand test true, and 8 is
                        // stored.
                        if (((current.GetType() != typeof(short)) 
                                    || (value.BaseValue != ((short)(current))))) {
                            this[this.tableSeznam.rok_predani_spraColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// rok_predani_spra_new reads and writes its own column only. Setting it leaves
            /// rok_predani_spra unchanged, and the reverse holds too.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 rok_predani_spra_new {
                get {
                    return (GInt16.Parse(this[this.tableSeznam.rok_predani_spra_newColumn]));
                }
                set {
                    object current = this[this.tableSeznam.rok_predani_spra_newColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.rok_predani_spra_newColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((current.GetType() != typeof(short)) 
                                    || (value.BaseValue != ((short)(current))))) {
                            this[this.tableSeznam.rok_predani_spra_newColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Holds the rok_od cell as a GInt16.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 rok_od {
                get {
                    return (GInt16.Parse(this[this.tableSeznam.rok_odColumn]));
                }
                set {
                    object current = this[this.tableSeznam.rok_odColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.rok_odColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((current.GetType() != typeof(short)) 
                                    || (value.BaseValue != ((short)(current))))) {
                            this[this.tableSeznam.rok_odColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Holds the rok_do cell as a GInt16. Neither this setter nor rok_od compares the two
            /// columns, so no ordering between them is enforced here.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 rok_do {
                get {
                    return (GInt16.Parse(this[this.tableSeznam.rok_doColumn]));
                }
                set {
                    object current = this[this.tableSeznam.rok_doColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            // As elsewhere, clearing writes DBNull.Value only when the cell is not
                            // already DBNull.Value.
                            this[this.tableSeznam.rok_doColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((current.GetType() != typeof(short)) 
                                    || (value.BaseValue != ((short)(current))))) {
                            this[this.tableSeznam.rok_doColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Holds the priz_rok_prep cell as a GInt16, with the usual read-through getter.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 priz_rok_prep {
                get {
                    return (GInt16.Parse(this[this.tableSeznam.priz_rok_prepColumn]));
                }
                set {
                    object current = this[this.tableSeznam.priz_rok_prepColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_rok_prepColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((current.GetType() != typeof(short)) 
                                    || (value.BaseValue != ((short)(current))))) {
                            this[this.tableSeznam.priz_rok_prepColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Holds the priz_rok_sk_pre cell as a GInt16.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 priz_rok_sk_pre {
                get {
                    return (GInt16.Parse(this[this.tableSeznam.priz_rok_sk_preColumn]));
                }
                set {
                    object current = this[this.tableSeznam.priz_rok_sk_preColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_rok_sk_preColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        // The equality test operates on short values, so any two equal numbers in
                        // the short range −32768 to 32767 skip the write.
                        if (((current.GetType() != typeof(short)) 
                                    || (value.BaseValue != ((short)(current))))) {
                            this[this.tableSeznam.priz_rok_sk_preColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Holds the poc_krabic cell as a GInt32. The setter tests for a boxed int rather than
            /// a short.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt32 poc_krabic {
                get {
                    return (GInt32.Parse(this[this.tableSeznam.poc_krabicColumn]));
                }
                set {
                    object current = this[this.tableSeznam.poc_krabicColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.poc_krabicColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        // A cell holding boxed long 12 fails typeof(int) and is rewritten as int
                        // 12. A cell holding boxed int 12, set to 12, is left alone.
                        if (((current.GetType() != typeof(int)) 
                                    || (value.BaseValue != ((int)(current))))) {
                            this[this.tableSeznam.poc_krabicColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Holds the pocet_listu cell as a GInt32.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt32 pocet_listu {
                get {
                    return (GInt32.Parse(this[this.tableSeznam.pocet_listuColumn]));
                }
                set {
                    object current = this[this.tableSeznam.pocet_listuColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.pocet_listuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        // The value is written only when the cell is not a boxed int or its number
                        // differs, so the cell ends up holding an int after any write.
                        if (((current.GetType() != typeof(int)) 
                                    || (value.BaseValue != ((int)(current))))) {
                            this[this.tableSeznam.pocet_listuColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Holds the ixs_lpc cell as a GString; GLengthAttribute carries 12.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public GString ixs_lpc {
                get {
                    return (GString.Parse(this[this.tableSeznam.ixs_lpcColumn], ((ushort)(this.tableSeznam.ixs_lpcColumn.MaxLength)), true));
                }
                set {
                    object current = this[this.tableSeznam.ixs_lpcColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_lpcColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((current.GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(current))))) {
                            this[this.tableSeznam.ixs_lpcColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Holds the m_vyber cell as a GInt16.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 m_vyber {
                get {
                    return (GInt16.Parse(this[this.tableSeznam.m_vyberColumn]));
                }
                set {
                    object current = this[this.tableSeznam.m_vyberColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.m_vyberColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        // The same short type test applies here, so a value stored under any other
                        // CLR type is replaced on the first non-null set.
                        if (((current.GetType() != typeof(short)) 
                                    || (value.BaseValue != ((short)(current))))) {
                            this[this.tableSeznam.m_vyberColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Holds the pocet_pis_jed_txt_add cell as a GString; GLengthAttribute carries 20.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(20, 0)]
            public GString pocet_pis_jed_txt_add {
                get {
                    return (GString.Parse(this[this.tableSeznam.pocet_pis_jed_txt_addColumn], ((ushort)(this.tableSeznam.pocet_pis_jed_txt_addColumn.MaxLength)), true));
                }
                set {
                    object current = this[this.tableSeznam.pocet_pis_jed_txt_addColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.pocet_pis_jed_txt_addColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((current.GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(current))))) {
                            this[this.tableSeznam.pocet_pis_jed_txt_addColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Holds the rozsah_add cell as a GString; GLengthAttribute carries 20.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(20, 0)]
            public GString rozsah_add {
                get {
                    return (GString.Parse(this[this.tableSeznam.rozsah_addColumn], ((ushort)(this.tableSeznam.rozsah_addColumn.MaxLength)), true));
                }
                set {
                    object current = this[this.tableSeznam.rozsah_addColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.rozsah_addColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((current.GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(current))))) {
                            this[this.tableSeznam.rozsah_addColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// rozsah_new_add has its own column and setter. Writing it does not change rozsah_add,
            /// and the two values can differ freely.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(20, 0)]
            public GString rozsah_new_add {
                get {
                    return (GString.Parse(this[this.tableSeznam.rozsah_new_addColumn], ((ushort)(this.tableSeznam.rozsah_new_addColumn.MaxLength)), true));
                }
                set {
                    object current = this[this.tableSeznam.rozsah_new_addColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.rozsah_new_addColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((current.GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(current))))) {
                            this[this.tableSeznam.rozsah_new_addColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Holds the ixs_ska cell as a GString; GLengthAttribute carries 12.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public GString ixs_ska {
                get {
                    return (GString.Parse(this[this.tableSeznam.ixs_skaColumn], ((ushort)(this.tableSeznam.ixs_skaColumn.MaxLength)), true));
                }
                set {
                    object current = this[this.tableSeznam.ixs_skaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_skaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((current.GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(current))))) {
                            this[this.tableSeznam.ixs_skaColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Holds the nazev_ska cell as a GString; GLengthAttribute carries 50.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(50, 0)]
            public GString nazev_ska {
                get {
                    return (GString.Parse(this[this.tableSeznam.nazev_skaColumn], ((ushort)(this.tableSeznam.nazev_skaColumn.MaxLength)), true));
                }
                set {
                    object current = this[this.tableSeznam.nazev_skaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.nazev_skaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((current.GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(current))))) {
                            this[this.tableSeznam.nazev_skaColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Holds the s_ele cell as a GInt16.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 s_ele {
                get {
                    return (GInt16.Parse(this[this.tableSeznam.s_eleColumn]));
                }
                set {
                    object current = this[this.tableSeznam.s_eleColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.s_eleColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((current.GetType() != typeof(short)) 
                                    || (value.BaseValue != ((short)(current))))) {
                            this[this.tableSeznam.s_eleColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Holds the s_fyz cell as a GInt16, independent of s_ele.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 s_fyz {
                get {
                    return (GInt16.Parse(this[this.tableSeznam.s_fyzColumn]));
                }
                set {
                    object current = this[this.tableSeznam.s_fyzColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.s_fyzColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((current.GetType() != typeof(short)) 
                                    || (value.BaseValue != ((short)(current))))) {
                            this[this.tableSeznam.s_fyzColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Holds the por_cislo cell as a GInt16.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 por_cislo {
                get {
                    return (GInt16.Parse(this[this.tableSeznam.por_cisloColumn]));
                }
                set {
                    object current = this[this.tableSeznam.por_cisloColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.por_cisloColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        // Equal numbers skip the write, so a repeated assignment of the same
                        // por_cislo does not touch the row.
                        if (((current.GetType() != typeof(short)) 
                                    || (value.BaseValue != ((short)(current))))) {
                            this[this.tableSeznam.por_cisloColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Holds the zkratka cell as a GString. GLengthAttribute carries 5, the smallest limit
            /// in this row; the getter still uses the column's own MaxLength.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(5, 0)]
            public GString zkratka {
                get {
                    return (GString.Parse(this[this.tableSeznam.zkratkaColumn], ((ushort)(this.tableSeznam.zkratkaColumn.MaxLength)), true));
                }
                set {
                    object current = this[this.tableSeznam.zkratkaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.zkratkaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((current.GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(current))))) {
                            this[this.tableSeznam.zkratkaColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Holds the rok cell as a GInt16, separate from rok_od and rok_do.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 rok {
                get {
                    return (GInt16.Parse(this[this.tableSeznam.rokColumn]));
                }
                set {
                    object current = this[this.tableSeznam.rokColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.rokColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((current.GetType() != typeof(short)) 
                                    || (value.BaseValue != ((short)(current))))) {
                            this[this.tableSeznam.rokColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Holds the ukladaci_znacka cell as a GString; GLengthAttribute carries 50.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(50, 0)]
            public GString ukladaci_znacka {
                get {
                    return (GString.Parse(this[this.tableSeznam.ukladaci_znackaColumn], ((ushort)(this.tableSeznam.ukladaci_znackaColumn.MaxLength)), true));
                }
                set {
                    object current = this[this.tableSeznam.ukladaci_znackaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.ukladaci_znackaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((current.GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(current))))) {
                            this[this.tableSeznam.ukladaci_znackaColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Holds the nazev_su_od cell as a GString; GLengthAttribute carries 256.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(256, 0)]
            public GString nazev_su_od {
                get {
                    // A MaxLength of 256 fits in a ushort, so Parse receives 256 unchanged.
                    return (GString.Parse(this[this.tableSeznam.nazev_su_odColumn], ((ushort)(this.tableSeznam.nazev_su_odColumn.MaxLength)), true));
                }
                set {
                    object current = this[this.tableSeznam.nazev_su_odColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.nazev_su_odColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((current.GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(current))))) {
                            this[this.tableSeznam.nazev_su_odColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Holds the nazev_fun_od cell as a GString; GLengthAttribute carries 256.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(256, 0)]
            public GString nazev_fun_od {
                get {
                    return (GString.Parse(this[this.tableSeznam.nazev_fun_odColumn], ((ushort)(this.tableSeznam.nazev_fun_odColumn.MaxLength)), true));
                }
                set {
                    object current = this[this.tableSeznam.nazev_fun_odColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.nazev_fun_odColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((current.GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(current))))) {
                            this[this.tableSeznam.nazev_fun_odColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Holds the nazev_ref_od cell as a GString; GLengthAttribute carries 256.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(256, 0)]
            public GString nazev_ref_od {
                get {
                    return (GString.Parse(this[this.tableSeznam.nazev_ref_odColumn], ((ushort)(this.tableSeznam.nazev_ref_odColumn.MaxLength)), true));
                }
                set {
                    object current = this[this.tableSeznam.nazev_ref_odColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.nazev_ref_odColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((current.GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(current))))) {
                            this[this.tableSeznam.nazev_ref_odColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Holds the pocet_j_fyz cell as a GInt32.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt32 pocet_j_fyz {
                get {
                    return (GInt32.Parse(this[this.tableSeznam.pocet_j_fyzColumn]));
                }
                set {
                    object current = this[this.tableSeznam.pocet_j_fyzColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSeznam.pocet_j_fyzColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        // The int type test guards the unboxing cast. A DBNull.Value cell
                        // short-circuits to a write, and a cell holding an equal int is left as it
                        // is.
                        if (((current.GetType() != typeof(int)) 
                                    || (value.BaseValue != ((int)(current))))) {
                            this[this.tableSeznam.pocet_j_fyzColumn] = value.BaseValue;
                        }
                    }
                }
            }
        }
    }
}
