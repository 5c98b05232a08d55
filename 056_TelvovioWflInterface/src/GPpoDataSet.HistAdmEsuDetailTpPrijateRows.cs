#pragma warning disable 1591

namespace Telvovio.Wfl.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GPpoDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478
    {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class GPpoHistAdmRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478
        {
            
            /// <summary>
            /// Typed owning table, cached once so every property can reach its column objects
            /// (typ_akceColumn, aktivitaColumn and the others) without casting this.Table again on
            /// each access.
            /// </summary>
            private GPpoHistAdmDataTable tableGPpoHistAdm;
            
            /// <summary>
            /// Internal, and takes a System.Data.DataRowBuilder, which has no public constructor,
            /// so rows of this type are built by their DataTable rather than with new from outside
            /// the assembly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GPpoHistAdmRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                // The cast throws InvalidCastException if the row's table is not a
                // GPpoHistAdmDataTable. Every property below depends on this field, so it must be
                // set here before any property is read or written.
                this.tableGPpoHistAdm = ((GPpoHistAdmDataTable)(this.Table));
            }
            
            /// <summary>
            /// String column typ_akce. The getter wraps the cell in a GString. The setter writes
            /// DBNull for a null or IsNull value, and otherwise writes the string from BaseValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString typ_akce
            {
                get
                {
                    // The column's MaxLength is cast to UInt16 and passed to Parse with true.
                    // DataColumn.MaxLength is -1 when no limit is set, and in the default
                    // unchecked context that cast turns -1 into 65535.
                    return global::Telvovio.General.GString.Parse(this[this.tableGPpoHistAdm.typ_akceColumn], ((global::System.UInt16)(this.tableGPpoHistAdm.typ_akceColumn.MaxLength)), true);
                }
                set
                {
                    // The current cell is read first, so both branches below can skip a write that
                    // would leave the stored value unchanged.
                    object cv = this[this.tableGPpoHistAdm.typ_akceColumn];
                    // The || short-circuits. IsNull is only read after the reference test has
                    // ruled out null, and the value is cast to GDbType to reach it.
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        // DBNull is written only when the cell does not already hold it. This
                        // avoids an assignment, and the DataRow column-change events that come
                        // with it, when clearing an already empty cell.
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGPpoHistAdm.typ_akceColumn] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        string bv = value.BaseValue;
                        // The type test comes first so that (string)cv is never tried on a DBNull
                        // cell. For example, if cv is DBNull and the new value is "A", the types
                        // differ and "A" is written. If cv is "A" and the new value is "A",
                        // nothing is written.
                        if ((cv.GetType() != typeof(string)) || (bv != ((string)(cv))))
                            this[this.tableGPpoHistAdm.typ_akceColumn] = bv;
                    }
                }
            }
            
            /// <summary>
            /// Int16 column aktivita, wrapped in GInt16. The setter follows the same null-to-DBNull
            /// and write-on-change rule as the string properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 aktivita
            {
                get
                {
                    // Unlike the GString getters, GInt16.Parse is given only the raw cell, with no
                    // length argument.
                    return global::Telvovio.General.GInt16.Parse(this[this.tableGPpoHistAdm.aktivitaColumn]);
                }
                set
                {
                    object cv = this[this.tableGPpoHistAdm.aktivitaColumn];
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGPpoHistAdm.aktivitaColumn] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        short bv = value.BaseValue;
                        // Unboxing with (short)cv needs the cell to hold a boxed short exactly,
                        // and the type test guarantees this before the cast runs. Example: the
                        // cell holds 3 and the new value is 3, so there is no write. The new value
                        // is 4, so 4 is written. The cell holds DBNull, so the type differs and
                        // the value is written.
                        if ((cv.GetType() != typeof(short)) || (bv != ((short)(cv))))
                            this[this.tableGPpoHistAdm.aktivitaColumn] = bv;
                    }
                }
            }
            
            /// <summary>
            /// DateTime column datum, wrapped in GDateTime. A null or IsNull value clears the cell
            /// to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime datum
            {
                get
                {
                    // The cell goes to GDateTime.Parse as an object, DBNull included, so the
                    // wrapper alone decides how an empty cell is represented.
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableGPpoHistAdm.datumColumn]);
                }
                set
                {
                    object cv = this[this.tableGPpoHistAdm.datumColumn];
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGPpoHistAdm.datumColumn] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        global::System.DateTime bv = value.BaseValue;
                        // DateTime != compares only Ticks and ignores Kind. A new value with the
                        // same ticks as the stored one but a different Kind is treated as equal,
                        // and the cell keeps its old Kind.
                        if ((cv.GetType() != typeof(global::System.DateTime)) || (bv != ((global::System.DateTime)(cv))))
                            this[this.tableGPpoHistAdm.datumColumn] = bv;
                    }
                }
            }
            
            /// <summary>
            /// String column nazev of the GPpoHistAdm table. Its getter and setter follow the
            /// typ_akce pattern against nazevColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString nazev
            {
                get
                {
                    // The length passed to Parse comes from nazevColumn's own MaxLength, so each
                    // string column uses its own limit, not a shared one.
                    return global::Telvovio.General.GString.Parse(this[this.tableGPpoHistAdm.nazevColumn], ((global::System.UInt16)(this.tableGPpoHistAdm.nazevColumn.MaxLength)), true);
                }
                set
                {
                    object cv = this[this.tableGPpoHistAdm.nazevColumn];
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGPpoHistAdm.nazevColumn] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        string bv = value.BaseValue;
                        // A different string is written as is. Only exact ordinal equality with
                        // the stored string, through string !=, suppresses the write.
                        if ((cv.GetType() != typeof(string)) || (bv != ((string)(cv))))
                            this[this.tableGPpoHistAdm.nazevColumn] = bv;
                    }
                }
            }
            
            /// <summary>
            /// String column typ_obj_txt, read and written through typ_obj_txtColumn with the same
            /// null and change checks.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString typ_obj_txt
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableGPpoHistAdm.typ_obj_txtColumn], ((global::System.UInt16)(this.tableGPpoHistAdm.typ_obj_txtColumn.MaxLength)), true);
                }
                set
                {
                    object cv = this[this.tableGPpoHistAdm.typ_obj_txtColumn];
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGPpoHistAdm.typ_obj_txtColumn] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        string bv = value.BaseValue;
                        // When the cell holds DBNull, the type test alone forces the write, and
                        // the string comparison is not reached.
                        if ((cv.GetType() != typeof(string)) || (bv != ((string)(cv))))
                            this[this.tableGPpoHistAdm.typ_obj_txtColumn] = bv;
                    }
                }
            }
            
            /// <summary>
            /// String column sxs. Its getter parses with sxsColumn's MaxLength, and its setter
            /// writes DBNull or the BaseValue string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString sxs
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableGPpoHistAdm.sxsColumn], ((global::System.UInt16)(this.tableGPpoHistAdm.sxsColumn.MaxLength)), true);
                }
                set
                {
                    object cv = this[this.tableGPpoHistAdm.sxsColumn];
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGPpoHistAdm.sxsColumn] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        string bv = value.BaseValue;
                        // Write only on change: the same string already in the cell leaves the row
                        // untouched.
                        if ((cv.GetType() != typeof(string)) || (bv != ((string)(cv))))
                            this[this.tableGPpoHistAdm.sxsColumn] = bv;
                    }
                }
            }
            
            /// <summary>
            /// Int16 column typ_obj, wrapped in GInt16. It is separate from the string column
            /// typ_obj_txt above, and each property touches only its own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_obj
            {
                get
                {
                    // As with aktivita, only the raw cell is passed, with no length argument.
                    return global::Telvovio.General.GInt16.Parse(this[this.tableGPpoHistAdm.typ_objColumn]);
                }
                set
                {
                    object cv = this[this.tableGPpoHistAdm.typ_objColumn];
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGPpoHistAdm.typ_objColumn] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        short bv = value.BaseValue;
                        // The same short unboxing guard as aktivita. A DBNull cell always leads to
                        // a write of the new short.
                        if ((cv.GetType() != typeof(short)) || (bv != ((short)(cv))))
                            this[this.tableGPpoHistAdm.typ_objColumn] = bv;
                    }
                }
            }
            
            /// <summary>
            /// String column ip_adr, handled the same way as the other GString properties of this
            /// row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ip_adr
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableGPpoHistAdm.ip_adrColumn], ((global::System.UInt16)(this.tableGPpoHistAdm.ip_adrColumn.MaxLength)), true);
                }
                set
                {
                    object cv = this[this.tableGPpoHistAdm.ip_adrColumn];
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGPpoHistAdm.ip_adrColumn] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        string bv = value.BaseValue;
                        // The stored string is compared with BaseValue, and the assignment happens
                        // only when they differ or the cell is not a string.
                        if ((cv.GetType() != typeof(string)) || (bv != ((string)(cv))))
                            this[this.tableGPpoHistAdm.ip_adrColumn] = bv;
                    }
                }
            }
            
            /// <summary>
            /// String column login_uziv, read through GString.Parse with login_uzivColumn's
            /// MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString login_uziv
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableGPpoHistAdm.login_uzivColumn], ((global::System.UInt16)(this.tableGPpoHistAdm.login_uzivColumn.MaxLength)), true);
                }
                set
                {
                    object cv = this[this.tableGPpoHistAdm.login_uzivColumn];
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGPpoHistAdm.login_uzivColumn] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        string bv = value.BaseValue;
                        // Setting the same value twice leaves the second call without an
                        // assignment, so it raises no column-change events.
                        if ((cv.GetType() != typeof(string)) || (bv != ((string)(cv))))
                            this[this.tableGPpoHistAdm.login_uzivColumn] = bv;
                    }
                }
            }
            
            /// <summary>
            /// String column nazev_rf, with the same getter and setter pattern, bound to
            /// nazev_rfColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString nazev_rf
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableGPpoHistAdm.nazev_rfColumn], ((global::System.UInt16)(this.tableGPpoHistAdm.nazev_rfColumn.MaxLength)), true);
                }
                set
                {
                    object cv = this[this.tableGPpoHistAdm.nazev_rfColumn];
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGPpoHistAdm.nazev_rfColumn] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        string bv = value.BaseValue;
                        // When the value is non-null, the BaseValue string replaces the cell only
                        // if it differs from what is stored.
                        if ((cv.GetType() != typeof(string)) || (bv != ((string)(cv))))
                            this[this.tableGPpoHistAdm.nazev_rfColumn] = bv;
                    }
                }
            }
            
            /// <summary>
            /// String column faze, the last property of GPpoHistAdmRow, handled the same way as the
            /// others.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString faze
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableGPpoHistAdm.fazeColumn], ((global::System.UInt16)(this.tableGPpoHistAdm.fazeColumn.MaxLength)), true);
                }
                set
                {
                    object cv = this[this.tableGPpoHistAdm.fazeColumn];
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGPpoHistAdm.fazeColumn] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        string bv = value.BaseValue;
                        // The final write for this row type. For example, the cell holds "X" and
                        // the value is "Y", so the types match, the strings differ, and "Y" is
                        // written.
                        if ((cv.GetType() != typeof(string)) || (bv != ((string)(cv))))
                            this[this.tableGPpoHistAdm.fazeColumn] = bv;
                    }
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class GPpoEsuDetailRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478
        {
            
            /// <summary>
            /// Typed owning table for GPpoEsuDetailRow, set once in the constructor and used by all
            /// six properties of this row.
            /// </summary>
            private GPpoEsuDetailDataTable tableGPpoEsuDetail;
            
            /// <summary>
            /// Built only by its table through a DataRowBuilder, just like GPpoHistAdmRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GPpoEsuDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                // The cast throws InvalidCastException if the row does not belong to a
                // GPpoEsuDetailDataTable.
                this.tableGPpoEsuDetail = ((GPpoEsuDetailDataTable)(this.Table));
            }
            
            /// <summary>
            /// String column ob_jmeno. Every property of GPpoEsuDetailRow is a GString with the
            /// same null-to-DBNull and write-on-change setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ob_jmeno
            {
                get
                {
                    // The limit passed to Parse is ob_jmenoColumn's MaxLength. A column left at -1
                    // gives 65535 after the UInt16 cast.
                    return global::Telvovio.General.GString.Parse(this[this.tableGPpoEsuDetail.ob_jmenoColumn], ((global::System.UInt16)(this.tableGPpoEsuDetail.ob_jmenoColumn.MaxLength)), true);
                }
                set
                {
                    object cv = this[this.tableGPpoEsuDetail.ob_jmenoColumn];
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGPpoEsuDetail.ob_jmenoColumn] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        string bv = value.BaseValue;
                        // The type test protects the string cast when the cell holds DBNull, and
                        // the equality test avoids rewriting an identical value.
                        if ((cv.GetType() != typeof(string)) || (bv != ((string)(cv))))
                            this[this.tableGPpoEsuDetail.ob_jmenoColumn] = bv;
                    }
                }
            }
            
            /// <summary>
            /// String column ulice, read and written through uliceColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ulice
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableGPpoEsuDetail.uliceColumn], ((global::System.UInt16)(this.tableGPpoEsuDetail.uliceColumn.MaxLength)), true);
                }
                set
                {
                    object cv = this[this.tableGPpoEsuDetail.uliceColumn];
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGPpoEsuDetail.uliceColumn] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        string bv = value.BaseValue;
                        // An assignment happens only when the cell is not a string or differs from
                        // BaseValue.
                        if ((cv.GetType() != typeof(string)) || (bv != ((string)(cv))))
                            this[this.tableGPpoEsuDetail.uliceColumn] = bv;
                    }
                }
            }
            
            /// <summary>
            /// String column obec, with the same getter and setter pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString obec
            {
                get
                {
                    // The raw cell, DBNull included, goes to GString.Parse with obecColumn's
                    // length and true.
                    return global::Telvovio.General.GString.Parse(this[this.tableGPpoEsuDetail.obecColumn], ((global::System.UInt16)(this.tableGPpoEsuDetail.obecColumn.MaxLength)), true);
                }
                set
                {
                    object cv = this[this.tableGPpoEsuDetail.obecColumn];
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGPpoEsuDetail.obecColumn] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        string bv = value.BaseValue;
                        if ((cv.GetType() != typeof(string)) || (bv != ((string)(cv))))
                            this[this.tableGPpoEsuDetail.obecColumn] = bv;
                    }
                }
            }
            
            /// <summary>
            /// String column psc, bound to pscColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString psc
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableGPpoEsuDetail.pscColumn], ((global::System.UInt16)(this.tableGPpoEsuDetail.pscColumn.MaxLength)), true);
                }
                set
                {
                    object cv = this[this.tableGPpoEsuDetail.pscColumn];
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGPpoEsuDetail.pscColumn] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        string bv = value.BaseValue;
                        // For example, if the cell holds DBNull and the value is "1", "1" is
                        // written. Setting "1" again does not write.
                        if ((cv.GetType() != typeof(string)) || (bv != ((string)(cv))))
                            this[this.tableGPpoEsuDetail.pscColumn] = bv;
                    }
                }
            }
            
            /// <summary>
            /// String column ico, bound to icoColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ico
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableGPpoEsuDetail.icoColumn], ((global::System.UInt16)(this.tableGPpoEsuDetail.icoColumn.MaxLength)), true);
                }
                set
                {
                    object cv = this[this.tableGPpoEsuDetail.icoColumn];
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        // When clearing, DBNull is assigned only if the cell is not DBNull
                        // already.
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGPpoEsuDetail.icoColumn] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        string bv = value.BaseValue;
                        if ((cv.GetType() != typeof(string)) || (bv != ((string)(cv))))
                            this[this.tableGPpoEsuDetail.icoColumn] = bv;
                    }
                }
            }
            
            /// <summary>
            /// String column dic, the last property of GPpoEsuDetailRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString dic
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableGPpoEsuDetail.dicColumn], ((global::System.UInt16)(this.tableGPpoEsuDetail.dicColumn.MaxLength)), true);
                }
                set
                {
                    object cv = this[this.tableGPpoEsuDetail.dicColumn];
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGPpoEsuDetail.dicColumn] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        string bv = value.BaseValue;
                        // The write-on-change rule holds here too: an equal string is left in
                        // place.
                        if ((cv.GetType() != typeof(string)) || (bv != ((string)(cv))))
                            this[this.tableGPpoEsuDetail.dicColumn] = bv;
                    }
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public partial class GTpPrijateRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478
        {
            
            /// <summary>
            /// Typed owning table for GTpPrijateRow, cast once in the constructor and then used by
            /// every column property below.
            /// </summary>
            private GTpPrijateDataTable tableGTpPrijate;
            
            /// <summary>
            /// Built through a DataRowBuilder by its owning table, like the other two row types.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GTpPrijateRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                // The cast throws InvalidCastException if the row's table is not a
                // GTpPrijateDataTable.
                this.tableGTpPrijate = ((GTpPrijateDataTable)(this.Table));
            }
            
            /// <summary>
            /// String column ixp carries GLengthAttribute(12, 0), but the getter takes its Parse
            /// length from ixpColumn.MaxLength, not from the attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixp
            {
                get
                {
                    // The length passed here is read from the column at run time, so changing the
                    // attribute alone does not change what Parse receives.
                    return global::Telvovio.General.GString.Parse(this[this.tableGTpPrijate.ixpColumn], ((global::System.UInt16)(this.tableGTpPrijate.ixpColumn.MaxLength)), true);
                }
                set
                {
                    object cv = this[this.tableGTpPrijate.ixpColumn];
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGTpPrijate.ixpColumn] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        string bv = value.BaseValue;
                        // The same guard as the other string setters: a DBNull cell always takes
                        // the new value, and an equal string is not rewritten.
                        if ((cv.GetType() != typeof(string)) || (bv != ((string)(cv))))
                            this[this.tableGTpPrijate.ixpColumn] = bv;
                    }
                }
            }
            
            /// <summary>
            /// String column nazev of GTpPrijateRow. It shares its name with GPpoHistAdmRow.nazev
            /// but reads GTpPrijateDataTable's own nazevColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString nazev
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableGTpPrijate.nazevColumn], ((global::System.UInt16)(this.tableGTpPrijate.nazevColumn.MaxLength)), true);
                }
                set
                {
                    object cv = this[this.tableGTpPrijate.nazevColumn];
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGTpPrijate.nazevColumn] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        string bv = value.BaseValue;
                        // The string is written only when it differs from the stored one or the
                        // cell is not a string.
                        if ((cv.GetType() != typeof(string)) || (bv != ((string)(cv))))
                            this[this.tableGTpPrijate.nazevColumn] = bv;
                    }
                }
            }
            
            /// <summary>
            /// String column akt_znacka, bound to akt_znackaColumn, with no length attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString akt_znacka
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableGTpPrijate.akt_znackaColumn], ((global::System.UInt16)(this.tableGTpPrijate.akt_znackaColumn.MaxLength)), true);
                }
                set
                {
                    object cv = this[this.tableGTpPrijate.akt_znackaColumn];
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGTpPrijate.akt_znackaColumn] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        string bv = value.BaseValue;
                        // Setting the stored string again leaves the row unchanged.
                        if ((cv.GetType() != typeof(string)) || (bv != ((string)(cv))))
                            this[this.tableGTpPrijate.akt_znackaColumn] = bv;
                    }
                }
            }
            
            /// <summary>
            /// String column esu_txt, using the same getter and setter pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString esu_txt
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableGTpPrijate.esu_txtColumn], ((global::System.UInt16)(this.tableGTpPrijate.esu_txtColumn.MaxLength)), true);
                }
                set
                {
                    object cv = this[this.tableGTpPrijate.esu_txtColumn];
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGTpPrijate.esu_txtColumn] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        string bv = value.BaseValue;
                        // The assignment is skipped when the cell already holds an equal string.
                        if ((cv.GetType() != typeof(string)) || (bv != ((string)(cv))))
                            this[this.tableGTpPrijate.esu_txtColumn] = bv;
                    }
                }
            }
            
            /// <summary>
            /// String column zpusob_dor_txt, bound to zpusob_dor_txtColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString zpusob_dor_txt
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableGTpPrijate.zpusob_dor_txtColumn], ((global::System.UInt16)(this.tableGTpPrijate.zpusob_dor_txtColumn.MaxLength)), true);
                }
                set
                {
                    object cv = this[this.tableGTpPrijate.zpusob_dor_txtColumn];
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGTpPrijate.zpusob_dor_txtColumn] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        string bv = value.BaseValue;
                        // A non-null value replaces a DBNull cell, because the type test fails
                        // before the cast is reached.
                        if ((cv.GetType() != typeof(string)) || (bv != ((string)(cv))))
                            this[this.tableGTpPrijate.zpusob_dor_txtColumn] = bv;
                    }
                }
            }
            
            /// <summary>
            /// DateTime column dat_mpd0, wrapped in GDateTime, with a null or IsNull value clearing
            /// it to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_mpd0
            {
                get
                {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableGTpPrijate.dat_mpd0Column]);
                }
                set
                {
                    object cv = this[this.tableGTpPrijate.dat_mpd0Column];
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGTpPrijate.dat_mpd0Column] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        global::System.DateTime bv = value.BaseValue;
                        // The comparison is by Ticks only. A value with equal ticks but a
                        // different DateTimeKind is not written.
                        if ((cv.GetType() != typeof(global::System.DateTime)) || (bv != ((global::System.DateTime)(cv))))
                            this[this.tableGTpPrijate.dat_mpd0Column] = bv;
                    }
                }
            }
            
            /// <summary>
            /// String column ixb carries GLengthAttribute(12, 0), while Parse still receives
            /// ixbColumn.MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixb
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableGTpPrijate.ixbColumn], ((global::System.UInt16)(this.tableGTpPrijate.ixbColumn.MaxLength)), true);
                }
                set
                {
                    object cv = this[this.tableGTpPrijate.ixbColumn];
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGTpPrijate.ixbColumn] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        string bv = value.BaseValue;
                        // The cell receives the BaseValue string only when it is not already that
                        // exact string.
                        if ((cv.GetType() != typeof(string)) || (bv != ((string)(cv))))
                            this[this.tableGTpPrijate.ixbColumn] = bv;
                    }
                }
            }
            
            /// <summary>
            /// String column ixs_ulo carries GLengthAttribute(12, 0) and follows the same get and
            /// set pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_ulo
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableGTpPrijate.ixs_uloColumn], ((global::System.UInt16)(this.tableGTpPrijate.ixs_uloColumn.MaxLength)), true);
                }
                set
                {
                    object cv = this[this.tableGTpPrijate.ixs_uloColumn];
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGTpPrijate.ixs_uloColumn] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        string bv = value.BaseValue;
                        // Write on change only. DBNull in the cell always counts as a change.
                        if ((cv.GetType() != typeof(string)) || (bv != ((string)(cv))))
                            this[this.tableGTpPrijate.ixs_uloColumn] = bv;
                    }
                }
            }
            
            /// <summary>
            /// Int32 column ser_cislo, wrapped in GInt32. GInt32.Parse gets the raw cell with no
            /// length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 ser_cislo
            {
                get
                {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableGTpPrijate.ser_cisloColumn]);
                }
                set
                {
                    object cv = this[this.tableGTpPrijate.ser_cisloColumn];
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGTpPrijate.ser_cisloColumn] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        int bv = value.BaseValue;
                        // Unboxing with (int)cv needs a boxed int, and the type test ensures one
                        // first. Example: the cell holds 7 and the value is 7, so there is no
                        // write. The value is 8, so 8 is written.
                        if ((cv.GetType() != typeof(int)) || (bv != ((int)(cv))))
                            this[this.tableGTpPrijate.ser_cisloColumn] = bv;
                    }
                }
            }
            
            /// <summary>
            /// String column soubor carries GLengthAttribute(254, 0). Parse uses
            /// souborColumn.MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString soubor
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableGTpPrijate.souborColumn], ((global::System.UInt16)(this.tableGTpPrijate.souborColumn.MaxLength)), true);
                }
                set
                {
                    object cv = this[this.tableGTpPrijate.souborColumn];
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGTpPrijate.souborColumn] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        string bv = value.BaseValue;
                        // The BaseValue string is written only when it differs from the stored one
                        // or the cell holds something other than a string.
                        if ((cv.GetType() != typeof(string)) || (bv != ((string)(cv))))
                            this[this.tableGTpPrijate.souborColumn] = bv;
                    }
                }
            }
            
            /// <summary>
            /// Int32 column velikost, with the same GInt32 getter and int setter as ser_cislo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 velikost
            {
                get
                {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableGTpPrijate.velikostColumn]);
                }
                set
                {
                    object cv = this[this.tableGTpPrijate.velikostColumn];
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGTpPrijate.velikostColumn] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        int bv = value.BaseValue;
                        // A DBNull cell fails the type test, so the first non-null value is always
                        // written.
                        if ((cv.GetType() != typeof(int)) || (bv != ((int)(cv))))
                            this[this.tableGTpPrijate.velikostColumn] = bv;
                    }
                }
            }
            
            /// <summary>
            /// String column hash1 carries GLengthAttribute(254, 0). It is handled the same way as
            /// the other string columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString hash1
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableGTpPrijate.hash1Column], ((global::System.UInt16)(this.tableGTpPrijate.hash1Column.MaxLength)), true);
                }
                set
                {
                    object cv = this[this.tableGTpPrijate.hash1Column];
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGTpPrijate.hash1Column] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        string bv = value.BaseValue;
                        // An equal string is not rewritten, so setting the same value twice writes
                        // it only once.
                        if ((cv.GetType() != typeof(string)) || (bv != ((string)(cv))))
                            this[this.tableGTpPrijate.hash1Column] = bv;
                    }
                }
            }
            
            /// <summary>
            /// String column hash2 carries GLengthAttribute(254, 0), bound to hash2Column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString hash2
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableGTpPrijate.hash2Column], ((global::System.UInt16)(this.tableGTpPrijate.hash2Column.MaxLength)), true);
                }
                set
                {
                    object cv = this[this.tableGTpPrijate.hash2Column];
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGTpPrijate.hash2Column] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        string bv = value.BaseValue;
                        // The type test runs before the string cast, so a DBNull cell takes the
                        // new value without an invalid cast.
                        if ((cv.GetType() != typeof(string)) || (bv != ((string)(cv))))
                            this[this.tableGTpPrijate.hash2Column] = bv;
                    }
                }
            }
            
            /// <summary>
            /// String column alg_hash1 carries GLengthAttribute(100, 0). Its Parse length comes
            /// from alg_hash1Column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString alg_hash1
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableGTpPrijate.alg_hash1Column], ((global::System.UInt16)(this.tableGTpPrijate.alg_hash1Column.MaxLength)), true);
                }
                set
                {
                    object cv = this[this.tableGTpPrijate.alg_hash1Column];
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGTpPrijate.alg_hash1Column] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        string bv = value.BaseValue;
                        // The assignment happens only when the value differs from the stored
                        // string.
                        if ((cv.GetType() != typeof(string)) || (bv != ((string)(cv))))
                            this[this.tableGTpPrijate.alg_hash1Column] = bv;
                    }
                }
            }
            
            /// <summary>
            /// String column alg_hash2 carries GLengthAttribute(100, 0), with the same pattern as
            /// alg_hash1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString alg_hash2
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableGTpPrijate.alg_hash2Column], ((global::System.UInt16)(this.tableGTpPrijate.alg_hash2Column.MaxLength)), true);
                }
                set
                {
                    object cv = this[this.tableGTpPrijate.alg_hash2Column];
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGTpPrijate.alg_hash2Column] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        string bv = value.BaseValue;
                        // An equal string in the cell suppresses the write.
                        if ((cv.GetType() != typeof(string)) || (bv != ((string)(cv))))
                            this[this.tableGTpPrijate.alg_hash2Column] = bv;
                    }
                }
            }
            
            /// <summary>
            /// DateTime column dat_zmena, wrapped in GDateTime, with the same clear-to-DBNull rule
            /// as dat_mpd0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena
            {
                get
                {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableGTpPrijate.dat_zmenaColumn]);
                }
                set
                {
                    object cv = this[this.tableGTpPrijate.dat_zmenaColumn];
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGTpPrijate.dat_zmenaColumn] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        global::System.DateTime bv = value.BaseValue;
                        // As with dat_mpd0, only Ticks are compared, so a change of Kind alone is
                        // not stored.
                        if ((cv.GetType() != typeof(global::System.DateTime)) || (bv != ((global::System.DateTime)(cv))))
                            this[this.tableGTpPrijate.dat_zmenaColumn] = bv;
                    }
                }
            }
            
            /// <summary>
            /// String column typ_elp, the last property of GTpPrijateRow, with no length attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString typ_elp
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableGTpPrijate.typ_elpColumn], ((global::System.UInt16)(this.tableGTpPrijate.typ_elpColumn.MaxLength)), true);
                }
                set
                {
                    object cv = this[this.tableGTpPrijate.typ_elpColumn];
                    if (ReferenceEquals(value, null) || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if (!ReferenceEquals(cv, global::System.DBNull.Value))
                            this[this.tableGTpPrijate.typ_elpColumn] = global::System.DBNull.Value;
                    } else {
                        // check for base data type
                        string bv = value.BaseValue;
                        // The final write-on-change check. For example, the cell holds DBNull and
                        // the value is "E", so "E" is written, and a second "E" is not.
                        if ((cv.GetType() != typeof(string)) || (bv != ((string)(cv))))
                            this[this.tableGTpPrijate.typ_elpColumn] = bv;
                    }
                }
            }
        }
    }
}
#pragma warning restore 1591
