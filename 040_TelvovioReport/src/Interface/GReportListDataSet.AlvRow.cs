/*
 * Gives typed read and write access to each column of one row of the Alv table in
 * GReportListDataSet, converting between the plain objects stored in the DataRow and the
 * Telvovio.General wrapper types GString, GInt16, GInt32, GDateTime and GBoolean. Each getter
 * reads its cell through the row indexer, using a column object held by tableAlv, and passes that
 * cell to the wrapper type's Parse; the GString getters also pass the column's MaxLength narrowed
 * to ushort and the flag true. Each setter follows one pattern. A null reference or a wrapper
 * whose IsNull is set becomes DBNull in the cell. Any other value is unwrapped through BaseValue
 * into a plain .NET value and stored only when the cell's current content differs in type or
 * value. The properties share no state beyond the row's own storage, and each one reads and writes
 * only its own column.
 */
namespace Telvovio.Report.Interface {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GReportListDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class AlvRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The submodel column, exposed as a GString. GLengthAttribute carries 3 and 0 as
            /// metadata, but neither accessor reads it, so the length that reaches Parse comes from
            /// the column object, not from the attribute. DebuggerNonUserCodeAttribute tells the
            /// debugger to treat both accessors as non-user code, so stepping with Just My Code
            /// passes over them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(3, 0)]
            public Telvovio.General.GString submodel {
                get {
                    // The raw cell is a string or DBNull and goes to GString.Parse as an object,
                    // together with the column's MaxLength and the flag true. DataColumn.MaxLength
                    // is an int that defaults to -1 when no limit is set. Cast to ushort in an
                    // unchecked context, -1 becomes 65535, so the limit passed here depends on the
                    // table having given the column a length.
                    return Telvovio.General.GString.Parse(this[this.tableAlv.submodelColumn], ((ushort)(this.tableAlv.submodelColumn.MaxLength)), true);
                }
                set {
                    // The current cell content is read first because both branches compare against
                    // it. The null branch uses it to avoid writing DBNull over DBNull, and the
                    // value branch uses it to avoid writing an equal string.
                    object value_GeneratorLocal = this[this.tableAlv.submodelColumn];
                    // A null reference and a wrapper that reports IsNull take the same path. The
                    // || short-circuits, so the cast to GDbType, through which IsNull is read,
                    // only runs on a non-null value.
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        // DBNull is written only when the cell holds something else. For example,
                        // if the cell holds "AB" and value is null, DBNull is written; if the cell
                        // already holds DBNull, the row is left untouched.
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.submodelColumn] = System.DBNull.Value;
                        }
                        // Returning here means that BaseValue below is read only from a non-null
                        // wrapper whose IsNull is false.
                        return;
                    }
                    // BaseValue supplies the plain string that this setter stores. The row
                    // receives the unwrapped string, not the GString wrapper.
                    string value_PrimitiveLocal = value.BaseValue;
                    // The type test comes first, so a DBNull cell fails it and forces a write
                    // without the string cast on the right ever running; casting DBNull to string
                    // would throw InvalidCastException. When both sides are strings, != compares
                    // them ordinally, so "ab" against "AB" counts as different.
                    if (((value_GeneratorLocal.GetType() != typeof(string)) 
                                || (value_PrimitiveLocal != ((string)(value_GeneratorLocal))))) {
                        // This line runs on a change from DBNull to a value, a change of stored
                        // type or a change of text. An identical string never gets here, so
                        // assigning a property its current value does not write to the row.
                        this[this.tableAlv.submodelColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The sub_verze_db_min column, exposed as a GInt16. Unlike the string properties it
            /// has no GLengthAttribute, and its getter passes only the raw cell to Parse, with no
            /// length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 sub_verze_db_min {
                get {
                    // GInt16.Parse receives the boxed short or DBNull straight from the row
                    // indexer; how DBNull is represented in the result is decided inside Parse.
                    return Telvovio.General.GInt16.Parse(this[this.tableAlv.sub_verze_db_minColumn]);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.sub_verze_db_minColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.sub_verze_db_minColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    // BaseValue is assigned to a short local, so the value stored back is always a
                    // boxed short, whatever type the cell held before.
                    short value_PrimitiveLocal = value.BaseValue;
                    // Unboxing with (short) only succeeds on a boxed short, which is why the exact
                    // type is checked first. A cell holding a boxed int 5 fails the type test and
                    // is replaced by a boxed short 5 instead of throwing. Example: the cell holds
                    // 3 and value wraps 3, so nothing is written; value 4 rewrites the cell.
                    if (((value_GeneratorLocal.GetType() != typeof(short)) 
                                || (value_PrimitiveLocal != ((short)(value_GeneratorLocal))))) {
                        this[this.tableAlv.sub_verze_db_minColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The ixs_str column, exposed as a GString whose GLengthAttribute carries 12. The
            /// getter passes ixs_strColumn.MaxLength to Parse, whatever that column reports,
            /// whether or not it equals 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_str {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableAlv.ixs_strColumn], ((ushort)(this.tableAlv.ixs_strColumn.MaxLength)), true);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.ixs_strColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.ixs_strColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string value_PrimitiveLocal = value.BaseValue;
                    if (((value_GeneratorLocal.GetType() != typeof(string)) 
                                || (value_PrimitiveLocal != ((string)(value_GeneratorLocal))))) {
                        // Example: the cell holds DBNull and value wraps "X1". GetType() returns
                        // DBNull, the type test is true, and "X1" is written without the string
                        // cast being evaluated.
                        this[this.tableAlv.ixs_strColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// xmeta_ver and xmeta_subver below are separate short columns that are read and
            /// written independently; setting one never touches the other's cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 xmeta_ver {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableAlv.xmeta_verColumn]);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.xmeta_verColumn];
                    // An IsNull wrapper follows the same path as a null reference. If the cell
                    // already holds DBNull, the setter returns without writing, so an xmeta_ver
                    // that was never filled stays as it is.
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.xmeta_verColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short value_PrimitiveLocal = value.BaseValue;
                    if (((value_GeneratorLocal.GetType() != typeof(short)) 
                                || (value_PrimitiveLocal != ((short)(value_GeneratorLocal))))) {
                        this[this.tableAlv.xmeta_verColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// xmeta_subver is a GInt16 over its own short column and follows the same null and
            /// equality rules as xmeta_ver.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 xmeta_subver {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableAlv.xmeta_subverColumn]);
                }
                set {
                    // The previous value is captured before the null test, so the DBNull check and
                    // the equality check both work from a single read of the cell.
                    object value_GeneratorLocal = this[this.tableAlv.xmeta_subverColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.xmeta_subverColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short value_PrimitiveLocal = value.BaseValue;
                    // Example: the cell holds short 0 and value wraps 0. The types match and 0 !=
                    // 0 is false, so the setter ends without touching the row.
                    if (((value_GeneratorLocal.GetType() != typeof(short)) 
                                || (value_PrimitiveLocal != ((short)(value_GeneratorLocal))))) {
                        this[this.tableAlv.xmeta_subverColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The maker column, exposed as a GString whose GLengthAttribute carries 4. Both
            /// accessors go through makerColumn only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(4, 0)]
            public Telvovio.General.GString maker {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableAlv.makerColumn], ((ushort)(this.tableAlv.makerColumn.MaxLength)), true);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.makerColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.makerColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    // The setter applies no length check of its own against the attribute's 4 or
                    // the column's MaxLength; the string from BaseValue is compared and stored as
                    // it is.
                    string value_PrimitiveLocal = value.BaseValue;
                    // Example: the cell holds "ABCD" and value wraps "ABCD", so there is no write.
                    // If value wraps "ABCE", the text differs and the new string is assigned.
                    if (((value_GeneratorLocal.GetType() != typeof(string)) 
                                || (value_PrimitiveLocal != ((string)(value_GeneratorLocal))))) {
                        this[this.tableAlv.makerColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The file_name column, exposed as a GString whose GLengthAttribute carries 12. Its
            /// getter reads through file_nameColumn and passes that column's MaxLength to Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString file_name {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableAlv.file_nameColumn], ((ushort)(this.tableAlv.file_nameColumn.MaxLength)), true);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.file_nameColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            // Clearing file_name stores DBNull in the cell. Only the null path
                            // writes DBNull; the value path always stores whatever string
                            // BaseValue returned.
                            this[this.tableAlv.file_nameColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string value_PrimitiveLocal = value.BaseValue;
                    if (((value_GeneratorLocal.GetType() != typeof(string)) 
                                || (value_PrimitiveLocal != ((string)(value_GeneratorLocal))))) {
                        this[this.tableAlv.file_nameColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The aktivita column, exposed as a GInt16. It is paired by name with aktivita_v
            /// below, but the two are separate columns that are written independently.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableAlv.aktivitaColumn]);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.aktivitaColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.aktivitaColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    // BaseValue already yields a short, so the setter does no narrowing or range
                    // check; any value from -32768 to 32767 can be stored.
                    short value_PrimitiveLocal = value.BaseValue;
                    if (((value_GeneratorLocal.GetType() != typeof(short)) 
                                || (value_PrimitiveLocal != ((short)(value_GeneratorLocal))))) {
                        this[this.tableAlv.aktivitaColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The aktivita_v column, exposed as a GInt16 over its own short column with the same
            /// null and equality handling.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita_v {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableAlv.aktivita_vColumn]);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.aktivita_vColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.aktivita_vColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short value_PrimitiveLocal = value.BaseValue;
                    // Example: the cell holds DBNull and value wraps -1. The type test sees
                    // DBNull, not short, so the boxed -1 is written and the (short) unboxing on
                    // the right is skipped.
                    if (((value_GeneratorLocal.GetType() != typeof(short)) 
                                || (value_PrimitiveLocal != ((short)(value_GeneratorLocal))))) {
                        this[this.tableAlv.aktivita_vColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The poznamka column, exposed as a GString. Its GLengthAttribute carries 254, the
            /// largest value in this row, which it shares with nazev_alv; the getter's limit still
            /// comes from poznamkaColumn.MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString poznamka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableAlv.poznamkaColumn], ((ushort)(this.tableAlv.poznamkaColumn.MaxLength)), true);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.poznamkaColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.poznamkaColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string value_PrimitiveLocal = value.BaseValue;
                    // Example: the cell holds "first note" and value wraps "first note." The
                    // trailing period makes the strings differ ordinally, so the new text replaces
                    // the old.
                    if (((value_GeneratorLocal.GetType() != typeof(string)) 
                                || (value_PrimitiveLocal != ((string)(value_GeneratorLocal))))) {
                        this[this.tableAlv.poznamkaColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The dat_zmena column, exposed as a GDateTime. Its getter passes the raw cell to
            /// GDateTime.Parse with no length argument.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableAlv.dat_zmenaColumn]);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.dat_zmenaColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.dat_zmenaColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    // BaseValue unwraps to System.DateTime, a value type, so the cell receives a
                    // boxed DateTime.
                    System.DateTime value_PrimitiveLocal = value.BaseValue;
                    // DateTime's != compares only tick counts and ignores Kind. A new value with
                    // the same ticks but a different Kind therefore counts as equal and is not
                    // written, and the Kind stored in the cell stays as it was.
                    if (((value_GeneratorLocal.GetType() != typeof(System.DateTime)) 
                                || (value_PrimitiveLocal != ((System.DateTime)(value_GeneratorLocal))))) {
                        this[this.tableAlv.dat_zmenaColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The zmenu_prov column, exposed as a GString whose GLengthAttribute carries 12. Its
            /// getter takes the limit from zmenu_provColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableAlv.zmenu_provColumn], ((ushort)(this.tableAlv.zmenu_provColumn.MaxLength)), true);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.zmenu_provColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.zmenu_provColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string value_PrimitiveLocal = value.BaseValue;
                    // A DBNull or non-string cell always fails the type test and takes the new
                    // string. A string cell is rewritten only when its text differs.
                    if (((value_GeneratorLocal.GetType() != typeof(string)) 
                                || (value_PrimitiveLocal != ((string)(value_GeneratorLocal))))) {
                        this[this.tableAlv.zmenu_provColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The priz_dist column, exposed as a GInt16 with no length metadata. The getter and
            /// setter use only priz_distColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_dist {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableAlv.priz_distColumn]);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.priz_distColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.priz_distColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short value_PrimitiveLocal = value.BaseValue;
                    // Example: the cell holds 1 and value wraps 2. The types match, 2 != 1, so 2
                    // is written. Writing 2 again afterwards leaves the row alone.
                    if (((value_GeneratorLocal.GetType() != typeof(short)) 
                                || (value_PrimitiveLocal != ((short)(value_GeneratorLocal))))) {
                        this[this.tableAlv.priz_distColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The ixs_frm column, exposed as a GString whose GLengthAttribute carries 12. It is
            /// read and written only through ixs_frmColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_frm {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableAlv.ixs_frmColumn], ((ushort)(this.tableAlv.ixs_frmColumn.MaxLength)), true);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.ixs_frmColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.ixs_frmColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string value_PrimitiveLocal = value.BaseValue;
                    if (((value_GeneratorLocal.GetType() != typeof(string)) 
                                || (value_PrimitiveLocal != ((string)(value_GeneratorLocal))))) {
                        this[this.tableAlv.ixs_frmColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The ixs_xme column, exposed as a GString whose GLengthAttribute carries 12. Its
            /// handling matches ixs_frm, but it uses its own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_xme {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableAlv.ixs_xmeColumn], ((ushort)(this.tableAlv.ixs_xmeColumn.MaxLength)), true);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.ixs_xmeColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            // This runs only when a non-DBNull ixs_xme is being cleared; the guard
                            // above skips a redundant DBNull write.
                            this[this.tableAlv.ixs_xmeColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string value_PrimitiveLocal = value.BaseValue;
                    if (((value_GeneratorLocal.GetType() != typeof(string)) 
                                || (value_PrimitiveLocal != ((string)(value_GeneratorLocal))))) {
                        this[this.tableAlv.ixs_xmeColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The xmeta column, exposed as a GString. Its GLengthAttribute carries 8, while the
            /// getter limit comes from xmetaColumn.MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(8, 0)]
            public Telvovio.General.GString xmeta {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableAlv.xmetaColumn], ((ushort)(this.tableAlv.xmetaColumn.MaxLength)), true);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.xmetaColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.xmetaColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string value_PrimitiveLocal = value.BaseValue;
                    if (((value_GeneratorLocal.GetType() != typeof(string)) 
                                || (value_PrimitiveLocal != ((string)(value_GeneratorLocal))))) {
                        this[this.tableAlv.xmetaColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The ktg_typ column, exposed as a GInt16. Reading it with a DBNull cell passes DBNull
            /// to GInt16.Parse, which decides the result.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 ktg_typ {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableAlv.ktg_typColumn]);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.ktg_typColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.ktg_typColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short value_PrimitiveLocal = value.BaseValue;
                    // The equality check compares two shorts after unboxing. Example: 7 against a
                    // stored 7 causes no write, while 7 against a stored DBNull always causes a
                    // write.
                    if (((value_GeneratorLocal.GetType() != typeof(short)) 
                                || (value_PrimitiveLocal != ((short)(value_GeneratorLocal))))) {
                        this[this.tableAlv.ktg_typColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The ixs_typ column, exposed as a GString whose GLengthAttribute carries 12. Its
            /// getter passes ixs_typColumn.MaxLength and true to Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_typ {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableAlv.ixs_typColumn], ((ushort)(this.tableAlv.ixs_typColumn.MaxLength)), true);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.ixs_typColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.ixs_typColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string value_PrimitiveLocal = value.BaseValue;
                    if (((value_GeneratorLocal.GetType() != typeof(string)) 
                                || (value_PrimitiveLocal != ((string)(value_GeneratorLocal))))) {
                        this[this.tableAlv.ixs_typColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The priz_vazby column, exposed as a GInt16 over its own short column with the same
            /// null and equality rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_vazby {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableAlv.priz_vazbyColumn]);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.priz_vazbyColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.priz_vazbyColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short value_PrimitiveLocal = value.BaseValue;
                    if (((value_GeneratorLocal.GetType() != typeof(short)) 
                                || (value_PrimitiveLocal != ((short)(value_GeneratorLocal))))) {
                        this[this.tableAlv.priz_vazbyColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The zpus_uloz column, exposed as a GInt16. Its setter stores a boxed short or DBNull
            /// and no other type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 zpus_uloz {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableAlv.zpus_ulozColumn]);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.zpus_ulozColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.zpus_ulozColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short value_PrimitiveLocal = value.BaseValue;
                    if (((value_GeneratorLocal.GetType() != typeof(short)) 
                                || (value_PrimitiveLocal != ((short)(value_GeneratorLocal))))) {
                        this[this.tableAlv.zpus_ulozColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The priz_zmeny column, exposed as a GInt16, read through GInt16.Parse on the raw
            /// cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_zmeny {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableAlv.priz_zmenyColumn]);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.priz_zmenyColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.priz_zmenyColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short value_PrimitiveLocal = value.BaseValue;
                    // Example: the cell holds a boxed int 1, for instance from a column typed
                    // otherwise. The type test fails, so a boxed short 1 replaces it instead of
                    // the (short) unboxing throwing.
                    if (((value_GeneratorLocal.GetType() != typeof(short)) 
                                || (value_PrimitiveLocal != ((short)(value_GeneratorLocal))))) {
                        this[this.tableAlv.priz_zmenyColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The priz_dotaz column, exposed as a GInt16. Assigning null or an IsNull wrapper
            /// clears it to DBNull unless it is already DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_dotaz {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableAlv.priz_dotazColumn]);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.priz_dotazColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.priz_dotazColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short value_PrimitiveLocal = value.BaseValue;
                    if (((value_GeneratorLocal.GetType() != typeof(short)) 
                                || (value_PrimitiveLocal != ((short)(value_GeneratorLocal))))) {
                        this[this.tableAlv.priz_dotazColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The priz_podr column, exposed as a GInt16 with the same unwrap, compare and write
            /// sequence.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_podr {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableAlv.priz_podrColumn]);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.priz_podrColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.priz_podrColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short value_PrimitiveLocal = value.BaseValue;
                    if (((value_GeneratorLocal.GetType() != typeof(short)) 
                                || (value_PrimitiveLocal != ((short)(value_GeneratorLocal))))) {
                        this[this.tableAlv.priz_podrColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The filtr_alv column, exposed as a GString. Its GLengthAttribute carries 25, while
            /// the getter's limit comes from filtr_alvColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(25, 0)]
            public Telvovio.General.GString filtr_alv {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableAlv.filtr_alvColumn], ((ushort)(this.tableAlv.filtr_alvColumn.MaxLength)), true);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.filtr_alvColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.filtr_alvColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string value_PrimitiveLocal = value.BaseValue;
                    // Comparison is ordinal and case-sensitive, so values that differ only in
                    // letter case are written as changes.
                    if (((value_GeneratorLocal.GetType() != typeof(string)) 
                                || (value_PrimitiveLocal != ((string)(value_GeneratorLocal))))) {
                        this[this.tableAlv.filtr_alvColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The dat_mpd column, exposed as a GDateTime, handled like dat_zmena but through
            /// dat_mpdColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_mpd {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableAlv.dat_mpdColumn]);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.dat_mpdColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.dat_mpdColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime value_PrimitiveLocal = value.BaseValue;
                    // Example: the cell holds a DateTime and value wraps the same instant one tick
                    // later. The tick counts differ, so the new DateTime is written. Only Kind
                    // differences go unnoticed here.
                    if (((value_GeneratorLocal.GetType() != typeof(System.DateTime)) 
                                || (value_PrimitiveLocal != ((System.DateTime)(value_GeneratorLocal))))) {
                        this[this.tableAlv.dat_mpdColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The priz_podp column, exposed as a GInt16 over its own short column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_podp {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableAlv.priz_podpColumn]);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.priz_podpColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.priz_podpColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short value_PrimitiveLocal = value.BaseValue;
                    if (((value_GeneratorLocal.GetType() != typeof(short)) 
                                || (value_PrimitiveLocal != ((short)(value_GeneratorLocal))))) {
                        this[this.tableAlv.priz_podpColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The priz_deb column, exposed as a GInt16. Clearing it and setting it both leave the
            /// row unwritten when the cell already matches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_deb {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableAlv.priz_debColumn]);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.priz_debColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.priz_debColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short value_PrimitiveLocal = value.BaseValue;
                    if (((value_GeneratorLocal.GetType() != typeof(short)) 
                                || (value_PrimitiveLocal != ((short)(value_GeneratorLocal))))) {
                        this[this.tableAlv.priz_debColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The priz_odloz column, exposed as a GInt16 with the standard null and equality
            /// handling.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_odloz {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableAlv.priz_odlozColumn]);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.priz_odlozColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.priz_odlozColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short value_PrimitiveLocal = value.BaseValue;
                    if (((value_GeneratorLocal.GetType() != typeof(short)) 
                                || (value_PrimitiveLocal != ((short)(value_GeneratorLocal))))) {
                        this[this.tableAlv.priz_odlozColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The priz_ipa column, exposed as a GInt16 read and written through priz_ipaColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_ipa {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableAlv.priz_ipaColumn]);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.priz_ipaColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.priz_ipaColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short value_PrimitiveLocal = value.BaseValue;
                    if (((value_GeneratorLocal.GetType() != typeof(short)) 
                                || (value_PrimitiveLocal != ((short)(value_GeneratorLocal))))) {
                        this[this.tableAlv.priz_ipaColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The nazev_alv column, exposed as a GString whose GLengthAttribute carries 254. The
            /// getter limit comes from nazev_alvColumn.MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString nazev_alv {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableAlv.nazev_alvColumn], ((ushort)(this.tableAlv.nazev_alvColumn.MaxLength)), true);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.nazev_alvColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.nazev_alvColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string value_PrimitiveLocal = value.BaseValue;
                    if (((value_GeneratorLocal.GetType() != typeof(string)) 
                                || (value_PrimitiveLocal != ((string)(value_GeneratorLocal))))) {
                        this[this.tableAlv.nazev_alvColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The primy_tisk column, exposed as a GInt16 whose setter stores only a boxed short or
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 primy_tisk {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableAlv.primy_tiskColumn]);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.primy_tiskColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.primy_tiskColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short value_PrimitiveLocal = value.BaseValue;
                    if (((value_GeneratorLocal.GetType() != typeof(short)) 
                                || (value_PrimitiveLocal != ((short)(value_GeneratorLocal))))) {
                        this[this.tableAlv.primy_tiskColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The has_desc column, exposed as a GBoolean. GBoolean.Parse receives a boxed bool or
            /// DBNull from the cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GBoolean has_desc {
                get {
                    return Telvovio.General.GBoolean.Parse(this[this.tableAlv.has_descColumn]);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.has_descColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.has_descColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    // BaseValue is assigned to a bool local, so the cell stores a boxed bool.
                    bool value_PrimitiveLocal = value.BaseValue;
                    // Unboxing with (bool) needs a boxed bool, so the type test guards it.
                    // Example: the cell holds true and value wraps false; the types match and the
                    // values differ, so false is written. A DBNull cell takes the new bool
                    // directly.
                    if (((value_GeneratorLocal.GetType() != typeof(bool)) 
                                || (value_PrimitiveLocal != ((bool)(value_GeneratorLocal))))) {
                        this[this.tableAlv.has_descColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The has_frm column, exposed as a GBoolean with the same unwrap and compare steps as
            /// has_desc.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GBoolean has_frm {
                get {
                    return Telvovio.General.GBoolean.Parse(this[this.tableAlv.has_frmColumn]);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.has_frmColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.has_frmColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    bool value_PrimitiveLocal = value.BaseValue;
                    if (((value_GeneratorLocal.GetType() != typeof(bool)) 
                                || (value_PrimitiveLocal != ((bool)(value_GeneratorLocal))))) {
                        this[this.tableAlv.has_frmColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The k_v column, exposed as a GInt16 read through GInt16.Parse on k_vColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 k_v {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableAlv.k_vColumn]);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.k_vColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.k_vColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short value_PrimitiveLocal = value.BaseValue;
                    if (((value_GeneratorLocal.GetType() != typeof(short)) 
                                || (value_PrimitiveLocal != ((short)(value_GeneratorLocal))))) {
                        this[this.tableAlv.k_vColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The form_vyst column, exposed as a GString. Its GLengthAttribute carries 10, while
            /// the getter passes form_vystColumn.MaxLength to Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(10, 0)]
            public Telvovio.General.GString form_vyst {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableAlv.form_vystColumn], ((ushort)(this.tableAlv.form_vystColumn.MaxLength)), true);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.form_vystColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.form_vystColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string value_PrimitiveLocal = value.BaseValue;
                    if (((value_GeneratorLocal.GetType() != typeof(string)) 
                                || (value_PrimitiveLocal != ((string)(value_GeneratorLocal))))) {
                        this[this.tableAlv.form_vystColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The ixs_vkz column, exposed as a GString whose GLengthAttribute carries 12, matching
            /// the other ixs_ properties in this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_vkz {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableAlv.ixs_vkzColumn], ((ushort)(this.tableAlv.ixs_vkzColumn.MaxLength)), true);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.ixs_vkzColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.ixs_vkzColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string value_PrimitiveLocal = value.BaseValue;
                    if (((value_GeneratorLocal.GetType() != typeof(string)) 
                                || (value_PrimitiveLocal != ((string)(value_GeneratorLocal))))) {
                        this[this.tableAlv.ixs_vkzColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The fromFos column, exposed as a GInt16 over its own short column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 fromFos {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableAlv.fromFosColumn]);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.fromFosColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.fromFosColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short value_PrimitiveLocal = value.BaseValue;
                    if (((value_GeneratorLocal.GetType() != typeof(short)) 
                                || (value_PrimitiveLocal != ((short)(value_GeneratorLocal))))) {
                        this[this.tableAlv.fromFosColumn] = value_PrimitiveLocal;
                    }
                }
            }
            
            /// <summary>
            /// The gplus_poradi column, the only GInt32 property in this row, so its setter checks
            /// against typeof(int) and stores a boxed int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 gplus_poradi {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableAlv.gplus_poradiColumn]);
                }
                set {
                    object value_GeneratorLocal = this[this.tableAlv.gplus_poradiColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value_GeneratorLocal != System.DBNull.Value)) {
                            this[this.tableAlv.gplus_poradiColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    int value_PrimitiveLocal = value.BaseValue;
                    // A cell holding a boxed short fails this test and is replaced by a boxed int
                    // rather than throwing on the (int) unboxing. Example: the cell holds int 10
                    // and value wraps 10, so there is no write; value 11 is written.
                    if (((value_GeneratorLocal.GetType() != typeof(int)) 
                                || (value_PrimitiveLocal != ((int)(value_GeneratorLocal))))) {
                        this[this.tableAlv.gplus_poradiColumn] = value_PrimitiveLocal;
                    }
                }
            }
        }
    }
}
