/*
 * Typed column access and row-change event types for a dataset's tables. Each property getter
 * reads the cell through the owning table's column object and wraps it with the matching Parse
 * (GString, GInt32 or GInt16). Each setter unwraps the value again. It stores DBNull for a null
 * wrapper or for one whose IsNull is set, and it skips the write when the cell already holds an
 * equal value of the same type. The event classes carry a typed row and its DataRowAction to the
 * matching handler delegates. The Col enums number each table's column names from zero.
 */
namespace Telvovio.Wfl.Interface {
    public partial class MetsDS : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        public partial class dtElektronickePrilohyRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {

            /// <summary>
            /// IXB reads and writes the IXB column of the table held in tabledtElektronickePrilohy.
            /// It keeps the same null and no-change rules as the string properties of sipdsisRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString IXB {
                get {
                    // The column's MaxLength is cast to ushort before it is handed to Parse. In
                    // the default unchecked context, ADO.NET's default MaxLength of -1 (no limit)
                    // becomes 65535, while a set limit such as 40 passes through unchanged.
                    return Telvovio.General.GString.Parse(this[this.tabledtElektronickePrilohy.IXBColumn], ((ushort)(this.tabledtElektronickePrilohy.IXBColumn.MaxLength)), true);
                }
                set {
                    // The current cell value is read once, before either branch runs, so both
                    // branches can compare against it and avoid rewriting a value that is already
                    // there.
                    object oldVal = this[this.tabledtElektronickePrilohy.IXBColumn];
                    Telvovio.General.GString wrapper = value;
                    // A null reference and a wrapper whose IsNull flag is set are treated alike:
                    // both mean the cell should become DBNull. The cast to GDbType is what exposes
                    // IsNull here.
                    if (((wrapper == null) 
                                || ((Telvovio.General.GDbType)wrapper).IsNull)) {
                        // Writing is skipped when the cell is already DBNull, so clearing an empty
                        // cell leaves the row as it was.
                        if ((oldVal != global::System.DBNull.Value)) {
                            this[this.tabledtElektronickePrilohy.IXBColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue yields the plain string that goes into the cell; the wrapper
                        // itself is not put into the row.
                        string newVal = wrapper.BaseValue;
                        // The type test comes first and short-circuits, so the string cast runs
                        // only when the cell really holds a string, and a DBNull cell falls
                        // straight through to the write. Example: cell "A1" with new "A1" gives no
                        // write. Cell "A1" with new "B2", or cell DBNull with new "A1", writes the
                        // new string. String != compares contents ordinally.
                        if (((oldVal.GetType() != typeof(string)) 
                                    || (newVal != ((string)(oldVal))))) {
                            // This line is reached only when the value differs or the cell held
                            // something other than a string, so every write here is a real change
                            // of value or type.
                            this[this.tabledtElektronickePrilohy.IXBColumn] = newVal;
                        }
                    }
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class sipdsisRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Typed reference to the owning sipdsisDataTable, set once in the constructor. Every
            /// property uses it to reach its column object instead of looking columns up by name.
            /// </summary>
            private sipdsisDataTable tablesipdsis;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal sipdsisRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast of Table throws InvalidCastException if the builder attached the row to
                // a table of another type, so the row cannot be left holding a mismatched table.
                this.tablesipdsis = ((sipdsisDataTable)(this.Table));
            }
            
            /// <summary>
            /// sip_por_cislo wraps an int column. Unlike the string properties, the getter passes
            /// only the raw cell to GInt32.Parse, with no length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 sip_por_cislo {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tablesipdsis.sip_por_cisloColumn]);
                }
                set {
                    object oldVal = this[this.tablesipdsis.sip_por_cisloColumn];
                    Telvovio.General.GInt32 wrapper = value;
                    if (((wrapper == null) 
                                || ((Telvovio.General.GDbType)wrapper).IsNull)) {
                        if ((oldVal != global::System.DBNull.Value)) {
                            this[this.tablesipdsis.sip_por_cisloColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue gives the plain int, which is boxed when it is stored in the
                        // cell.
                        int newVal = wrapper.BaseValue;
                        // The int unboxing runs only when the cell holds a boxed int, because
                        // unboxing another numeric type would throw. That case, like DBNull, falls
                        // through to a write. Example: cell 7 with new 7 means no write; cell 7
                        // with new 8 writes 8.
                        if (((oldVal.GetType() != typeof(int)) 
                                    || (newVal != ((int)(oldVal))))) {
                            this[this.tablesipdsis.sip_por_cisloColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// radek follows the same int pattern as sip_por_cislo. Null or IsNull clears the cell
            /// to DBNull, an equal boxed int is left alone, and anything else is overwritten.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 radek {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tablesipdsis.radekColumn]);
                }
                set {
                    object oldVal = this[this.tablesipdsis.radekColumn];
                    Telvovio.General.GInt32 wrapper = value;
                    if (((wrapper == null) 
                                || ((Telvovio.General.GDbType)wrapper).IsNull)) {
                        if ((oldVal != global::System.DBNull.Value)) {
                            this[this.tablesipdsis.radekColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newVal = wrapper.BaseValue;
                        if (((oldVal.GetType() != typeof(int)) 
                                    || (newVal != ((int)(oldVal))))) {
                            this[this.tablesipdsis.radekColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// radek_nad is a further int column with identical read and write rules; only the
            /// column object taken from tablesipdsis differs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 radek_nad {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tablesipdsis.radek_nadColumn]);
                }
                set {
                    object oldVal = this[this.tablesipdsis.radek_nadColumn];
                    Telvovio.General.GInt32 wrapper = value;
                    if (((wrapper == null) 
                                || ((Telvovio.General.GDbType)wrapper).IsNull)) {
                        if ((oldVal != global::System.DBNull.Value)) {
                            this[this.tablesipdsis.radek_nadColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newVal = wrapper.BaseValue;
                        if (((oldVal.GetType() != typeof(int)) 
                                    || (newVal != ((int)(oldVal))))) {
                            this[this.tablesipdsis.radek_nadColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// full_path is the first string column of sipdsisRow. Its getter passes the column's
            /// MaxLength (cast to ushort) and true to GString.Parse, as the IXB getter does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString full_path {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablesipdsis.full_pathColumn], ((ushort)(this.tablesipdsis.full_pathColumn.MaxLength)), true);
                }
                set {
                    object oldVal = this[this.tablesipdsis.full_pathColumn];
                    Telvovio.General.GString wrapper = value;
                    if (((wrapper == null) 
                                || ((Telvovio.General.GDbType)wrapper).IsNull)) {
                        if ((oldVal != global::System.DBNull.Value)) {
                            this[this.tablesipdsis.full_pathColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = wrapper.BaseValue;
                        // Same content comparison as in IXB: an equal string leaves the cell
                        // alone, and a DBNull or non-string cell is overwritten.
                        if (((oldVal.GetType() != typeof(string)) 
                                    || (newVal != ((string)(oldVal))))) {
                            this[this.tablesipdsis.full_pathColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// tag_name, tag_value and tag_ns below all share the full_path pattern, each bound to
            /// its own column and its own MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString tag_name {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablesipdsis.tag_nameColumn], ((ushort)(this.tablesipdsis.tag_nameColumn.MaxLength)), true);
                }
                set {
                    object oldVal = this[this.tablesipdsis.tag_nameColumn];
                    Telvovio.General.GString wrapper = value;
                    if (((wrapper == null) 
                                || ((Telvovio.General.GDbType)wrapper).IsNull)) {
                        if ((oldVal != global::System.DBNull.Value)) {
                            this[this.tablesipdsis.tag_nameColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = wrapper.BaseValue;
                        if (((oldVal.GetType() != typeof(string)) 
                                    || (newVal != ((string)(oldVal))))) {
                            this[this.tablesipdsis.tag_nameColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString tag_value {
                get {
                    // MaxLength is read from the column on every get, so a change to the column's
                    // limit shows up in the next read without touching this row.
                    return Telvovio.General.GString.Parse(this[this.tablesipdsis.tag_valueColumn], ((ushort)(this.tablesipdsis.tag_valueColumn.MaxLength)), true);
                }
                set {
                    object oldVal = this[this.tablesipdsis.tag_valueColumn];
                    Telvovio.General.GString wrapper = value;
                    if (((wrapper == null) 
                                || ((Telvovio.General.GDbType)wrapper).IsNull)) {
                        if ((oldVal != global::System.DBNull.Value)) {
                            this[this.tablesipdsis.tag_valueColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = wrapper.BaseValue;
                        if (((oldVal.GetType() != typeof(string)) 
                                    || (newVal != ((string)(oldVal))))) {
                            this[this.tablesipdsis.tag_valueColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Setting tag_ns to a GString whose IsNull is set clears the column, just as assigning
            /// null does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString tag_ns {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablesipdsis.tag_nsColumn], ((ushort)(this.tablesipdsis.tag_nsColumn.MaxLength)), true);
                }
                set {
                    object oldVal = this[this.tablesipdsis.tag_nsColumn];
                    Telvovio.General.GString wrapper = value;
                    if (((wrapper == null) 
                                || ((Telvovio.General.GDbType)wrapper).IsNull)) {
                        if ((oldVal != global::System.DBNull.Value)) {
                            this[this.tablesipdsis.tag_nsColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = wrapper.BaseValue;
                        if (((oldVal.GetType() != typeof(string)) 
                                    || (newVal != ((string)(oldVal))))) {
                            this[this.tablesipdsis.tag_nsColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// tag_type is the only 16-bit column here; the getter uses GInt16.Parse and the setter
            /// stores a short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 tag_type {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tablesipdsis.tag_typeColumn]);
                }
                set {
                    object oldVal = this[this.tablesipdsis.tag_typeColumn];
                    Telvovio.General.GInt16 wrapper = value;
                    if (((wrapper == null) 
                                || ((Telvovio.General.GDbType)wrapper).IsNull)) {
                        if ((oldVal != global::System.DBNull.Value)) {
                            this[this.tablesipdsis.tag_typeColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = wrapper.BaseValue;
                        // The type test is exact. A cell holding a boxed int 3 is not a short, so
                        // setting tag_type to 3 still writes short 3 and replaces the int. Only a
                        // boxed short 3 is left untouched.
                        if (((oldVal.GetType() != typeof(short)) 
                                    || (newVal != ((short)(oldVal))))) {
                            this[this.tablesipdsis.tag_typeColumn] = newVal;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Event data for a dtWflhixbRow change. The row and the DataRowAction are fixed by the
        /// constructor and exposed read-only, with no setters.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class dtWflhixbRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            private dtWflhixbRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtWflhixbRowChangeEvent(dtWflhixbRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtWflhixbRow Row {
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
        
        /// <summary>
        /// Same shape as dtWflhixbRowChangeEvent, but carrying a dtFyzickePrilohyRow; handlers
        /// receive it through dtFyzickePrilohyRowChangeEventHandler.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class dtFyzickePrilohyRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            private dtFyzickePrilohyRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtFyzickePrilohyRowChangeEvent(dtFyzickePrilohyRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtFyzickePrilohyRow Row {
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
        
        /// <summary>
        /// Carries a dtWflsixbRow and its action for dtWflsixbRowChangeEventHandler; neither field
        /// changes after construction.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class dtWflsixbRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            private dtWflsixbRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtWflsixbRowChangeEvent(dtWflsixbRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtWflsixbRow Row {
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
        
        /// <summary>
        /// Carries a dtSsldspiRow and its action for dtSsldspiRowChangeEventHandler.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class dtSsldspiRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            private dtSsldspiRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtSsldspiRowChangeEvent(dtSsldspiRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtSsldspiRow Row {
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
        
        /// <summary>
        /// Handler signature for dtElektronickePrilohy row events. The sender is an untyped object,
        /// while the event argument gives typed access to the row.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public delegate void dtElektronickePrilohyRowChangeEventHandler(object sender, dtElektronickePrilohyRowChangeEvent e);
        
        /// <summary>
        /// Pairs a dtElektronickePrilohyRow with its DataRowAction, such as Add, Change or Delete,
        /// for the handler delegate declared just above.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class dtElektronickePrilohyRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            private dtElektronickePrilohyRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtElektronickePrilohyRowChangeEvent(dtElektronickePrilohyRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtElektronickePrilohyRow Row {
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
        
        /// <summary>
        /// Event data for sipdsisRow. Row returns the same instance that was passed in, so handlers
        /// see the live row rather than a snapshot.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class sipdsisRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            private sipdsisRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sipdsisRowChangeEvent(sipdsisRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sipdsisRow Row {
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
        
        /// <summary>
        /// Together with the delegate above, there is one handler type for each of the six event
        /// classes, and they differ only in the type of their event argument.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public delegate void dtFyzickePrilohyRowChangeEventHandler(object sender, dtFyzickePrilohyRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public delegate void dtSsldspiRowChangeEventHandler(object sender, dtSsldspiRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public delegate void dtWflhixbRowChangeEventHandler(object sender, dtWflhixbRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public delegate void dtWflsixbRowChangeEventHandler(object sender, dtWflsixbRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public delegate void sipdsisRowChangeEventHandler(object sender, sipdsisRowChangeEvent e);
        
        /// <summary>
        /// Each enum below gives the column names of one table numbers from 0 in declaration order.
        /// A value has meaning only within its own enum, since the same name can carry different
        /// numbers in different enums.
        /// </summary>
        public enum ColdtElektronickePrilohy {
            
            IXP = 0,
            
            IXB = 1,
        }
        
        /// <summary>
        /// IXB is 7 in ColdtFyzickePrilohy, but 1 in ColdtElektronickePrilohy and 0 in the Wflhixb
        /// and Wflsixb enums, so casting a value from one enum to another yields the wrong name.
        /// </summary>
        public enum ColdtFyzickePrilohy {
            
            IXP = 0,
            
            POR_CISLO = 1,
            
            OBSAH_TEXT = 2,
            
            POZNAMKA = 3,
            
            DAT_ZMENA = 4,
            
            ZMENU_PROV = 5,
            
            S_ELE = 6,
            
            IXB = 7,
            
            AKTIVITA = 8,
            
            POCET = 9,
            
            IXS_LPC = 10,
        }
        
        public enum ColdtSsldspi {
            
            IXP = 0,
        }
        
        /// <summary>
        /// ColdtWflhixb and ColdtWflsixb share most names but not their numbers. SER_CISLO (1)
        /// appears only here, so from TYP_SOUB up to STAV_VERIF each shared name sits one higher
        /// than in ColdtWflsixb; for example, TYP_SOUB is 2 here and 1 there.
        /// </summary>
        public enum ColdtWflhixb {
            
            IXB = 0,
            
            SER_CISLO = 1,
            
            TYP_SOUB = 2,
            
            TYP_ZIP = 3,
            
            IXS_ULO = 4,
            
            SOUBOR = 5,
            
            DAT_ZMENA = 6,
            
            ZMENU_PROV = 7,
            
            SOUBOR_PRI = 8,
            
            POPIS = 9,
            
            VELIKOST = 10,
            
            TYP_SRV = 11,
            
            ID_DMS = 12,
            
            KATEGORIE_INT = 13,
            
            KATEGORIE_EXT = 14,
            
            DAT_EXP = 15,
            
            PRIZ_MULTI = 16,
            
            IXB_NAD = 17,
            
            AKTIVITA = 18,
            
            PRIZ_ELP = 19,
            
            ID_MAIL = 20,
            
            IXS_CER = 21,
            
            HU_SAJN = 22,
            
            PRIZ_VERIF = 23,
            
            POPIS_DMS = 24,
            
            PRIZ_VERIF_C = 25,
            
            STAV_VERIF_C = 26,
            
            IXS_CER_C = 27,
            
            HU_SAJN_C = 28,
            
            STAV_VERIF = 29,
            
            IXS_FUN_CHECK = 30,
            
            DAT_CHECK_IN = 31,
            
            DAT_CHECK_OUT = 32,
            
            SOUBOR_H = 33,
            
            ALG_H = 34,
            
            KOV_TYP_SOUB = 35,
            
            PRIZ_SYSTEM = 36,
            
            SOUBOR_H2 = 37,
            
            ALG_H2 = 38,
            
            DAT_MPD = 39,
            
            IXS_ULO_NAD = 40,
            
            SUBDIR = 41,
        }
        
        /// <summary>
        /// ColdtWflsixb has PRIZ_CHECK at 29, which closes that gap, so from IXS_FUN_CHECK (30)
        /// through SUBDIR (41) both enums agree. IXB_ORIG (42) and IXP_DOK (43) appear only here.
        /// </summary>
        public enum ColdtWflsixb {
            
            IXB = 0,
            
            TYP_SOUB = 1,
            
            TYP_ZIP = 2,
            
            IXS_ULO = 3,
            
            SOUBOR = 4,
            
            DAT_ZMENA = 5,
            
            ZMENU_PROV = 6,
            
            SOUBOR_PRI = 7,
            
            POPIS = 8,
            
            VELIKOST = 9,
            
            TYP_SRV = 10,
            
            ID_DMS = 11,
            
            KATEGORIE_INT = 12,
            
            KATEGORIE_EXP = 13,
            
            DAT_EXP = 14,
            
            PRIZ_MULTI = 15,
            
            IXB_NAD = 16,
            
            AKTIVITA = 17,
            
            PRIZ_ELP = 18,
            
            ID_MAIL = 19,
            
            IXS_CER = 20,
            
            HU_SAJN = 21,
            
            PRIZ_VERIF = 22,
            
            POPIS_DMS = 23,
            
            PRIZ_VERIF_C = 24,
            
            STAV_VERIF_C = 25,
            
            IXS_CER_C = 26,
            
            HU_SAJN_C = 27,
            
            STAV_VERIF = 28,
            
            PRIZ_CHECK = 29,
            
            IXS_FUN_CHECK = 30,
            
            DAT_CHECK_IN = 31,
            
            DAT_CHECK_OUT = 32,
            
            SOUBOR_H = 33,
            
            ALG_H = 34,
            
            KOV_TYP_SOUB = 35,
            
            PRIZ_SYSTEM = 36,
            
            SOUBOR_H2 = 37,
            
            ALG_H2 = 38,
            
            DAT_MPD = 39,
            
            IXS_ULO_NAD = 40,
            
            SUBDIR = 41,
            
            IXB_ORIG = 42,
            
            IXP_DOK = 43,
        }
        
        /// <summary>
        /// Colsipdsis numbers the sipdsisRow properties in the order they are declared above, from
        /// sip_por_cislo at 0 through tag_type at 7.
        /// </summary>
        public enum Colsipdsis {
            
            sip_por_cislo = 0,
            
            radek = 1,
            
            radek_nad = 2,
            
            full_path = 3,
            
            tag_name = 4,
            
            tag_value = 5,
            
            tag_ns = 6,
            
            tag_type = 7,
        }
    }
}
