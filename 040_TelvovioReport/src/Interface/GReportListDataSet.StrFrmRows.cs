/*
 * Provides typed row wrappers for three tables of GReportListDataSet, turning raw DataRow cells
 * into GString, GInt16 and GDateTime values and back. Each getter reads the cell through the row's
 * base indexer and hands the raw object to the matching Parse method. String columns also pass the
 * column's MaxLength to Parse. Each setter reads the current cell first and writes only when the
 * stored value would change; a null reference or an IsNull wrapper becomes DBNull.Value. Each row
 * caches its owning typed table, so every accessor reaches its DataColumn object directly instead
 * of looking columns up by name.
 */
namespace Telvovio.Report.Interface {
    using System;
    using System.Data;
    using System.Data.SqlTypes;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;

    /// 
    ///Represents a strongly typed in-memory cache of data.
    ///
    public partial class GReportListDataSet : GDataSet, GeneratedBy.GDataSetGenerator478 {
        /// 
        ///Represents strongly named DataRow class.
        ///
        public partial class AlvRow : GDataRow, GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Marks the accessor as non-user code, so a debugger running with Just My Code steps
            /// over it. The same attribute sits on every member below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute((ushort)12, (ushort)0)]
            public GString ixs_dpo {
                // Reads through tableAlv and passes that column's MaxLength, so the length given
                // to Parse follows the DataColumn at run time, not the GLengthAttribute argument
                // above.
                get {
                    // MaxLength is an int. Under C#'s default unchecked conversion, the cast to
                    // ushort keeps the low 16 bits: a limit of 12 arrives as 12, and an unlimited
                    // column (MaxLength -1) arrives as 65535.
                    return (GString.Parse(base[this.tableAlv.ixs_dpoColumn], (ushort)this.tableAlv.ixs_dpoColumn.MaxLength, true));
                }
                // Writes at most once, and skips the write when nothing would change. Every
                // DataRow assignment raises column-change events and can move an Unchanged row
                // into the Modified state, so a no-op assignment is not harmless.
                set {
                    // Captured before any branch. A DataRow indexer returns DBNull.Value, not
                    // null, for an empty cell, so the GetType() call below always has an object to
                    // work on.
                    object old_value = base[this.tableAlv.ixs_dpoColumn];
                    // A null reference and a wrapper whose IsNull is true are handled alike: both
                    // clear the cell. The null test comes first, so IsNull is never read on a null
                    // reference.
                    if ((value == null) || value.IsNull) {
                        // Clearing an already empty cell is skipped, so assigning null twice in a
                        // row changes the row state at most once.
                        if (old_value != DBNull.Value)
                            base[this.tableAlv.ixs_dpoColumn] = DBNull.Value;
                    }
                    else {
                        // BaseValue yields the plain string that the cell stores. The wrapper
                        // object itself is never put into the row.
                        String new_value = value.BaseValue;
                        // The type test guards the cast, because || evaluates the cast only when
                        // the old value already is a string. Old DBNull with new "AB" writes. Old
                        // "AB" with new "AB" skips. Old "ab" with new "AB" writes, because string
                        // != compares ordinally and is case-sensitive.
                        if ((old_value.GetType() != typeof(string)) || (new_value != (string)old_value))
                            base[this.tableAlv.ixs_dpoColumn] = new_value;
                    }
                }
            }
        }
        
        /// 
        ///Represents strongly named DataRow class.
        ///
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class StrRow : GDataRow, GeneratedBy.GDataSetGenerator478 {
            /// <summary>
            /// Typed owning table, cached once. Accessors use it to reach column objects such as
            /// ixs_strColumn directly, without casting Table or searching columns by name on each
            /// call.
            /// </summary>
            private StrDataTable tableStr;
            
            /// <summary>
            /// The constructor is internal and takes a DataRowBuilder, which has no public
            /// constructor. Rows therefore come from the owning DataTable's row-building path, not
            /// from callers creating them directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StrRow(DataRowBuilder rb) : 
                    base(rb) {
                // The cast throws InvalidCastException if the row's table is not a StrDataTable,
                // so a StrRow only exists inside that table type. The field is set here once and
                // never reassigned.
                this.tableStr = ((StrDataTable)(this.Table));
            }
            
            /// <summary>
            /// Neither accessor reads the GLengthAttribute arguments, and the setter writes strings
            /// of any length. Any limit comes from the DataColumn itself: a column with a MaxLength
            /// rejects a longer string with an ArgumentException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute((ushort)12, (ushort)0)]
            public GString ixs_str {
                // Reading only indexes the cell. It leaves RowState unchanged and raises no
                // column-change events.
                get {
                    // The result is built from the cell as it is now. Read again after any
                    // assignment rather than keeping an older result.
                    return (GString.Parse(base[this.tableStr.ixs_strColumn], (ushort)this.tableStr.ixs_strColumn.MaxLength, true));
                }
                set {
                    object old_value = base[this.tableStr.ixs_strColumn];
                    // The null branch and the value branch each make at most one indexer
                    // assignment, so the cell is either cleared, replaced or left as it was.
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableStr.ixs_strColumn] = DBNull.Value;
                    }
                    else {
                        String new_value = value.BaseValue;
                        // A stored value of any type other than string is always overwritten with
                        // the new string, even when its text would look the same.
                        if ((old_value.GetType() != typeof(string)) || (new_value != (string)old_value))
                            base[this.tableStr.ixs_strColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// Same read, compare, write steps as ixs_str, applied to nazevColumn. Here the
            /// GLengthAttribute carries 25 where the identifier-style columns carry 12, but only
            /// the DataColumn's MaxLength reaches Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute((ushort)25, (ushort)0)]
            public GString nazev {
                get {
                    return (GString.Parse(base[this.tableStr.nazevColumn], (ushort)this.tableStr.nazevColumn.MaxLength, true));
                }
                set {
                    object old_value = base[this.tableStr.nazevColumn];
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableStr.nazevColumn] = DBNull.Value;
                    }
                    else {
                        String new_value = value.BaseValue;
                        // Example: the cell holds "AB" and the caller assigns a wrapper whose
                        // BaseValue is "AB " with a trailing space. The strings differ, so the
                        // write happens and the row is marked changed.
                        if ((old_value.GetType() != typeof(string)) || (new_value != (string)old_value))
                            base[this.tableStr.nazevColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// Backed by ixs_str_nadColumn, a column separate from ixs_str. This accessor does not
            /// link the two values or check that one refers to any existing row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute((ushort)12, (ushort)0)]
            public GString ixs_str_nad {
                get {
                    // An empty cell still reaches Parse as DBNull.Value, so the getter never fails
                    // just because the column was left unset.
                    return (GString.Parse(base[this.tableStr.ixs_str_nadColumn], (ushort)this.tableStr.ixs_str_nadColumn.MaxLength, true));
                }
                set {
                    object old_value = base[this.tableStr.ixs_str_nadColumn];
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableStr.ixs_str_nadColumn] = DBNull.Value;
                    }
                    else {
                        String new_value = value.BaseValue;
                        // Without the type check first, a cell left as DBNull would make the
                        // string cast throw InvalidCastException before any comparison.
                        if ((old_value.GetType() != typeof(string)) || (new_value != (string)old_value))
                            base[this.tableStr.ixs_str_nadColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// Int16 column. Unlike the string accessors, no length is passed to Parse, and there
            /// is no GLengthAttribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 aktivita {
                get {
                    // GInt16.Parse receives the raw cell object: DBNull.Value for an empty cell,
                    // otherwise whatever boxed value the column holds.
                    return (GInt16.Parse(base[this.tableStr.aktivitaColumn]));
                }
                set {
                    object old_value = base[this.tableStr.aktivitaColumn];
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableStr.aktivitaColumn] = DBNull.Value;
                    }
                    else {
                        // BaseValue is an Int16, so the cell is written as a boxed Int16.
                        Int16 new_value = value.BaseValue;
                        // Unboxing needs the exact boxed type, so the type test must stay first.
                        // Example: the cell holds a boxed Int32 5 and the new value is 5. The
                        // types differ, the cast is skipped and 5 is written as an Int16; without
                        // the test, the unboxing would throw InvalidCastException. If the cell
                        // holds an Int16 5, no write happens.
                        if ((old_value.GetType() != typeof(Int16)) || (new_value != (Int16)old_value))
                            base[this.tableStr.aktivitaColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// rokmes_od and rokmes_do are stored and compared independently. Neither setter looks
            /// at the other, so any relation between the pair is the caller's to keep.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute((ushort)6, (ushort)0)]
            public GString rokmes_od {
                get {
                    // Reads rokmes_odColumn's own MaxLength, so a change to that column's limit
                    // changes what Parse receives without touching this code.
                    return (GString.Parse(base[this.tableStr.rokmes_odColumn], (ushort)this.tableStr.rokmes_odColumn.MaxLength, true));
                }
                set {
                    object old_value = base[this.tableStr.rokmes_odColumn];
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableStr.rokmes_odColumn] = DBNull.Value;
                    }
                    else {
                        String new_value = value.BaseValue;
                        // Setting rokmes_od to the value it already holds is skipped, which keeps
                        // an otherwise untouched row in its current state.
                        if ((old_value.GetType() != typeof(string)) || (new_value != (string)old_value))
                            base[this.tableStr.rokmes_odColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// Mirror of rokmes_od on rokmes_doColumn. The two cells can be cleared or filled
            /// separately; clearing one leaves the other as it was.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute((ushort)6, (ushort)0)]
            public GString rokmes_do {
                get {
                    return (GString.Parse(base[this.tableStr.rokmes_doColumn], (ushort)this.tableStr.rokmes_doColumn.MaxLength, true));
                }
                set {
                    object old_value = base[this.tableStr.rokmes_doColumn];
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableStr.rokmes_doColumn] = DBNull.Value;
                    }
                    else {
                        String new_value = value.BaseValue;
                        // Example: the cell holds "AB" and the caller assigns "AB". Type and text
                        // both match, so no write, no events and no state change follow.
                        if ((old_value.GetType() != typeof(string)) || (new_value != (string)old_value))
                            base[this.tableStr.rokmes_doColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// Int16 column, handled exactly like aktivita but on priz_distColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_dist {
                get {
                    return (GInt16.Parse(base[this.tableStr.priz_distColumn]));
                }
                set {
                    object old_value = base[this.tableStr.priz_distColumn];
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableStr.priz_distColumn] = DBNull.Value;
                    }
                    else {
                        Int16 new_value = value.BaseValue;
                        // Example: the cell holds Int16 0 and the caller assigns 1. The type
                        // matches and 1 != 0, so 1 is written. Assigning 1 again finds an equal
                        // Int16 and is skipped.
                        if ((old_value.GetType() != typeof(Int16)) || (new_value != (Int16)old_value))
                            base[this.tableStr.priz_distColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// The setter never trims or pads. The string from BaseValue is stored as it is, and
            /// equality is exact.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute((ushort)15, (ushort)0)]
            public GString tema {
                get {
                    return (GString.Parse(base[this.tableStr.temaColumn], (ushort)this.tableStr.temaColumn.MaxLength, true));
                }
                set {
                    object old_value = base[this.tableStr.temaColumn];
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableStr.temaColumn] = DBNull.Value;
                    }
                    else {
                        String new_value = value.BaseValue;
                        // Because the check uses the stored string, not the wrapper, two different
                        // GString objects with equal BaseValue count as no change.
                        if ((old_value.GetType() != typeof(string)) || (new_value != (string)old_value))
                            base[this.tableStr.temaColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// The widest string column of this row. A value longer than the DataColumn's MaxLength
            /// makes the indexer assignment throw ArgumentException out of this setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute((ushort)254, (ushort)0)]
            public GString poznamka {
                get {
                    return (GString.Parse(base[this.tableStr.poznamkaColumn], (ushort)this.tableStr.poznamkaColumn.MaxLength, true));
                }
                set {
                    object old_value = base[this.tableStr.poznamkaColumn];
                    if ((value == null) || value.IsNull) {
                        // If the cell is already DBNull.Value, the object reference comparison
                        // with DBNull.Value matches, because DBNull.Value is a single shared
                        // instance; the clear is then skipped.
                        if (old_value != DBNull.Value)
                            base[this.tableStr.poznamkaColumn] = DBNull.Value;
                    }
                    else {
                        String new_value = value.BaseValue;
                        if ((old_value.GetType() != typeof(string)) || (new_value != (string)old_value))
                            base[this.tableStr.poznamkaColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// Int16 column on priz_rootColumn. Only the stored value is compared; the setter does
            /// not restrict which numbers are allowed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_root {
                get {
                    return (GInt16.Parse(base[this.tableStr.priz_rootColumn]));
                }
                set {
                    object old_value = base[this.tableStr.priz_rootColumn];
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableStr.priz_rootColumn] = DBNull.Value;
                    }
                    else {
                        Int16 new_value = value.BaseValue;
                        // A value that storage hands back as another integer type fails the type
                        // test and is rewritten as an Int16, even when the number is equal.
                        if ((old_value.GetType() != typeof(Int16)) || (new_value != (Int16)old_value))
                            base[this.tableStr.priz_rootColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// Int16 column on poc_pod_temColumn. It is only stored and compared here; nothing in
            /// this row recomputes or checks it against other rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 poc_pod_tem {
                get {
                    return (GInt16.Parse(base[this.tableStr.poc_pod_temColumn]));
                }
                set {
                    object old_value = base[this.tableStr.poc_pod_temColumn];
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableStr.poc_pod_temColumn] = DBNull.Value;
                    }
                    else {
                        Int16 new_value = value.BaseValue;
                        // A negative or zero number is stored like any other. The only early exit
                        // is an equal value already held as an Int16.
                        if ((old_value.GetType() != typeof(Int16)) || (new_value != (Int16)old_value))
                            base[this.tableStr.poc_pod_temColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// Int16 column on poc_pod_sesColumn, independent of poc_pod_tem. Setting one never
            /// updates the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 poc_pod_ses {
                get {
                    return (GInt16.Parse(base[this.tableStr.poc_pod_sesColumn]));
                }
                set {
                    object old_value = base[this.tableStr.poc_pod_sesColumn];
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableStr.poc_pod_sesColumn] = DBNull.Value;
                    }
                    else {
                        Int16 new_value = value.BaseValue;
                        // Same exact-type guard as the other Int16 setters: a cell holding
                        // DBNull.Value or another boxed type always gets the new value.
                        if ((old_value.GetType() != typeof(Int16)) || (new_value != (Int16)old_value))
                            base[this.tableStr.poc_pod_sesColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// DateTime column. As with the Int16 columns, no length is passed, and Parse gets the
            /// raw cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zmena {
                get {
                    // GDateTime.Parse gets DBNull.Value for an empty cell, so an unset value reads
                    // back through the wrapper rather than as a default DateTime from this code.
                    return (GDateTime.Parse(base[this.tableStr.dat_zmenaColumn]));
                }
                set {
                    object old_value = base[this.tableStr.dat_zmenaColumn];
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableStr.dat_zmenaColumn] = DBNull.Value;
                    }
                    else {
                        // BaseValue is a DateTime, so the cell is written as a boxed DateTime.
                        DateTime new_value = value.BaseValue;
                        // DateTime != compares ticks only and ignores Kind. Assigning the same
                        // tick count with a different Kind, such as Local against Utc, counts as
                        // no change and is not written. A difference of a single tick does write.
                        if ((old_value.GetType() != typeof(DateTime)) || (new_value != (DateTime)old_value))
                            base[this.tableStr.dat_zmenaColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// String column on zmenu_provColumn, following the same null mapping and exact-text
            /// comparison as the other GString setters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute((ushort)12, (ushort)0)]
            public GString zmenu_prov {
                get {
                    return (GString.Parse(base[this.tableStr.zmenu_provColumn], (ushort)this.tableStr.zmenu_provColumn.MaxLength, true));
                }
                set {
                    object old_value = base[this.tableStr.zmenu_provColumn];
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableStr.zmenu_provColumn] = DBNull.Value;
                    }
                    else {
                        String new_value = value.BaseValue;
                        // Assigning an empty string over DBNull.Value writes it. An empty string
                        // is a real value here, distinct from a cleared cell.
                        if ((old_value.GetType() != typeof(string)) || (new_value != (string)old_value))
                            base[this.tableStr.zmenu_provColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// Int16 column on k_vColumn, handled like the other Int16 accessors.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 k_v {
                get {
                    return (GInt16.Parse(base[this.tableStr.k_vColumn]));
                }
                set {
                    object old_value = base[this.tableStr.k_vColumn];
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableStr.k_vColumn] = DBNull.Value;
                    }
                    else {
                        Int16 new_value = value.BaseValue;
                        // The cast runs only after the type test succeeds, so it cannot throw for
                        // a DBNull cell.
                        if ((old_value.GetType() != typeof(Int16)) || (new_value != (Int16)old_value))
                            base[this.tableStr.k_vColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// The last column of StrRow, on priz_operColumn. Like every accessor above, it writes
            /// only when the stored value actually differs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_oper {
                get {
                    return (GInt16.Parse(base[this.tableStr.priz_operColumn]));
                }
                set {
                    object old_value = base[this.tableStr.priz_operColumn];
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableStr.priz_operColumn] = DBNull.Value;
                    }
                    else {
                        Int16 new_value = value.BaseValue;
                        // Example: the cell holds Int16 2 and the caller assigns a null GInt16.
                        // The null branch above runs instead, and the cell becomes DBNull.Value.
                        if ((old_value.GetType() != typeof(Int16)) || (new_value != (Int16)old_value))
                            base[this.tableStr.priz_operColumn] = new_value;
                    }
                }
            }
        }
        
        /// 
        ///Represents strongly named DataRow class.
        ///
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public partial class FrmRow : GDataRow, GeneratedBy.GDataSetGenerator478 {
            /// <summary>
            /// Typed owning table for FrmRow, cached once so each accessor reaches FrmDataTable
            /// columns directly.
            /// </summary>
            private FrmDataTable tableFrm;
            
            /// <summary>
            /// Built only through a DataRowBuilder, so a FrmRow comes from its table's row-building
            /// path, like StrRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FrmRow(DataRowBuilder rb) : 
                    base(rb) {
                // The cast throws InvalidCastException if the table is not a FrmDataTable. The
                // field is assigned once and only read afterwards.
                this.tableFrm = ((FrmDataTable)(this.Table));
            }
            
            /// <summary>
            /// String column on ixs_frmColumn, using the same MaxLength-driven read and change-only
            /// write as StrRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute((ushort)12, (ushort)0)]
            public GString ixs_frm {
                get {
                    return (GString.Parse(base[this.tableFrm.ixs_frmColumn], (ushort)this.tableFrm.ixs_frmColumn.MaxLength, true));
                }
                set {
                    object old_value = base[this.tableFrm.ixs_frmColumn];
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableFrm.ixs_frmColumn] = DBNull.Value;
                    }
                    else {
                        String new_value = value.BaseValue;
                        // Example: the cell holds "AB" and the caller assigns "AB". The write is
                        // skipped, so re-saving an unchanged form does not mark the row changed.
                        if ((old_value.GetType() != typeof(string)) || (new_value != (string)old_value))
                            base[this.tableFrm.ixs_frmColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// String column on ixs_xmeColumn. This accessor stores the value without checking it
            /// against any other table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute((ushort)12, (ushort)0)]
            public GString ixs_xme {
                get {
                    return (GString.Parse(base[this.tableFrm.ixs_xmeColumn], (ushort)this.tableFrm.ixs_xmeColumn.MaxLength, true));
                }
                set {
                    object old_value = base[this.tableFrm.ixs_xmeColumn];
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableFrm.ixs_xmeColumn] = DBNull.Value;
                    }
                    else {
                        String new_value = value.BaseValue;
                        if ((old_value.GetType() != typeof(string)) || (new_value != (string)old_value))
                            base[this.tableFrm.ixs_xmeColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// FrmRow has its own nazev, with a GLengthAttribute of 254 where StrRow's has 25. The
            /// two rows read different column objects, so their limits are independent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute((ushort)254, (ushort)0)]
            public GString nazev {
                get {
                    return (GString.Parse(base[this.tableFrm.nazevColumn], (ushort)this.tableFrm.nazevColumn.MaxLength, true));
                }
                set {
                    object old_value = base[this.tableFrm.nazevColumn];
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableFrm.nazevColumn] = DBNull.Value;
                    }
                    else {
                        String new_value = value.BaseValue;
                        // A longer text than the column's MaxLength makes this assignment throw
                        // ArgumentException instead of being cut short here.
                        if ((old_value.GetType() != typeof(string)) || (new_value != (string)old_value))
                            base[this.tableFrm.nazevColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// The narrowest string column of this row. The GLengthAttribute carries 3, and the
            /// DataColumn's MaxLength, cast to ushort, is what reaches Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute((ushort)3, (ushort)0)]
            public GString format_skup {
                get {
                    return (GString.Parse(base[this.tableFrm.format_skupColumn], (ushort)this.tableFrm.format_skupColumn.MaxLength, true));
                }
                set {
                    object old_value = base[this.tableFrm.format_skupColumn];
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableFrm.format_skupColumn] = DBNull.Value;
                    }
                    else {
                        String new_value = value.BaseValue;
                        // Example: with a MaxLength of 3 on the column, assigning "ABCD" reaches
                        // the indexer and is rejected with ArgumentException, while "ABC" is
                        // stored.
                        if ((old_value.GetType() != typeof(string)) || (new_value != (string)old_value))
                            base[this.tableFrm.format_skupColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// String column on form_vystColumn, read and written with the same change check as the
            /// other strings.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute((ushort)10, (ushort)0)]
            public GString form_vyst {
                get {
                    return (GString.Parse(base[this.tableFrm.form_vystColumn], (ushort)this.tableFrm.form_vystColumn.MaxLength, true));
                }
                set {
                    object old_value = base[this.tableFrm.form_vystColumn];
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableFrm.form_vystColumn] = DBNull.Value;
                    }
                    else {
                        String new_value = value.BaseValue;
                        if ((old_value.GetType() != typeof(string)) || (new_value != (string)old_value))
                            base[this.tableFrm.form_vystColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// Int16 column on aktivitaColumn of FrmDataTable. It is unrelated to StrRow's
            /// aktivita, which lives in a different table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 aktivita {
                get {
                    return (GInt16.Parse(base[this.tableFrm.aktivitaColumn]));
                }
                set {
                    object old_value = base[this.tableFrm.aktivitaColumn];
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableFrm.aktivitaColumn] = DBNull.Value;
                    }
                    else {
                        Int16 new_value = value.BaseValue;
                        if ((old_value.GetType() != typeof(Int16)) || (new_value != (Int16)old_value))
                            base[this.tableFrm.aktivitaColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// A separate Int16 column from aktivita. Setting either one leaves the other cell
            /// untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 aktivita_v {
                get {
                    return (GInt16.Parse(base[this.tableFrm.aktivita_vColumn]));
                }
                set {
                    object old_value = base[this.tableFrm.aktivita_vColumn];
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableFrm.aktivita_vColumn] = DBNull.Value;
                    }
                    else {
                        Int16 new_value = value.BaseValue;
                        // Equal Int16 values skip the write, so copying aktivita_v from a row that
                        // already holds it produces no change events.
                        if ((old_value.GetType() != typeof(Int16)) || (new_value != (Int16)old_value))
                            base[this.tableFrm.aktivita_vColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// rokmes_od and rokmes_do of FrmRow behave like those of StrRow and are stored
            /// independently of each other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute((ushort)6, (ushort)0)]
            public GString rokmes_od {
                get {
                    return (GString.Parse(base[this.tableFrm.rokmes_odColumn], (ushort)this.tableFrm.rokmes_odColumn.MaxLength, true));
                }
                set {
                    object old_value = base[this.tableFrm.rokmes_odColumn];
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableFrm.rokmes_odColumn] = DBNull.Value;
                    }
                    else {
                        String new_value = value.BaseValue;
                        if ((old_value.GetType() != typeof(string)) || (new_value != (string)old_value))
                            base[this.tableFrm.rokmes_odColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// Clearing rokmes_do maps to DBNull.Value and leaves rokmes_od as it was.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute((ushort)6, (ushort)0)]
            public GString rokmes_do {
                get {
                    return (GString.Parse(base[this.tableFrm.rokmes_doColumn], (ushort)this.tableFrm.rokmes_doColumn.MaxLength, true));
                }
                set {
                    object old_value = base[this.tableFrm.rokmes_doColumn];
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableFrm.rokmes_doColumn] = DBNull.Value;
                    }
                    else {
                        String new_value = value.BaseValue;
                        if ((old_value.GetType() != typeof(string)) || (new_value != (string)old_value))
                            base[this.tableFrm.rokmes_doColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// rokmes_od_v and rokmes_do_v are two more independent string columns. No accessor
            /// here compares them with rokmes_od or rokmes_do.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute((ushort)6, (ushort)0)]
            public GString rokmes_od_v {
                get {
                    return (GString.Parse(base[this.tableFrm.rokmes_od_vColumn], (ushort)this.tableFrm.rokmes_od_vColumn.MaxLength, true));
                }
                set {
                    object old_value = base[this.tableFrm.rokmes_od_vColumn];
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableFrm.rokmes_od_vColumn] = DBNull.Value;
                    }
                    else {
                        String new_value = value.BaseValue;
                        if ((old_value.GetType() != typeof(string)) || (new_value != (string)old_value))
                            base[this.tableFrm.rokmes_od_vColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// Paired in name with rokmes_od_v, but no code here enforces any relation between
            /// their values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute((ushort)6, (ushort)0)]
            public GString rokmes_do_v {
                get {
                    return (GString.Parse(base[this.tableFrm.rokmes_do_vColumn], (ushort)this.tableFrm.rokmes_do_vColumn.MaxLength, true));
                }
                set {
                    object old_value = base[this.tableFrm.rokmes_do_vColumn];
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableFrm.rokmes_do_vColumn] = DBNull.Value;
                    }
                    else {
                        String new_value = value.BaseValue;
                        if ((old_value.GetType() != typeof(string)) || (new_value != (string)old_value))
                            base[this.tableFrm.rokmes_do_vColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// String column on temaColumn of FrmDataTable, stored exactly as given, with no
            /// trimming.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute((ushort)15, (ushort)0)]
            public GString tema {
                get {
                    return (GString.Parse(base[this.tableFrm.temaColumn], (ushort)this.tableFrm.temaColumn.MaxLength, true));
                }
                set {
                    object old_value = base[this.tableFrm.temaColumn];
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableFrm.temaColumn] = DBNull.Value;
                    }
                    else {
                        String new_value = value.BaseValue;
                        if ((old_value.GetType() != typeof(string)) || (new_value != (string)old_value))
                            base[this.tableFrm.temaColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// Wide string column. Assigning a null GString clears it to DBNull.Value rather than
            /// storing an empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute((ushort)254, (ushort)0)]
            public GString poznamka {
                get {
                    return (GString.Parse(base[this.tableFrm.poznamkaColumn], (ushort)this.tableFrm.poznamkaColumn.MaxLength, true));
                }
                set {
                    object old_value = base[this.tableFrm.poznamkaColumn];
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableFrm.poznamkaColumn] = DBNull.Value;
                    }
                    else {
                        String new_value = value.BaseValue;
                        if ((old_value.GetType() != typeof(string)) || (new_value != (string)old_value))
                            base[this.tableFrm.poznamkaColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// Stored as a plain string. The setter does not check that it names an existing file,
            /// and it does not normalize the text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute((ushort)254, (ushort)0)]
            public GString file_name {
                get {
                    return (GString.Parse(base[this.tableFrm.file_nameColumn], (ushort)this.tableFrm.file_nameColumn.MaxLength, true));
                }
                set {
                    object old_value = base[this.tableFrm.file_nameColumn];
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableFrm.file_nameColumn] = DBNull.Value;
                    }
                    else {
                        String new_value = value.BaseValue;
                        // Example: the cell holds "a.txt" and the caller assigns "A.txt". The
                        // ordinal comparison sees a difference, so the value is rewritten.
                        if ((old_value.GetType() != typeof(string)) || (new_value != (string)old_value))
                            base[this.tableFrm.file_nameColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// Int16 column on xmeta_verColumn, handled like the other Int16 accessors.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 xmeta_ver {
                get {
                    return (GInt16.Parse(base[this.tableFrm.xmeta_verColumn]));
                }
                set {
                    object old_value = base[this.tableFrm.xmeta_verColumn];
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableFrm.xmeta_verColumn] = DBNull.Value;
                    }
                    else {
                        Int16 new_value = value.BaseValue;
                        if ((old_value.GetType() != typeof(Int16)) || (new_value != (Int16)old_value))
                            base[this.tableFrm.xmeta_verColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// Another independent Int16 column. No accessor compares it with xmeta_ver or keeps
            /// any order between the two.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 xmeta_subver_min {
                get {
                    return (GInt16.Parse(base[this.tableFrm.xmeta_subver_minColumn]));
                }
                set {
                    object old_value = base[this.tableFrm.xmeta_subver_minColumn];
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableFrm.xmeta_subver_minColumn] = DBNull.Value;
                    }
                    else {
                        Int16 new_value = value.BaseValue;
                        // Only an equal value already boxed as Int16 skips the write. DBNull or
                        // another numeric type always leads to a write.
                        if ((old_value.GetType() != typeof(Int16)) || (new_value != (Int16)old_value))
                            base[this.tableFrm.xmeta_subver_minColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// DateTime column on dat_zmenaColumn of FrmDataTable, read through GDateTime.Parse
            /// with the raw cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zmena {
                get {
                    return (GDateTime.Parse(base[this.tableFrm.dat_zmenaColumn]));
                }
                set {
                    object old_value = base[this.tableFrm.dat_zmenaColumn];
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableFrm.dat_zmenaColumn] = DBNull.Value;
                    }
                    else {
                        DateTime new_value = value.BaseValue;
                        // Tick-only equality applies here too: the same instant with a different
                        // Kind is not written, so Kind alone cannot be changed through this
                        // setter.
                        if ((old_value.GetType() != typeof(DateTime)) || (new_value != (DateTime)old_value))
                            base[this.tableFrm.dat_zmenaColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// String column on zmenu_provColumn, using the same null mapping and exact-text
            /// comparison as the other GString setters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute((ushort)12, (ushort)0)]
            public GString zmenu_prov {
                get {
                    return (GString.Parse(base[this.tableFrm.zmenu_provColumn], (ushort)this.tableFrm.zmenu_provColumn.MaxLength, true));
                }
                set {
                    object old_value = base[this.tableFrm.zmenu_provColumn];
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableFrm.zmenu_provColumn] = DBNull.Value;
                    }
                    else {
                        String new_value = value.BaseValue;
                        if ((old_value.GetType() != typeof(string)) || (new_value != (string)old_value))
                            base[this.tableFrm.zmenu_provColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// The last FrmRow column, an Int16 on zpus_ulozColumn. The setter does not restrict
            /// the stored number to any range.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 zpus_uloz {
                get {
                    return (GInt16.Parse(base[this.tableFrm.zpus_ulozColumn]));
                }
                set {
                    object old_value = base[this.tableFrm.zpus_ulozColumn];
                    if ((value == null) || value.IsNull) {
                        if (old_value != DBNull.Value)
                            base[this.tableFrm.zpus_ulozColumn] = DBNull.Value;
                    }
                    else {
                        // BaseValue is unwrapped only after the null check above, so it is never
                        // read from a null or IsNull wrapper.
                        Int16 new_value = value.BaseValue;
                        // Example: the cell holds DBNull.Value and the caller assigns 1. DBNull is
                        // not Int16, so the cast is skipped and 1 is written.
                        if ((old_value.GetType() != typeof(Int16)) || (new_value != (Int16)old_value))
                            base[this.tableFrm.zpus_ulozColumn] = new_value;
                    }
                }
            }
        }
    }
}
