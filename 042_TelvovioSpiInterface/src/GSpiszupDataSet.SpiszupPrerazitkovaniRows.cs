#pragma warning disable 1591

namespace Telvovio.Spi.Interface {
    
        public partial class GSpiszupDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478
        {
            
            public partial class SpiszupRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478
            {
                
                /// <summary>
                /// dat_vzniku is the first of the SpiszupRow properties and sets the pattern all of
                /// them share. The getter passes the cell, either a boxed DateTime or DBNull, to
                /// GDateTime.Parse. The setter compares before writing. DebuggerNonUserCode makes
                /// the debugger step over these accessors.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                public global::Telvovio.General.GDateTime dat_vzniku
                {
                    get {
                        // The column object comes from the tableSpiszup field rather than from a
                        // name string, so the lookup does not depend on the column's name at run
                        // time.
                        return global::Telvovio.General.GDateTime.Parse(this[this.tableSpiszup.dat_vznikuColumn]);
                    }
                    set {
                        // The current cell is read before anything else, because both branches
                        // below decide from it whether a write is needed at all.
                        object wrappedOldValue = this[this.tableSpiszup.dat_vznikuColumn];
                        // A null reference and a wrapper whose IsNull is true are treated alike:
                        // both mean the column should hold a database null.
                        if (((value == null) 
                                    || value.IsNull)) {
                            // Clearing a cell that already holds DBNull writes nothing, so setting
                            // an empty wrapper on an empty cell leaves the row untouched.
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                this[this.tableSpiszup.dat_vznikuColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            // BaseValue unwraps the GDateTime into a plain System.DateTime. This
                            // line is reached only when the wrapper is neither null nor IsNull.
                            System.DateTime newValue = value.BaseValue;
                            // The type test comes first so the unboxing cast is only reached when
                            // the cell really holds a DateTime. If the cell holds DBNull, GetType
                            // returns the DBNull type, the || short-circuits, and the new value is
                            // written without the cast ever running.
                            if (((wrappedOldValue.GetType() != typeof(System.DateTime)) 
                                        || (newValue != ((System.DateTime)(wrappedOldValue))))) {
                                // This assignment is skipped when the value is unchanged. Writing
                                // through the row indexer raises the table's column-change events
                                // and can change the row state, so skipping it avoids both.
                                this[this.tableSpiszup.dat_vznikuColumn] = newValue;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// dat_uloz_spi follows the same read, compare and write steps as dat_vzniku, but
                /// against its own column.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                public global::Telvovio.General.GDateTime dat_uloz_spi
                {
                    get {
                        return global::Telvovio.General.GDateTime.Parse(this[this.tableSpiszup.dat_uloz_spiColumn]);
                    }
                    set {
                        object wrappedOldValue = this[this.tableSpiszup.dat_uloz_spiColumn];
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                this[this.tableSpiszup.dat_uloz_spiColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            System.DateTime newValue = value.BaseValue;
                            // DateTime equality compares only Ticks and ignores Kind. A value with
                            // the same ticks as the stored one but a different Kind, for example
                            // Utc versus Local, compares equal, so no write happens and the stored
                            // Kind stays as it was.
                            if (((wrappedOldValue.GetType() != typeof(System.DateTime)) 
                                        || (newValue != ((System.DateTime)(wrappedOldValue))))) {
                                this[this.tableSpiszup.dat_uloz_spiColumn] = newValue;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// dat_prij_spi stores its value as a DateTime cell. A null or IsNull wrapper
                /// clears the cell to DBNull.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                public global::Telvovio.General.GDateTime dat_prij_spi
                {
                    get {
                        return global::Telvovio.General.GDateTime.Parse(this[this.tableSpiszup.dat_prij_spiColumn]);
                    }
                    set {
                        object wrappedOldValue = this[this.tableSpiszup.dat_prij_spiColumn];
                        // Both null checks are needed: the first catches a missing wrapper
                        // reference, the second a wrapper object that carries no value.
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                this[this.tableSpiszup.dat_prij_spiColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            System.DateTime newValue = value.BaseValue;
                            // Suppose the cell holds a DateTime and the new value has exactly the
                            // same ticks. Both tests are false, nothing is assigned, and the row
                            // keeps its present state.
                            if (((wrappedOldValue.GetType() != typeof(System.DateTime)) 
                                        || (newValue != ((System.DateTime)(wrappedOldValue))))) {
                                this[this.tableSpiszup.dat_prij_spiColumn] = newValue;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// dat_zmena uses the same change-only write. Setting it to the value it already
                /// holds leaves the row as it is.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                public global::Telvovio.General.GDateTime dat_zmena
                {
                    get {
                        return global::Telvovio.General.GDateTime.Parse(this[this.tableSpiszup.dat_zmenaColumn]);
                    }
                    set {
                        object wrappedOldValue = this[this.tableSpiszup.dat_zmenaColumn];
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                // DBNull.Value is what the row stores for a database null. It is
                                // written only when the cell holds something else.
                                this[this.tableSpiszup.dat_zmenaColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            System.DateTime newValue = value.BaseValue;
                            if (((wrappedOldValue.GetType() != typeof(System.DateTime)) 
                                        || (newValue != ((System.DateTime)(wrappedOldValue))))) {
                                this[this.tableSpiszup.dat_zmenaColumn] = newValue;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// zmenu_prov is a string column carrying GLength(12, 0). Its getter passes
                /// GString.Parse the raw cell, the column's MaxLength cast to ushort, and true.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::Telvovio.General.GLength(12, 0)]
                public global::Telvovio.General.GString zmenu_prov
                {
                    get {
                        // The (ushort) cast truncates rather than checks in an unchecked context.
                        // A MaxLength of -1, DataColumn's default for "no limit", reaches Parse as
                        // 65535. A MaxLength of 12 stays 12.
                        return global::Telvovio.General.GString.Parse(this[this.tableSpiszup.zmenu_provColumn], ((ushort)(this.tableSpiszup.zmenu_provColumn.MaxLength)), true);
                    }
                    set {
                        object wrappedOldValue = this[this.tableSpiszup.zmenu_provColumn];
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                this[this.tableSpiszup.zmenu_provColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            // BaseValue yields the plain string that the comparison below uses.
                            string newValue = value.BaseValue;
                            // String != compares ordinally and is case-sensitive. Stored "Abc"
                            // against new "abc" differ and are written, and "A " against "A" also
                            // differ because of the trailing space.
                            if (((wrappedOldValue.GetType() != typeof(string)) 
                                        || (newValue != ((string)(wrappedOldValue))))) {
                                this[this.tableSpiszup.zmenu_provColumn] = newValue;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// poz_skar carries GLength(50, 0). Like every GString getter here, it reads
                /// through GString.Parse with the column's MaxLength.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::Telvovio.General.GLength(50, 0)]
                public global::Telvovio.General.GString poz_skar
                {
                    get {
                        return global::Telvovio.General.GString.Parse(this[this.tableSpiszup.poz_skarColumn], ((ushort)(this.tableSpiszup.poz_skarColumn.MaxLength)), true);
                    }
                    set {
                        object wrappedOldValue = this[this.tableSpiszup.poz_skarColumn];
                        // Assigning null or an IsNull GString writes DBNull.Value, not an empty
                        // string. An empty string would reach the else branch and be stored as "".
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                this[this.tableSpiszup.poz_skarColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string newValue = value.BaseValue;
                            // When the cell holds DBNull, the type test is true and the new string
                            // is stored. An empty cell therefore always receives the first
                            // non-null assignment.
                            if (((wrappedOldValue.GetType() != typeof(string)) 
                                        || (newValue != ((string)(wrappedOldValue))))) {
                                this[this.tableSpiszup.poz_skarColumn] = newValue;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// vaha is the only GDecimal column in this file. The getter passes the raw cell to
                /// GDecimal.Parse.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                public global::Telvovio.General.GDecimal vaha
                {
                    get {
                        return global::Telvovio.General.GDecimal.Parse(this[this.tableSpiszup.vahaColumn]);
                    }
                    set {
                        object wrappedOldValue = this[this.tableSpiszup.vahaColumn];
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                this[this.tableSpiszup.vahaColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            // BaseValue gives a System.Decimal, which keeps its scale, so 2.5m and
                            // 2.50m are distinct bit patterns with the same numeric value.
                            decimal newValue = value.BaseValue;
                            // Decimal != compares numeric value, not scale. With 2.5m stored,
                            // assigning 2.50m counts as unchanged and is not written, so the cell
                            // keeps scale 1. Assigning 2.51m is written.
                            if (((wrappedOldValue.GetType() != typeof(decimal)) 
                                        || (newValue != ((decimal)(wrappedOldValue))))) {
                                this[this.tableSpiszup.vahaColumn] = newValue;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// police carries GLength(20, 0) and uses the same GString read and change-only
                /// write as the other string columns.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::Telvovio.General.GLength(20, 0)]
                public global::Telvovio.General.GString police
                {
                    get {
                        return global::Telvovio.General.GString.Parse(this[this.tableSpiszup.policeColumn], ((ushort)(this.tableSpiszup.policeColumn.MaxLength)), true);
                    }
                    set {
                        object wrappedOldValue = this[this.tableSpiszup.policeColumn];
                        // Whether the wrapper or its content is missing, the result is the same
                        // database null in the cell.
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                this[this.tableSpiszup.policeColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string newValue = value.BaseValue;
                            // When the cell already holds a string, the cast is safe after the
                            // type test. Only an ordinal difference triggers the write below.
                            if (((wrappedOldValue.GetType() != typeof(string)) 
                                        || (newValue != ((string)(wrappedOldValue))))) {
                                this[this.tableSpiszup.policeColumn] = newValue;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// paprsek carries GLength(20, 0), the same as police.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::Telvovio.General.GLength(20, 0)]
                public global::Telvovio.General.GString paprsek
                {
                    get {
                        return global::Telvovio.General.GString.Parse(this[this.tableSpiszup.paprsekColumn], ((ushort)(this.tableSpiszup.paprsekColumn.MaxLength)), true);
                    }
                    set {
                        object wrappedOldValue = this[this.tableSpiszup.paprsekColumn];
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                this[this.tableSpiszup.paprsekColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            // The unwrapped string is compared as is. The setter itself does no
                            // trimming, padding or length check against GLength or MaxLength.
                            string newValue = value.BaseValue;
                            if (((wrappedOldValue.GetType() != typeof(string)) 
                                        || (newValue != ((string)(wrappedOldValue))))) {
                                this[this.tableSpiszup.paprsekColumn] = newValue;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// poznamka carries GLength(50, 0), the same limit as poz_skar.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::Telvovio.General.GLength(50, 0)]
                public global::Telvovio.General.GString poznamka
                {
                    get {
                        return global::Telvovio.General.GString.Parse(this[this.tableSpiszup.poznamkaColumn], ((ushort)(this.tableSpiszup.poznamkaColumn.MaxLength)), true);
                    }
                    set {
                        object wrappedOldValue = this[this.tableSpiszup.poznamkaColumn];
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                this[this.tableSpiszup.poznamkaColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string newValue = value.BaseValue;
                            // Assigning the same text again leaves the cell unwritten, so no
                            // column-change events are raised for a repeated assignment.
                            if (((wrappedOldValue.GetType() != typeof(string)) 
                                        || (newValue != ((string)(wrappedOldValue))))) {
                                this[this.tableSpiszup.poznamkaColumn] = newValue;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// ixs_zmp_od carries GLength(12, 0).
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::Telvovio.General.GLength(12, 0)]
                public global::Telvovio.General.GString ixs_zmp_od
                {
                    get {
                        return global::Telvovio.General.GString.Parse(this[this.tableSpiszup.ixs_zmp_odColumn], ((ushort)(this.tableSpiszup.ixs_zmp_odColumn.MaxLength)), true);
                    }
                    set {
                        object wrappedOldValue = this[this.tableSpiszup.ixs_zmp_odColumn];
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                this[this.tableSpiszup.ixs_zmp_odColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string newValue = value.BaseValue;
                            // Only a DBNull or other non-string cell, or an ordinal difference in
                            // the text, causes the assignment below.
                            if (((wrappedOldValue.GetType() != typeof(string)) 
                                        || (newValue != ((string)(wrappedOldValue))))) {
                                this[this.tableSpiszup.ixs_zmp_odColumn] = newValue;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// skar_lhuta_spra is the first GInt16 column. The getter passes the raw cell, a
                /// boxed short or DBNull, to GInt16.Parse.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                public global::Telvovio.General.GInt16 skar_lhuta_spra
                {
                    get {
                        return global::Telvovio.General.GInt16.Parse(this[this.tableSpiszup.skar_lhuta_spraColumn]);
                    }
                    set {
                        object wrappedOldValue = this[this.tableSpiszup.skar_lhuta_spraColumn];
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                this[this.tableSpiszup.skar_lhuta_spraColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            // BaseValue yields a short in the range -32768 to 32767, and that is
                            // the value stored in the cell.
                            short newValue = value.BaseValue;
                            // The type test guards the unboxing below. If the cell held a boxed
                            // int, such as 5, unboxing it as short would throw
                            // InvalidCastException. The test sees Int32, is true, and the short is
                            // written instead.
                            if (((wrappedOldValue.GetType() != typeof(short)) 
                                        || (newValue != ((short)(wrappedOldValue))))) {
                                this[this.tableSpiszup.skar_lhuta_spraColumn] = newValue;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// rok_predani_spra is a GInt16 column with the same null-to-DBNull and change-only
                /// write rules.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                public global::Telvovio.General.GInt16 rok_predani_spra
                {
                    get {
                        return global::Telvovio.General.GInt16.Parse(this[this.tableSpiszup.rok_predani_spraColumn]);
                    }
                    set {
                        object wrappedOldValue = this[this.tableSpiszup.rok_predani_spraColumn];
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                this[this.tableSpiszup.rok_predani_spraColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            short newValue = value.BaseValue;
                            // Worked case: the cell holds (short)2010 and 2010 is assigned. The
                            // types match and the values are equal, so nothing is written.
                            // Assigning 2011 writes the new value.
                            if (((wrappedOldValue.GetType() != typeof(short)) 
                                        || (newValue != ((short)(wrappedOldValue))))) {
                                this[this.tableSpiszup.rok_predani_spraColumn] = newValue;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// rok_od is a GInt16 column of SpiszupRow. PrerazitkovaniRow declares its own
                /// rok_od, bound to its own table's column.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                public global::Telvovio.General.GInt16 rok_od
                {
                    get {
                        return global::Telvovio.General.GInt16.Parse(this[this.tableSpiszup.rok_odColumn]);
                    }
                    set {
                        object wrappedOldValue = this[this.tableSpiszup.rok_odColumn];
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                this[this.tableSpiszup.rok_odColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            short newValue = value.BaseValue;
                            // When the cell is DBNull, the first test is true and the short cast
                            // is never evaluated.
                            if (((wrappedOldValue.GetType() != typeof(short)) 
                                        || (newValue != ((short)(wrappedOldValue))))) {
                                this[this.tableSpiszup.rok_odColumn] = newValue;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// rok_do is a GInt16 column handled like rok_od.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                public global::Telvovio.General.GInt16 rok_do
                {
                    get {
                        return global::Telvovio.General.GInt16.Parse(this[this.tableSpiszup.rok_doColumn]);
                    }
                    set {
                        object wrappedOldValue = this[this.tableSpiszup.rok_doColumn];
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                // Clearing writes DBNull.Value only when the cell is not already
                                // null, so repeated clears write nothing.
                                this[this.tableSpiszup.rok_doColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            short newValue = value.BaseValue;
                            if (((wrappedOldValue.GetType() != typeof(short)) 
                                        || (newValue != ((short)(wrappedOldValue))))) {
                                this[this.tableSpiszup.rok_doColumn] = newValue;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// priz_rok_prep is a GInt16 column. Its values pass through GInt16.Parse on read
                /// and BaseValue on write.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                public global::Telvovio.General.GInt16 priz_rok_prep
                {
                    get {
                        return global::Telvovio.General.GInt16.Parse(this[this.tableSpiszup.priz_rok_prepColumn]);
                    }
                    set {
                        object wrappedOldValue = this[this.tableSpiszup.priz_rok_prepColumn];
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                this[this.tableSpiszup.priz_rok_prepColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            short newValue = value.BaseValue;
                            // A short-to-short comparison. The cast after the type test cannot
                            // fail, because the cell is known to be a boxed short.
                            if (((wrappedOldValue.GetType() != typeof(short)) 
                                        || (newValue != ((short)(wrappedOldValue))))) {
                                this[this.tableSpiszup.priz_rok_prepColumn] = newValue;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// priz_rok_sk_pre is a GInt16 column with the same change-only write.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                public global::Telvovio.General.GInt16 priz_rok_sk_pre
                {
                    get {
                        return global::Telvovio.General.GInt16.Parse(this[this.tableSpiszup.priz_rok_sk_preColumn]);
                    }
                    set {
                        object wrappedOldValue = this[this.tableSpiszup.priz_rok_sk_preColumn];
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                this[this.tableSpiszup.priz_rok_sk_preColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            short newValue = value.BaseValue;
                            if (((wrappedOldValue.GetType() != typeof(short)) 
                                        || (newValue != ((short)(wrappedOldValue))))) {
                                this[this.tableSpiszup.priz_rok_sk_preColumn] = newValue;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// poc_krabic is a GInt32 column, read through GInt32.Parse.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                public global::Telvovio.General.GInt32 poc_krabic
                {
                    get {
                        return global::Telvovio.General.GInt32.Parse(this[this.tableSpiszup.poc_krabicColumn]);
                    }
                    set {
                        object wrappedOldValue = this[this.tableSpiszup.poc_krabicColumn];
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                this[this.tableSpiszup.poc_krabicColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            // BaseValue yields an int in the range -2147483648 to 2147483647.
                            int newValue = value.BaseValue;
                            // The test checks for int exactly, so a cell holding a boxed short or
                            // long is treated as different and overwritten, rather than unboxed
                            // with a wrong type.
                            if (((wrappedOldValue.GetType() != typeof(int)) 
                                        || (newValue != ((int)(wrappedOldValue))))) {
                                this[this.tableSpiszup.poc_krabicColumn] = newValue;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// pocet_listu is a GInt32 column with the same rules as poc_krabic.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                public global::Telvovio.General.GInt32 pocet_listu
                {
                    get {
                        return global::Telvovio.General.GInt32.Parse(this[this.tableSpiszup.pocet_listuColumn]);
                    }
                    set {
                        object wrappedOldValue = this[this.tableSpiszup.pocet_listuColumn];
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                this[this.tableSpiszup.pocet_listuColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            int newValue = value.BaseValue;
                            // Worked case: the cell holds 120 as int and 120 is assigned. There is
                            // no write. Assigning 0 is a real value, not a null, so it is written
                            // as 0 and not as DBNull.
                            if (((wrappedOldValue.GetType() != typeof(int)) 
                                        || (newValue != ((int)(wrappedOldValue))))) {
                                this[this.tableSpiszup.pocet_listuColumn] = newValue;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// ixs_lpc is a string column carrying GLength(12, 0).
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::Telvovio.General.GLength(12, 0)]
                public global::Telvovio.General.GString ixs_lpc
                {
                    get {
                        return global::Telvovio.General.GString.Parse(this[this.tableSpiszup.ixs_lpcColumn], ((ushort)(this.tableSpiszup.ixs_lpcColumn.MaxLength)), true);
                    }
                    set {
                        object wrappedOldValue = this[this.tableSpiszup.ixs_lpcColumn];
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                this[this.tableSpiszup.ixs_lpcColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string newValue = value.BaseValue;
                            // Only an ordinal difference or a non-string cell leads to the
                            // assignment below.
                            if (((wrappedOldValue.GetType() != typeof(string)) 
                                        || (newValue != ((string)(wrappedOldValue))))) {
                                this[this.tableSpiszup.ixs_lpcColumn] = newValue;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// s_ele is a GInt16 column, read through GInt16.Parse.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                public global::Telvovio.General.GInt16 s_ele
                {
                    get {
                        return global::Telvovio.General.GInt16.Parse(this[this.tableSpiszup.s_eleColumn]);
                    }
                    set {
                        object wrappedOldValue = this[this.tableSpiszup.s_eleColumn];
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                this[this.tableSpiszup.s_eleColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            short newValue = value.BaseValue;
                            // A DBNull cell short-circuits the || and the value is stored without
                            // unboxing.
                            if (((wrappedOldValue.GetType() != typeof(short)) 
                                        || (newValue != ((short)(wrappedOldValue))))) {
                                this[this.tableSpiszup.s_eleColumn] = newValue;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// s_fyz is a GInt16 column with the same change-only write as s_ele.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                public global::Telvovio.General.GInt16 s_fyz
                {
                    get {
                        return global::Telvovio.General.GInt16.Parse(this[this.tableSpiszup.s_fyzColumn]);
                    }
                    set {
                        object wrappedOldValue = this[this.tableSpiszup.s_fyzColumn];
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                this[this.tableSpiszup.s_fyzColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            short newValue = value.BaseValue;
                            if (((wrappedOldValue.GetType() != typeof(short)) 
                                        || (newValue != ((short)(wrappedOldValue))))) {
                                this[this.tableSpiszup.s_fyzColumn] = newValue;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// pocet_j_fyz is a GInt32 column, read through GInt32.Parse.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                public global::Telvovio.General.GInt32 pocet_j_fyz
                {
                    get {
                        return global::Telvovio.General.GInt32.Parse(this[this.tableSpiszup.pocet_j_fyzColumn]);
                    }
                    set {
                        object wrappedOldValue = this[this.tableSpiszup.pocet_j_fyzColumn];
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                this[this.tableSpiszup.pocet_j_fyzColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            int newValue = value.BaseValue;
                            // With the cell holding 7 as int and 7 assigned, nothing is written. A
                            // null wrapper clears the cell instead.
                            if (((wrappedOldValue.GetType() != typeof(int)) 
                                        || (newValue != ((int)(wrappedOldValue))))) {
                                this[this.tableSpiszup.pocet_j_fyzColumn] = newValue;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// pocet_pis_fyz is a GInt32 column handled like pocet_j_fyz.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                public global::Telvovio.General.GInt32 pocet_pis_fyz
                {
                    get {
                        return global::Telvovio.General.GInt32.Parse(this[this.tableSpiszup.pocet_pis_fyzColumn]);
                    }
                    set {
                        object wrappedOldValue = this[this.tableSpiszup.pocet_pis_fyzColumn];
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                this[this.tableSpiszup.pocet_pis_fyzColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            int newValue = value.BaseValue;
                            if (((wrappedOldValue.GetType() != typeof(int)) 
                                        || (newValue != ((int)(wrappedOldValue))))) {
                                this[this.tableSpiszup.pocet_pis_fyzColumn] = newValue;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// priz_poc_prep is a GInt16 column with the shared set logic.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                public global::Telvovio.General.GInt16 priz_poc_prep
                {
                    get {
                        return global::Telvovio.General.GInt16.Parse(this[this.tableSpiszup.priz_poc_prepColumn]);
                    }
                    set {
                        object wrappedOldValue = this[this.tableSpiszup.priz_poc_prepColumn];
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                this[this.tableSpiszup.priz_poc_prepColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            short newValue = value.BaseValue;
                            if (((wrappedOldValue.GetType() != typeof(short)) 
                                        || (newValue != ((short)(wrappedOldValue))))) {
                                this[this.tableSpiszup.priz_poc_prepColumn] = newValue;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// priz_skzn_prep is a GInt16 column with the shared set logic.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                public global::Telvovio.General.GInt16 priz_skzn_prep
                {
                    get {
                        return global::Telvovio.General.GInt16.Parse(this[this.tableSpiszup.priz_skzn_prepColumn]);
                    }
                    set {
                        object wrappedOldValue = this[this.tableSpiszup.priz_skzn_prepColumn];
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                this[this.tableSpiszup.priz_skzn_prepColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            short newValue = value.BaseValue;
                            if (((wrappedOldValue.GetType() != typeof(short)) 
                                        || (newValue != ((short)(wrappedOldValue))))) {
                                this[this.tableSpiszup.priz_skzn_prepColumn] = newValue;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// priz_trans_log is a GInt16 column with the shared set logic.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                public global::Telvovio.General.GInt16 priz_trans_log
                {
                    get {
                        return global::Telvovio.General.GInt16.Parse(this[this.tableSpiszup.priz_trans_logColumn]);
                    }
                    set {
                        object wrappedOldValue = this[this.tableSpiszup.priz_trans_logColumn];
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                this[this.tableSpiszup.priz_trans_logColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            short newValue = value.BaseValue;
                            if (((wrappedOldValue.GetType() != typeof(short)) 
                                        || (newValue != ((short)(wrappedOldValue))))) {
                                this[this.tableSpiszup.priz_trans_logColumn] = newValue;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// ixb_aip carries GLength(12, 0). It is the last SpiszupRow property, and
                /// PrerazitkovaniRow declares a property of the same name for its own table.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::Telvovio.General.GLength(12, 0)]
                public global::Telvovio.General.GString ixb_aip
                {
                    get {
                        return global::Telvovio.General.GString.Parse(this[this.tableSpiszup.ixb_aipColumn], ((ushort)(this.tableSpiszup.ixb_aipColumn.MaxLength)), true);
                    }
                    set {
                        object wrappedOldValue = this[this.tableSpiszup.ixb_aipColumn];
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                this[this.tableSpiszup.ixb_aipColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string newValue = value.BaseValue;
                            if (((wrappedOldValue.GetType() != typeof(string)) 
                                        || (newValue != ((string)(wrappedOldValue))))) {
                                // The write goes to the Spiszup table's ixb_aip column object,
                                // which is separate from the Prerazitkovani column of the same
                                // name.
                                this[this.tableSpiszup.ixb_aipColumn] = newValue;
                            }
                        }
                    }
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public partial class PrerazitkovaniRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478
            {
                
                /// <summary>
                /// Cached, typed reference to the owning table. Every property below takes its
                /// column objects from this field, so the field must be set before any of them
                /// runs.
                /// </summary>
                private PrerazitkovaniDataTable tablePrerazitkovani;
                
                /// <summary>
                /// The constructor is internal and takes a DataRowBuilder, so rows are produced by
                /// the table's own row-creation path rather than by outside callers.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                internal PrerazitkovaniRow(global::System.Data.DataRowBuilder rb) : 
                        base(rb)
                {
                    // The cast throws InvalidCastException if the row's Table is not a
                    // PrerazitkovaniDataTable. A row built for another table type therefore fails
                    // here instead of at the first property access.
                    this.tablePrerazitkovani = ((PrerazitkovaniDataTable)(this.Table));
                }
                
                /// <summary>
                /// ixs_zup carries GLength(12, 0) and follows the same GString read and change-only
                /// write as the SpiszupRow string columns.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::Telvovio.General.GLength(12, 0)]
                public global::Telvovio.General.GString ixs_zup
                {
                    get {
                        return global::Telvovio.General.GString.Parse(this[this.tablePrerazitkovani.ixs_zupColumn], ((ushort)(this.tablePrerazitkovani.ixs_zupColumn.MaxLength)), true);
                    }
                    set {
                        object wrappedOldValue = this[this.tablePrerazitkovani.ixs_zupColumn];
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                this[this.tablePrerazitkovani.ixs_zupColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            // BaseValue gives the plain string that is compared against the cell
                            // and then stored.
                            string newValue = value.BaseValue;
                            if (((wrappedOldValue.GetType() != typeof(string)) 
                                        || (newValue != ((string)(wrappedOldValue))))) {
                                this[this.tablePrerazitkovani.ixs_zupColumn] = newValue;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// nazev carries GLength(100, 0), the widest limit declared in this file.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::Telvovio.General.GLength(100, 0)]
                public global::Telvovio.General.GString nazev
                {
                    get {
                        return global::Telvovio.General.GString.Parse(this[this.tablePrerazitkovani.nazevColumn], ((ushort)(this.tablePrerazitkovani.nazevColumn.MaxLength)), true);
                    }
                    set {
                        object wrappedOldValue = this[this.tablePrerazitkovani.nazevColumn];
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                this[this.tablePrerazitkovani.nazevColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string newValue = value.BaseValue;
                            // Comparison is ordinal and case-sensitive, so a change of letter case
                            // alone counts as a change and is written.
                            if (((wrappedOldValue.GetType() != typeof(string)) 
                                        || (newValue != ((string)(wrappedOldValue))))) {
                                this[this.tablePrerazitkovani.nazevColumn] = newValue;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// ixb_aip here is bound to tablePrerazitkovani's column, independent of the
                /// SpiszupRow property with the same name.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::Telvovio.General.GLength(12, 0)]
                public global::Telvovio.General.GString ixb_aip
                {
                    get {
                        return global::Telvovio.General.GString.Parse(this[this.tablePrerazitkovani.ixb_aipColumn], ((ushort)(this.tablePrerazitkovani.ixb_aipColumn.MaxLength)), true);
                    }
                    set {
                        object wrappedOldValue = this[this.tablePrerazitkovani.ixb_aipColumn];
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                this[this.tablePrerazitkovani.ixb_aipColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string newValue = value.BaseValue;
                            // A cell holding DBNull fails the type test, so the first non-null
                            // value is always stored.
                            if (((wrappedOldValue.GetType() != typeof(string)) 
                                        || (newValue != ((string)(wrappedOldValue))))) {
                                this[this.tablePrerazitkovani.ixb_aipColumn] = newValue;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// soubor has no GLength attribute, unlike the other string columns here. Its
                /// getter still passes the column's MaxLength, cast to ushort, to GString.Parse.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                public global::Telvovio.General.GString soubor
                {
                    get {
                        // If this column's MaxLength is -1, DataColumn's default for "no limit",
                        // Parse receives 65535 in an unchecked context.
                        return global::Telvovio.General.GString.Parse(this[this.tablePrerazitkovani.souborColumn], ((ushort)(this.tablePrerazitkovani.souborColumn.MaxLength)), true);
                    }
                    set {
                        object wrappedOldValue = this[this.tablePrerazitkovani.souborColumn];
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                this[this.tablePrerazitkovani.souborColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string newValue = value.BaseValue;
                            if (((wrappedOldValue.GetType() != typeof(string)) 
                                        || (newValue != ((string)(wrappedOldValue))))) {
                                this[this.tablePrerazitkovani.souborColumn] = newValue;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// ixs_cer_c carries GLength(12, 0).
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::Telvovio.General.GLength(12, 0)]
                public global::Telvovio.General.GString ixs_cer_c
                {
                    get {
                        return global::Telvovio.General.GString.Parse(this[this.tablePrerazitkovani.ixs_cer_cColumn], ((ushort)(this.tablePrerazitkovani.ixs_cer_cColumn.MaxLength)), true);
                    }
                    set {
                        object wrappedOldValue = this[this.tablePrerazitkovani.ixs_cer_cColumn];
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                this[this.tablePrerazitkovani.ixs_cer_cColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string newValue = value.BaseValue;
                            // Equal text leaves the cell unwritten. Null or IsNull clears it
                            // through the branch above.
                            if (((wrappedOldValue.GetType() != typeof(string)) 
                                        || (newValue != ((string)(wrappedOldValue))))) {
                                this[this.tablePrerazitkovani.ixs_cer_cColumn] = newValue;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// rok_od_do_add is a GString column without a GLength attribute. It is read with
                /// the column's MaxLength, like soubor.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                public global::Telvovio.General.GString rok_od_do_add
                {
                    get {
                        return global::Telvovio.General.GString.Parse(this[this.tablePrerazitkovani.rok_od_do_addColumn], ((ushort)(this.tablePrerazitkovani.rok_od_do_addColumn.MaxLength)), true);
                    }
                    set {
                        object wrappedOldValue = this[this.tablePrerazitkovani.rok_od_do_addColumn];
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                this[this.tablePrerazitkovani.rok_od_do_addColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            string newValue = value.BaseValue;
                            // The text is compared as given. The setter does no parsing or
                            // formatting of the string.
                            if (((wrappedOldValue.GetType() != typeof(string)) 
                                        || (newValue != ((string)(wrappedOldValue))))) {
                                this[this.tablePrerazitkovani.rok_od_do_addColumn] = newValue;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// rok_od of PrerazitkovaniRow is a GInt16 column of this table. It is separate
                /// from SpiszupRow.rok_od, though it uses the same read and write rules.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode()]
                public global::Telvovio.General.GInt16 rok_od
                {
                    get {
                        return global::Telvovio.General.GInt16.Parse(this[this.tablePrerazitkovani.rok_odColumn]);
                    }
                    set {
                        object wrappedOldValue = this[this.tablePrerazitkovani.rok_odColumn];
                        if (((value == null) 
                                    || value.IsNull)) {
                            if ((wrappedOldValue != global::System.DBNull.Value)) {
                                this[this.tablePrerazitkovani.rok_odColumn] = global::System.DBNull.Value;
                            }
                        }
                        else {
                            short newValue = value.BaseValue;
                            // The type test guards the short unboxing. A DBNull or non-short cell
                            // is overwritten, while an equal short leaves the row as it is.
                            if (((wrappedOldValue.GetType() != typeof(short)) 
                                        || (newValue != ((short)(wrappedOldValue))))) {
                                this[this.tablePrerazitkovani.rok_odColumn] = newValue;
                            }
                        }
                    }
                }
            }
        }
}

#pragma warning restore 1591
