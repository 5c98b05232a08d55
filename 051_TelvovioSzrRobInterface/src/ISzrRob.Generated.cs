/*
 * Maps the columns of two typed tables in GSzrAiseoDataSet, read through SzrsieoRow and
 * SzrvieoRow, to Telvovio wrapper types (GString, GInt32, GInt16 and GDateTime). Reads take the
 * raw object from the row indexer and pass it to the wrapper's Parse; string columns also pass
 * their MaxLength, cast to ushort. Writes go the other way. A null or IsNull wrapper becomes
 * DBNull.Value, and any other wrapper is unwrapped through BaseValue. In both cases the indexer is
 * set only when the stored value differs. Each row reaches its columns through a cached reference
 * to its typed table, so that reference must be set before any property is used, as the SzrvieoRow
 * constructor does.
 */
namespace Telvovio.SzrRob.Interface
{
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GSzrAiseoDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator470 {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SzrsieoRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator470 {
            
            /// <summary>
            /// tpcrdo exposes the tpcrdo column of the row's Szrsieo table as a GString. Its getter
            /// and setter are the pattern that every later string property repeats for its own
            /// column object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString tpcrdo {
                get {
                    // The raw column object may be DBNull.Value and is handed to GString.Parse
                    // unchanged. MaxLength is narrowed to ushort, so a column with a limit of 40
                    // passes 40. A column left at the DataColumn default of -1 passes 65535 in the
                    // default unchecked context.
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrsieo.tpcrdoColumn], ((ushort)(this.tableSzrsieo.tpcrdoColumn.MaxLength)), true);
                }
                // Assigning a C# null does not throw here. It is treated the same as a wrapper
                // whose IsNull is true, and both clear the column.
                set {
                    // The stored value is read first so that the write can be skipped when nothing
                    // would change. Setting the row indexer raises the table's ColumnChanging and
                    // ColumnChanged events and can mark an unchanged row as modified.
                    object oData = this[this.tableSzrsieo.tpcrdoColumn];
                    // The null test comes first and || short-circuits, so the cast to GDbType and
                    // the IsNull read are reached only for a non-null value.
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        // DBNull.Value is a singleton, so a reference comparison tells whether the
                        // column is already null. If it is, clearing it again writes nothing and
                        // raises no events.
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrsieo.tpcrdoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        // BaseValue unwraps the GString to the plain string that the column
                        // stores.
                        string newData = value.BaseValue;
                        // A write happens when the stored object is not a string, which includes
                        // DBNull.Value, or when its text differs under C# string equality, which
                        // is ordinal and case-sensitive. For example, stored DBNull with "X"
                        // assigned writes; stored "X" with "X" assigned skips; stored "X" with "x"
                        // assigned writes. The string cast runs only after the type check passes,
                        // so it cannot throw.
                        if ((oData.GetType() != typeof(string)) || (newData != ((string)(oData))))
                        {
                            // No length check is made here. A string longer than the column's
                            // MaxLength is rejected by the DataColumn itself when the indexer is
                            // set.
                            this[this.tableSzrsieo.tpcrdoColumn] = newData;
                        }
                    }
                }
            }
            
            /// <summary>
            /// os_zpus_kod reads and writes its own column exactly as tpcrdo does. Assigning the
            /// text that is already stored leaves the row state and the change events untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString os_zpus_kod {
                get {
                    // Every read calls Parse again on the current column object, so two reads
                    // return two separate wrappers rather than one cached instance.
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrsieo.os_zpus_kodColumn], ((ushort)(this.tableSzrsieo.os_zpus_kodColumn.MaxLength)), true);
                }
                set {
                    object oData = this[this.tableSzrsieo.os_zpus_kodColumn];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrsieo.os_zpus_kodColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newData = value.BaseValue;
                        if ((oData.GetType() != typeof(string)) || (newData != ((string)(oData))))
                        {
                            this[this.tableSzrsieo.os_zpus_kodColumn] = newData;
                        }
                    }
                }
            }
            
            /// <summary>
            /// os_zpus_txt is the GString view of os_zpus_txtColumn. Trailing spaces count in the
            /// comparison, so stored "A" with "A " assigned is a change and gets written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString os_zpus_txt {
                get {
                    // The MaxLength handed to Parse here comes from os_zpus_txtColumn alone, so
                    // two string properties can parse with different limits.
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrsieo.os_zpus_txtColumn], ((ushort)(this.tableSzrsieo.os_zpus_txtColumn.MaxLength)), true);
                }
                set {
                    object oData = this[this.tableSzrsieo.os_zpus_txtColumn];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrsieo.os_zpus_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newData = value.BaseValue;
                        if ((oData.GetType() != typeof(string)) || (newData != ((string)(oData))))
                        {
                            this[this.tableSzrsieo.os_zpus_txtColumn] = newData;
                        }
                    }
                }
            }
            
            /// <summary>
            /// os_zpus_promez maps os_zpus_promezColumn. Clearing it with a null wrapper writes
            /// DBNull.Value once; a second clear finds DBNull already stored and does nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString os_zpus_promez {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrsieo.os_zpus_promezColumn], ((ushort)(this.tableSzrsieo.os_zpus_promezColumn.MaxLength)), true);
                }
                set {
                    object oData = this[this.tableSzrsieo.os_zpus_promezColumn];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrsieo.os_zpus_promezColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newData = value.BaseValue;
                        if ((oData.GetType() != typeof(string)) || (newData != ((string)(oData))))
                        {
                            this[this.tableSzrsieo.os_zpus_promezColumn] = newData;
                        }
                    }
                }
            }
            
            /// <summary>
            /// os_zpus_przbav maps os_zpus_przbavColumn with the same read path and the same
            /// skip-if-equal write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString os_zpus_przbav {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrsieo.os_zpus_przbavColumn], ((ushort)(this.tableSzrsieo.os_zpus_przbavColumn.MaxLength)), true);
                }
                set {
                    // The stored object is captured before the null check because both branches
                    // need it: the null branch to see whether DBNull is already there, the other
                    // branch to compare text.
                    object oData = this[this.tableSzrsieo.os_zpus_przbavColumn];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrsieo.os_zpus_przbavColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newData = value.BaseValue;
                        if ((oData.GetType() != typeof(string)) || (newData != ((string)(oData))))
                        {
                            this[this.tableSzrsieo.os_zpus_przbavColumn] = newData;
                        }
                    }
                }
            }
            
            /// <summary>
            /// zz_nazev maps zz_nazevColumn. Only that column is touched, so setting it never
            /// changes any other field of the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString zz_nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrsieo.zz_nazevColumn], ((ushort)(this.tableSzrsieo.zz_nazevColumn.MaxLength)), true);
                }
                set {
                    object oData = this[this.tableSzrsieo.zz_nazevColumn];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrsieo.zz_nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newData = value.BaseValue;
                        if ((oData.GetType() != typeof(string)) || (newData != ((string)(oData))))
                        {
                            this[this.tableSzrsieo.zz_nazevColumn] = newData;
                        }
                    }
                }
            }
            
            /// <summary>
            /// zz_rc is the GString view of zz_rcColumn. The stored value is compared as text, so
            /// stored "01" with "1" assigned differ and the new text is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString zz_rc {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrsieo.zz_rcColumn], ((ushort)(this.tableSzrsieo.zz_rcColumn.MaxLength)), true);
                }
                set {
                    object oData = this[this.tableSzrsieo.zz_rcColumn];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrsieo.zz_rcColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newData = value.BaseValue;
                        if ((oData.GetType() != typeof(string)) || (newData != ((string)(oData))))
                        {
                            this[this.tableSzrsieo.zz_rcColumn] = newData;
                        }
                    }
                }
            }
            
            /// <summary>
            /// zz_adresa1 maps zz_adresa1Column. It is the first of three parallel properties whose
            /// columns are read and written independently of one another.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString zz_adresa1 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrsieo.zz_adresa1Column], ((ushort)(this.tableSzrsieo.zz_adresa1Column.MaxLength)), true);
                }
                set {
                    object oData = this[this.tableSzrsieo.zz_adresa1Column];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrsieo.zz_adresa1Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newData = value.BaseValue;
                        if ((oData.GetType() != typeof(string)) || (newData != ((string)(oData))))
                        {
                            // Only a real change reaches the indexer. Copying the value from one
                            // row to another row that already holds the same text raises no
                            // ColumnChanged event.
                            this[this.tableSzrsieo.zz_adresa1Column] = newData;
                        }
                    }
                }
            }
            
            /// <summary>
            /// zz_adresa2 maps zz_adresa2Column using the same null handling and comparison as
            /// zz_adresa1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString zz_adresa2 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrsieo.zz_adresa2Column], ((ushort)(this.tableSzrsieo.zz_adresa2Column.MaxLength)), true);
                }
                set {
                    object oData = this[this.tableSzrsieo.zz_adresa2Column];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrsieo.zz_adresa2Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newData = value.BaseValue;
                        if ((oData.GetType() != typeof(string)) || (newData != ((string)(oData))))
                        {
                            this[this.tableSzrsieo.zz_adresa2Column] = newData;
                        }
                    }
                }
            }
            
            /// <summary>
            /// zz_adresa3 maps zz_adresa3Column. Clearing it does not affect zz_adresa1 or
            /// zz_adresa2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString zz_adresa3 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrsieo.zz_adresa3Column], ((ushort)(this.tableSzrsieo.zz_adresa3Column.MaxLength)), true);
                }
                set {
                    object oData = this[this.tableSzrsieo.zz_adresa3Column];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrsieo.zz_adresa3Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newData = value.BaseValue;
                        if ((oData.GetType() != typeof(string)) || (newData != ((string)(oData))))
                        {
                            this[this.tableSzrsieo.zz_adresa3Column] = newData;
                        }
                    }
                }
            }
            
            /// <summary>
            /// manzdnpmnepl maps manzdnpmneplColumn as text, with the setter skipping equal values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString manzdnpmnepl {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrsieo.manzdnpmneplColumn], ((ushort)(this.tableSzrsieo.manzdnpmneplColumn.MaxLength)), true);
                }
                set {
                    object oData = this[this.tableSzrsieo.manzdnpmneplColumn];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrsieo.manzdnpmneplColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        // Because the non-null branch uses BaseValue, the column receives a plain
                        // string and never the GString wrapper itself.
                        string newData = value.BaseValue;
                        if ((oData.GetType() != typeof(string)) || (newData != ((string)(oData))))
                        {
                            this[this.tableSzrsieo.manzdnpmneplColumn] = newData;
                        }
                    }
                }
            }
            
            /// <summary>
            /// manzdnpmneex maps manzdnpmneexColumn. Its getter receives that column's own
            /// MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString manzdnpmneex {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrsieo.manzdnpmneexColumn], ((ushort)(this.tableSzrsieo.manzdnpmneexColumn.MaxLength)), true);
                }
                set {
                    object oData = this[this.tableSzrsieo.manzdnpmneexColumn];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrsieo.manzdnpmneexColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newData = value.BaseValue;
                        if ((oData.GetType() != typeof(string)) || (newData != ((string)(oData))))
                        {
                            this[this.tableSzrsieo.manzdnpmneexColumn] = newData;
                        }
                    }
                }
            }
            
            /// <summary>
            /// manzdnpmrozv maps manzdnpmrozvColumn. A null assignment on a row whose column is
            /// already null has no effect.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString manzdnpmrozv {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrsieo.manzdnpmrozvColumn], ((ushort)(this.tableSzrsieo.manzdnpmrozvColumn.MaxLength)), true);
                }
                set {
                    object oData = this[this.tableSzrsieo.manzdnpmrozvColumn];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrsieo.manzdnpmrozvColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newData = value.BaseValue;
                        if ((oData.GetType() != typeof(string)) || (newData != ((string)(oData))))
                        {
                            this[this.tableSzrsieo.manzdnpmrozvColumn] = newData;
                        }
                    }
                }
            }
            
            /// <summary>
            /// manzzanikumr maps manzzanikumrColumn. The case-sensitive comparison means assigning
            /// "ab" over stored "AB" is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString manzzanikumr {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrsieo.manzzanikumrColumn], ((ushort)(this.tableSzrsieo.manzzanikumrColumn.MaxLength)), true);
                }
                set {
                    object oData = this[this.tableSzrsieo.manzzanikumrColumn];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrsieo.manzzanikumrColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newData = value.BaseValue;
                        if ((oData.GetType() != typeof(string)) || (newData != ((string)(oData))))
                        {
                            this[this.tableSzrsieo.manzzanikumrColumn] = newData;
                        }
                    }
                }
            }
            
            /// <summary>
            /// partdnpmnepl maps partdnpmneplColumn with the same getter and setter shape as the
            /// manz* properties above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString partdnpmnepl {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrsieo.partdnpmneplColumn], ((ushort)(this.tableSzrsieo.partdnpmneplColumn.MaxLength)), true);
                }
                set {
                    object oData = this[this.tableSzrsieo.partdnpmneplColumn];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrsieo.partdnpmneplColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newData = value.BaseValue;
                        if ((oData.GetType() != typeof(string)) || (newData != ((string)(oData))))
                        {
                            this[this.tableSzrsieo.partdnpmneplColumn] = newData;
                        }
                    }
                }
            }
            
            /// <summary>
            /// partdnpmneex maps partdnpmneexColumn. Equal text leaves the row untouched, and
            /// different text replaces the stored value in a single indexer write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString partdnpmneex {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrsieo.partdnpmneexColumn], ((ushort)(this.tableSzrsieo.partdnpmneexColumn.MaxLength)), true);
                }
                set {
                    object oData = this[this.tableSzrsieo.partdnpmneexColumn];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrsieo.partdnpmneexColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newData = value.BaseValue;
                        if ((oData.GetType() != typeof(string)) || (newData != ((string)(oData))))
                        {
                            this[this.tableSzrsieo.partdnpmneexColumn] = newData;
                        }
                    }
                }
            }
            
            /// <summary>
            /// partdnpmzrus maps partdnpmzrusColumn. The type check means any non-string content in
            /// the column, DBNull included, is always overwritten by a non-null assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString partdnpmzrus {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrsieo.partdnpmzrusColumn], ((ushort)(this.tableSzrsieo.partdnpmzrusColumn.MaxLength)), true);
                }
                set {
                    object oData = this[this.tableSzrsieo.partdnpmzrusColumn];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrsieo.partdnpmzrusColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newData = value.BaseValue;
                        if ((oData.GetType() != typeof(string)) || (newData != ((string)(oData))))
                        {
                            this[this.tableSzrsieo.partdnpmzrusColumn] = newData;
                        }
                    }
                }
            }
            
            /// <summary>
            /// partzanikumr maps partzanikumrColumn with the same null handling as the other part*
            /// properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString partzanikumr {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrsieo.partzanikumrColumn], ((ushort)(this.tableSzrsieo.partzanikumrColumn.MaxLength)), true);
                }
                set {
                    object oData = this[this.tableSzrsieo.partzanikumrColumn];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrsieo.partzanikumrColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newData = value.BaseValue;
                        if ((oData.GetType() != typeof(string)) || (newData != ((string)(oData))))
                        {
                            this[this.tableSzrsieo.partzanikumrColumn] = newData;
                        }
                    }
                }
            }
            
            /// <summary>
            /// umrdatnpm is held as a string column and exposed as GString, not GDateTime.
            /// Assignments are therefore compared character by character, with no parsing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString umrdatnpm {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrsieo.umrdatnpmColumn], ((ushort)(this.tableSzrsieo.umrdatnpmColumn.MaxLength)), true);
                }
                set {
                    object oData = this[this.tableSzrsieo.umrdatnpmColumn];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrsieo.umrdatnpmColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newData = value.BaseValue;
                        if ((oData.GetType() != typeof(string)) || (newData != ((string)(oData))))
                        {
                            this[this.tableSzrsieo.umrdatnpmColumn] = newData;
                        }
                    }
                }
            }
            
            /// <summary>
            /// datum_uzp is also a GString over a string column, so any text up to the column's
            /// MaxLength can be stored without format checks in this setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString datum_uzp {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrsieo.datum_uzpColumn], ((ushort)(this.tableSzrsieo.datum_uzpColumn.MaxLength)), true);
                }
                set {
                    object oData = this[this.tableSzrsieo.datum_uzpColumn];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrsieo.datum_uzpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newData = value.BaseValue;
                        if ((oData.GetType() != typeof(string)) || (newData != ((string)(oData))))
                        {
                            this[this.tableSzrsieo.datum_uzpColumn] = newData;
                        }
                    }
                }
            }
            
            /// <summary>
            /// osvojeni_pr maps osvojeni_prColumn. Reading a null column hands DBNull.Value to
            /// GString.Parse rather than returning a C# null from here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString osvojeni_pr {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrsieo.osvojeni_prColumn], ((ushort)(this.tableSzrsieo.osvojeni_prColumn.MaxLength)), true);
                }
                set {
                    object oData = this[this.tableSzrsieo.osvojeni_prColumn];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrsieo.osvojeni_prColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newData = value.BaseValue;
                        if ((oData.GetType() != typeof(string)) || (newData != ((string)(oData))))
                        {
                            this[this.tableSzrsieo.osvojeni_prColumn] = newData;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ovm here reads the Szrsieo table's ovmColumn. The property of the same name on
            /// SzrvieoRow uses a separate column on its own table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ovm {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrsieo.ovmColumn], ((ushort)(this.tableSzrsieo.ovmColumn.MaxLength)), true);
                }
                set {
                    object oData = this[this.tableSzrsieo.ovmColumn];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrsieo.ovmColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newData = value.BaseValue;
                        if ((oData.GetType() != typeof(string)) || (newData != ((string)(oData))))
                        {
                            this[this.tableSzrsieo.ovmColumn] = newData;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ais is the only Int32 column in SzrsieoRow. Its getter calls GInt32.Parse with just
            /// the raw object and no length argument.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 ais {
                get {
                    // DBNull.Value is passed through to GInt32.Parse as is. How it becomes a null
                    // wrapper is decided there, not here.
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSzrsieo.aisColumn]);
                }
                set {
                    object oData = this[this.tableSzrsieo.aisColumn];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrsieo.aisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        // BaseValue yields a plain int, which is boxed when written to the column.
                        int newData = value.BaseValue;
                        // The stored object must be exactly a boxed int to be compared. For
                        // example, stored 7 with 7 assigned skips, and stored 7 with 8 assigned
                        // writes. Stored DBNull with 0 assigned writes 0, because DBNull's type is
                        // not int, so zero is distinct from null.
                        if ((oData.GetType() != typeof(int)) || (newData != ((int)(oData))))
                        {
                            this[this.tableSzrsieo.aisColumn] = newData;
                        }
                    }
                }
            }
            
            /// <summary>
            /// agenda maps agendaColumn as text with the usual skip-if-equal setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString agenda {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrsieo.agendaColumn], ((ushort)(this.tableSzrsieo.agendaColumn.MaxLength)), true);
                }
                set {
                    object oData = this[this.tableSzrsieo.agendaColumn];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrsieo.agendaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newData = value.BaseValue;
                        if ((oData.GetType() != typeof(string)) || (newData != ((string)(oData))))
                        {
                            this[this.tableSzrsieo.agendaColumn] = newData;
                        }
                    }
                }
            }
            
            /// <summary>
            /// agendova_role maps agendova_roleColumn. It is independent of agenda even though the
            /// two are often set together.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString agendova_role {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrsieo.agendova_roleColumn], ((ushort)(this.tableSzrsieo.agendova_roleColumn.MaxLength)), true);
                }
                set {
                    object oData = this[this.tableSzrsieo.agendova_roleColumn];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrsieo.agendova_roleColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newData = value.BaseValue;
                        if ((oData.GetType() != typeof(string)) || (newData != ((string)(oData))))
                        {
                            this[this.tableSzrsieo.agendova_roleColumn] = newData;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uzivatel maps uzivatelColumn. A wrapper whose IsNull is true clears the column just
            /// as a C# null does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString uzivatel {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrsieo.uzivatelColumn], ((ushort)(this.tableSzrsieo.uzivatelColumn.MaxLength)), true);
                }
                set {
                    object oData = this[this.tableSzrsieo.uzivatelColumn];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrsieo.uzivatelColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newData = value.BaseValue;
                        if ((oData.GetType() != typeof(string)) || (newData != ((string)(oData))))
                        {
                            this[this.tableSzrsieo.uzivatelColumn] = newData;
                        }
                    }
                }
            }
            
            /// <summary>
            /// duvod_ucel maps duvod_ucelColumn. Longer text is limited only by that column's
            /// MaxLength when the indexer is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString duvod_ucel {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrsieo.duvod_ucelColumn], ((ushort)(this.tableSzrsieo.duvod_ucelColumn.MaxLength)), true);
                }
                set {
                    object oData = this[this.tableSzrsieo.duvod_ucelColumn];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrsieo.duvod_ucelColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newData = value.BaseValue;
                        if ((oData.GetType() != typeof(string)) || (newData != ((string)(oData))))
                        {
                            this[this.tableSzrsieo.duvod_ucelColumn] = newData;
                        }
                    }
                }
            }
            
            
            /// <summary>
            /// agenda_zadost_id maps agenda_zadost_idColumn as text, so identifiers are compared
            /// exactly, including leading zeros and case.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString agenda_zadost_id {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrsieo.agenda_zadost_idColumn], ((ushort)(this.tableSzrsieo.agenda_zadost_idColumn.MaxLength)), true);
                }
                set {
                    object oData = this[this.tableSzrsieo.agenda_zadost_idColumn];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrsieo.agenda_zadost_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newData = value.BaseValue;
                        if ((oData.GetType() != typeof(string)) || (newData != ((string)(oData))))
                        {
                            this[this.tableSzrsieo.agenda_zadost_idColumn] = newData;
                        }
                    }
                }
            }
            
            /// <summary>
            /// iszr_zadost_id maps iszr_zadost_idColumn. Because each identifier property touches
            /// only its own column, the three identifiers can be assigned in any order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString iszr_zadost_id {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrsieo.iszr_zadost_idColumn], ((ushort)(this.tableSzrsieo.iszr_zadost_idColumn.MaxLength)), true);
                }
                set {
                    object oData = this[this.tableSzrsieo.iszr_zadost_idColumn];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrsieo.iszr_zadost_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newData = value.BaseValue;
                        if ((oData.GetType() != typeof(string)) || (newData != ((string)(oData))))
                        {
                            this[this.tableSzrsieo.iszr_zadost_idColumn] = newData;
                        }
                    }
                }
            }
            
            /// <summary>
            /// reg_zadost_id maps reg_zadost_idColumn with the same exact-text comparison as the
            /// other identifier properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString reg_zadost_id {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrsieo.reg_zadost_idColumn], ((ushort)(this.tableSzrsieo.reg_zadost_idColumn.MaxLength)), true);
                }
                set {
                    object oData = this[this.tableSzrsieo.reg_zadost_idColumn];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrsieo.reg_zadost_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newData = value.BaseValue;
                        if ((oData.GetType() != typeof(string)) || (newData != ((string)(oData))))
                        {
                            this[this.tableSzrsieo.reg_zadost_idColumn] = newData;
                        }
                    }
                }
            }
            
            /// <summary>
            /// cas_odpovedi is the one DateTime column in SzrsieoRow, exposed as GDateTime. Its
            /// getter passes only the raw object to GDateTime.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime cas_odpovedi {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSzrsieo.cas_odpovediColumn]);
                }
                set {
                    object oData = this[this.tableSzrsieo.cas_odpovediColumn];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrsieo.cas_odpovediColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        // BaseValue yields a System.DateTime, which is boxed when written.
                        global::System.DateTime newData = value.BaseValue;
                        // DateTime inequality compares Ticks only and ignores Kind. A Utc value
                        // with the same ticks as a stored Local value counts as no change, so the
                        // stored Kind is kept. A stored DBNull fails the type check, and the new
                        // value is written.
                        if ((oData.GetType() != typeof(global::System.DateTime)) || (newData != ((global::System.DateTime)(oData))))
                        {
                            this[this.tableSzrsieo.cas_odpovediColumn] = newData;
                        }
                    }
                }
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "476.4.0.0")]
        public partial class SzrvieoRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator470
        {
            
            /// <summary>
            /// This is the typed table of the row, cached once so that every property can reach
            /// aifoColumn and the other column objects without casting Table on each access.
            /// </summary>
            private SzrvieoDataTable tableSzrvieo;

            /// <summary>
            /// Only a DataTable can supply a DataRowBuilder, so these rows come from their table
            /// rather than from outside code. Being internal also keeps this constructor within the
            /// assembly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SzrvieoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                // base(rb) has already attached the row to its table. If that table is not a
                // SzrvieoDataTable, this cast throws InvalidCastException and no row is produced.
                this.tableSzrvieo = ((SzrvieoDataTable)(this.Table));
            }

            /// <summary>
            /// aifo is the GString view of the Szrvieo table's aifoColumn. It reaches the column
            /// through tableSzrvieo, which the constructor has set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString aifo {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.aifoColumn], ((ushort)(this.tableSzrvieo.aifoColumn.MaxLength)), true);
                }
                set {
                    // As in SzrsieoRow, the current value is read once and reused by both
                    // branches, so at most one indexer write happens per assignment.
                    object oData = this[this.tableSzrvieo.aifoColumn];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrvieo.aifoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newData = value.BaseValue;
                        if ((oData.GetType() != typeof(string)) || (newData != ((string)(oData))))
                        {
                            this[this.tableSzrvieo.aifoColumn] = newData;
                        }
                    }
                }
            }
            
            /// <summary>
            /// aifo_vzb maps aifo_vzbColumn with the same null handling and exact-text comparison
            /// as aifo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString aifo_vzb {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.aifo_vzbColumn], ((ushort)(this.tableSzrvieo.aifo_vzbColumn.MaxLength)), true);
                }
                set {
                    object oData = this[this.tableSzrvieo.aifo_vzbColumn];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrvieo.aifo_vzbColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newData = value.BaseValue;
                        if ((oData.GetType() != typeof(string)) || (newData != ((string)(oData))))
                        {
                            this[this.tableSzrvieo.aifo_vzbColumn] = newData;
                        }
                    }
                }
            }
            
            /// <summary>
            /// typ_vaifo is the only Int16 column shown. Its getter passes just the raw object to
            /// GInt16.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_vaifo {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSzrvieo.typ_vaifoColumn]);
                }
                set {
                    object oData = this[this.tableSzrvieo.typ_vaifoColumn];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrvieo.typ_vaifoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        // BaseValue yields a short, so the value written to the column is a boxed
                        // Int16.
                        short newData = value.BaseValue;
                        // A write happens only when the stored object is a boxed short with a
                        // different value, or is not a short at all. For example, stored 3 with 3
                        // assigned skips, stored 3 with -1 assigned writes, and stored DBNull with
                        // 0 assigned writes 0. No range check is made beyond what short itself
                        // allows.
                        if ((oData.GetType() != typeof(short)) || (newData != ((short)(oData))))
                        {
                            this[this.tableSzrvieo.typ_vaifoColumn] = newData;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ovm on SzrvieoRow maps the Szrvieo table's ovmColumn. It is independent of
            /// SzrsieoRow.ovm, and its getter parses with this table's MaxLength for that column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ovm {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.ovmColumn], ((ushort)(this.tableSzrvieo.ovmColumn.MaxLength)), true);
                }
                set {
                    object oData = this[this.tableSzrvieo.ovmColumn];
                    if ((value == null) || ((value as global::Telvovio.General.GDbType).IsNull))
                    {
                        if (oData != ((object)(global::System.DBNull.Value))) {
                            this[this.tableSzrvieo.ovmColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newData = value.BaseValue;
                        if ((oData.GetType() != typeof(string)) || (newData != ((string)(oData))))
                        {
                            this[this.tableSzrvieo.ovmColumn] = newData;
                        }
                    }
                }
            }
        }
    }
}
