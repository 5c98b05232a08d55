/*
 * Typed row classes for three tables of the MetsDS data set expose each column as a property of a
 * Telvovio.General type, such as GString, GInt16, GInt32 or GDateTime. The two rows whose
 * constructors appear here cast their owning table once and keep it in a field. Every property
 * goes through such a table field to reach its DataColumn. Getters hand the raw cell to the
 * wrapper type's Parse. Setters read the current cell first, compare it with the new value and
 * write back through the DataRow indexer only when the value differs. Rows keep no state beyond
 * that table reference and the cells held by the DataRow base.
 */
namespace Telvovio.Wfl.Interface {
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing.Design;
    using System.Xml.Serialization;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MetsDS : GDataSet, GDataSetGenerator478 {
        public partial class dtWflhixbRow : GDataRow, GDataSetGenerator478 {
            
            /// <summary>
            /// Every property in these row classes follows the same pattern. The getter wraps the
            /// raw cell, DBNull included, in a Telvovio.General type, and the setter maps null or
            /// IsNull to DBNull and skips writes that would store the value already there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ALG_H {
                get {
                    // The length limit given to Parse is read from the column each time the getter
                    // runs, not from any attribute. A DataColumn with no limit reports MaxLength
                    // as -1, which the ushort cast turns into 65535 under the default unchecked
                    // arithmetic. Every string getter in these rows passes true as the third
                    // argument.
                    return GString.Parse(this[this.tabledtWflhixb.ALG_HColumn], (ushort)this.tabledtWflhixb.ALG_HColumn.MaxLength, true);
                }
                set {
                    // The current cell is read before anything else because both branches below
                    // compare against it. A DataRow cell holds DBNull rather than null when empty,
                    // so __value always gives GetType an object to call on. On a row already
                    // marked Deleted, this read throws DeletedRowInaccessibleException, even when
                    // the caller only meant to assign.
                    object __value = this[this.tabledtWflhixb.ALG_HColumn];
                    // The null test comes first, so IsNull is never called through a null
                    // reference. A null wrapper and a wrapper that reports IsNull both take the
                    // same DBNull path.
                    if ((value == null || value.IsNull)) {
                        // Clearing a cell that already holds DBNull writes nothing, so assigning
                        // null twice in a row touches the DataRow only once.
                        if ((__value != System.DBNull.Value)) {
                            this[this.tabledtWflhixb.ALG_HColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue unwraps the GString into the plain string that the column
                        // stores, and that string is what gets compared and written.
                        string __valueAsSystemType = value.BaseValue;
                        // The type test runs before the cast, so a cell holding DBNull or any
                        // non-string never reaches (string)__value, and such a cell always gets
                        // the new value. For a string cell the comparison is by content. With the
                        // cell holding "A", assigning "A" writes nothing, while assigning "a" is
                        // written because string equality is case-sensitive.
                        if (((__value.GetType() != typeof(string))
                                    || (__valueAsSystemType != (string)__value))) {
                            // Each write through the indexer raises the table's ColumnChanging and
                            // ColumnChanged events and is checked against the column, so a string
                            // longer than a set MaxLength throws ArgumentException here. Skipping
                            // equal values keeps those events from firing for assignments that
                            // change nothing.
                            this[this.tabledtWflhixb.ALG_HColumn] = __valueAsSystemType;
                        }
                    }
                }
            }
            
            /// <summary>
            /// GLengthAttribute(25, 0) sits on the property as metadata only. The getter below does
            /// not read it and takes its limit from KOV_TYP_SOUBColumn.MaxLength, so changing the
            /// attribute alone does not change what Parse receives.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(25, 0)]
            public Telvovio.General.GString KOV_TYP_SOUB {
                get {
                    // If KOV_TYP_SOUBColumn.MaxLength is 25, in step with the attribute, Parse
                    // receives 25 as its length argument.
                    return GString.Parse(this[this.tabledtWflhixb.KOV_TYP_SOUBColumn], (ushort)this.tabledtWflhixb.KOV_TYP_SOUBColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tabledtWflhixb.KOV_TYP_SOUBColumn];
                    if ((value == null || value.IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tabledtWflhixb.KOV_TYP_SOUBColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string __valueAsSystemType = value.BaseValue;
                        // Strings that are equal by content but held as different objects count as
                        // equal here, because string's != compares characters, not references.
                        if (((__value.GetType() != typeof(string))
                                    || (__valueAsSystemType != (string)__value))) {
                            // A new text that differs from the stored one only in trailing spaces
                            // still counts as different and is written, because the comparison
                            // above is plain string inequality.
                            this[this.tabledtWflhixb.KOV_TYP_SOUBColumn] = __valueAsSystemType;
                        }
                    }
                }
            }
            
            /// <summary>
            /// PRIZ_SYSTEM is a 16-bit integer column. Its getter passes only the raw cell to
            /// GInt16.Parse, with no length argument, and a DBNull cell is handed over as it is.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 PRIZ_SYSTEM {
                get {
                    return GInt16.Parse(this[this.tabledtWflhixb.PRIZ_SYSTEMColumn]);
                }
                set {
                    object __value = this[this.tabledtWflhixb.PRIZ_SYSTEMColumn];
                    if ((value == null || value.IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tabledtWflhixb.PRIZ_SYSTEMColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue yields a System.Int16, the same type the comparison below
                        // unboxes to.
                        System.Int16 __valueAsSystemType = value.BaseValue;
                        // Unboxing needs the exact type, so casting a boxed Int32 or DBNull to
                        // Int16 would throw InvalidCastException. The GetType test short-circuits
                        // that and sends any cell not holding an Int16 straight to the write. With
                        // the cell holding 3, assigning a GInt16 of 3 writes nothing and assigning
                        // 4 stores 4.
                        if (((__value.GetType() != typeof(System.Int16))
                                    || (__valueAsSystemType != (System.Int16)__value))) {
                            // The indexer converts the value to the column's DataType when the two
                            // differ, and throws ArgumentException when that conversion fails.
                            this[this.tabledtWflhixb.PRIZ_SYSTEMColumn] = __valueAsSystemType;
                        }
                    }
                }
            }
            
            /// <summary>
            /// SOUBOR_H2 carries the largest length tag in these rows, 254. Even so, only the
            /// column's own MaxLength reaches Parse and limits what a write may store.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString SOUBOR_H2 {
                get {
                    // A column MaxLength of 254 would reach Parse as 254, and a column with no
                    // limit would reach it as 65535.
                    return GString.Parse(this[this.tabledtWflhixb.SOUBOR_H2Column], (ushort)this.tabledtWflhixb.SOUBOR_H2Column.MaxLength, true);
                }
                set {
                    object __value = this[this.tabledtWflhixb.SOUBOR_H2Column];
                    if ((value == null || value.IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tabledtWflhixb.SOUBOR_H2Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        string __valueAsSystemType = value.BaseValue;
                        if (((__value.GetType() != typeof(string))
                                    || (__valueAsSystemType != (string)__value))) {
                            this[this.tabledtWflhixb.SOUBOR_H2Column] = __valueAsSystemType;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Like ALG_H, ALG_H2 has no GLengthAttribute, so the column's MaxLength is the only
            /// length information this property involves.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString ALG_H2 {
                get {
                    return GString.Parse(this[this.tabledtWflhixb.ALG_H2Column], (ushort)this.tabledtWflhixb.ALG_H2Column.MaxLength, true);
                }
                set {
                    object __value = this[this.tabledtWflhixb.ALG_H2Column];
                    if ((value == null || value.IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tabledtWflhixb.ALG_H2Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        string __valueAsSystemType = value.BaseValue;
                        if (((__value.GetType() != typeof(string))
                                    || (__valueAsSystemType != (string)__value))) {
                            this[this.tabledtWflhixb.ALG_H2Column] = __valueAsSystemType;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DAT_MPD maps to GDateTime. The getter passes the raw cell, DBNull included, to
            /// GDateTime.Parse with no further arguments.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GDateTime DAT_MPD {
                get {
                    // Only the cell value reaches Parse. The column's DateTimeMode is not
                    // consulted anywhere in this property.
                    return GDateTime.Parse(this[this.tabledtWflhixb.DAT_MPDColumn]);
                }
                set {
                    object __value = this[this.tabledtWflhixb.DAT_MPDColumn];
                    if ((value == null || value.IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tabledtWflhixb.DAT_MPDColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue gives a System.DateTime, which is compared below against the
                        // unboxed cell.
                        System.DateTime __valueAsSystemType = value.BaseValue;
                        // DateTime inequality compares only Ticks and ignores Kind. A value equal
                        // in ticks to the stored one but with a different Kind, say Utc against
                        // Local, counts as unchanged and is not written, so the stored Kind stays
                        // as it was.
                        if (((__value.GetType() != typeof(System.DateTime))
                                    || (__valueAsSystemType != (System.DateTime)__value))) {
                            this[this.tabledtWflhixb.DAT_MPDColumn] = __valueAsSystemType;
                        }
                    }
                }
            }
            
            /// <summary>
            /// IXS_ULO_NAD is tagged with length 12, a size shared by IXP, IXB, ZMENU_PROV, IXS_ULO
            /// and IXS_LPC in these rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString IXS_ULO_NAD {
                get {
                    return GString.Parse(this[this.tabledtWflhixb.IXS_ULO_NADColumn], (ushort)this.tabledtWflhixb.IXS_ULO_NADColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tabledtWflhixb.IXS_ULO_NADColumn];
                    if ((value == null || value.IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tabledtWflhixb.IXS_ULO_NADColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string __valueAsSystemType = value.BaseValue;
                        if (((__value.GetType() != typeof(string))
                                    || (__valueAsSystemType != (string)__value))) {
                            this[this.tabledtWflhixb.IXS_ULO_NADColumn] = __valueAsSystemType;
                        }
                    }
                }
            }
            
            /// <summary>
            /// SUBDIR reads and writes through tabledtWflhixb like every other property of this
            /// row, so it depends on that field referencing the row's own table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString SUBDIR {
                get {
                    return GString.Parse(this[this.tabledtWflhixb.SUBDIRColumn], (ushort)this.tabledtWflhixb.SUBDIRColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tabledtWflhixb.SUBDIRColumn];
                    if ((value == null || value.IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tabledtWflhixb.SUBDIRColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string __valueAsSystemType = value.BaseValue;
                        if (((__value.GetType() != typeof(string))
                                    || (__valueAsSystemType != (string)__value))) {
                            this[this.tabledtWflhixb.SUBDIRColumn] = __valueAsSystemType;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class dtFyzickePrilohyRow : GDataRow, GDataSetGenerator478 {
            
            /// <summary>
            /// Holds the owning table already cast to its typed class, so each property can reach
            /// its DataColumn, such as IXPColumn, without casting this.Table again. It is assigned
            /// once in the constructor, and every property of this row reads it.
            /// </summary>
            private dtFyzickePrilohyDataTable tabledtFyzickePrilohy;
            
            /// <summary>
            /// The constructor is internal and takes a DataRowBuilder, which a DataTable supplies
            /// when it creates a row. Instances therefore come from the table rather than from
            /// outside code calling new.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtFyzickePrilohyRow(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast throws InvalidCastException if the builder belongs to a table of
                // another class, so a row of this type can only live in a
                // dtFyzickePrilohyDataTable.
                this.tabledtFyzickePrilohy = ((dtFyzickePrilohyDataTable)(this.Table));
            }
            
            /// <summary>
            /// IXP is tagged 12 and follows the same read-compare-write path as the string
            /// properties above, against this row's own IXPColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString IXP {
                get {
                    return GString.Parse(this[this.tabledtFyzickePrilohy.IXPColumn], (ushort)this.tabledtFyzickePrilohy.IXPColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tabledtFyzickePrilohy.IXPColumn];
                    if ((value == null || value.IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tabledtFyzickePrilohy.IXPColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string __valueAsSystemType = value.BaseValue;
                        if (((__value.GetType() != typeof(string))
                                    || (__valueAsSystemType != (string)__value))) {
                            this[this.tabledtFyzickePrilohy.IXPColumn] = __valueAsSystemType;
                        }
                    }
                }
            }
            
            /// <summary>
            /// POR_CISLO is the only GInt32 property in this row. Its setter unboxes to int, so a
            /// cell holding a boxed Int16 or Int64 is treated as different and overwritten rather
            /// than cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 POR_CISLO {
                get {
                    return GInt32.Parse(this[this.tabledtFyzickePrilohy.POR_CISLOColumn]);
                }
                set {
                    object __value = this[this.tabledtFyzickePrilohy.POR_CISLOColumn];
                    if ((value == null || value.IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tabledtFyzickePrilohy.POR_CISLOColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int __valueAsSystemType = value.BaseValue;
                        // With the cell holding 7, assigning a GInt32 of 7 leaves the row
                        // untouched, and assigning 8 stores 8.
                        if (((__value.GetType() != typeof(int))
                                    || (__valueAsSystemType != (int)__value))) {
                            this[this.tabledtFyzickePrilohy.POR_CISLOColumn] = __valueAsSystemType;
                        }
                    }
                }
            }

            /// <summary>
            /// OBSAH_TEXT is tagged with 254, while POZNAMKA below is tagged with 100. Neither
            /// number reaches the getter, which uses each column's MaxLength instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString OBSAH_TEXT {
                get {
                    return GString.Parse(this[this.tabledtFyzickePrilohy.OBSAH_TEXTColumn], (ushort)this.tabledtFyzickePrilohy.OBSAH_TEXTColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tabledtFyzickePrilohy.OBSAH_TEXTColumn];
                    if ((value == null || value.IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tabledtFyzickePrilohy.OBSAH_TEXTColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string __valueAsSystemType = value.BaseValue;
                        if (((__value.GetType() != typeof(string))
                                    || (__valueAsSystemType != (string)__value))) {
                            this[this.tabledtFyzickePrilohy.OBSAH_TEXTColumn] = __valueAsSystemType;
                        }
                    }
                }
            }
            
            /// <summary>
            /// If POZNAMKA's column has MaxLength set to 100, the getter passes 100 to Parse, and
            /// assigning a 101-character string throws in the indexer write below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(100, 0)]
            public Telvovio.General.GString POZNAMKA {
                get {
                    return GString.Parse(this[this.tabledtFyzickePrilohy.POZNAMKAColumn], (ushort)this.tabledtFyzickePrilohy.POZNAMKAColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tabledtFyzickePrilohy.POZNAMKAColumn];
                    if ((value == null || value.IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tabledtFyzickePrilohy.POZNAMKAColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string __valueAsSystemType = value.BaseValue;
                        if (((__value.GetType() != typeof(string))
                                    || (__valueAsSystemType != (string)__value))) {
                            this[this.tabledtFyzickePrilohy.POZNAMKAColumn] = __valueAsSystemType;
                        }
                    }
                }
            }
            
            /// <summary>
            /// This DAT_ZMENA belongs to dtFyzickePrilohyRow and reads DAT_ZMENAColumn of this
            /// row's table. The property of the same name in dtWflsixbRow is a separate member
            /// working on its own table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime DAT_ZMENA {
                get {
                    return GDateTime.Parse(this[this.tabledtFyzickePrilohy.DAT_ZMENAColumn]);
                }
                set {
                    object __value = this[this.tabledtFyzickePrilohy.DAT_ZMENAColumn];
                    if ((value == null || value.IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tabledtFyzickePrilohy.DAT_ZMENAColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime __valueAsSystemType = value.BaseValue;
                        // The same Ticks-only comparison as in DAT_MPD applies, so a change of
                        // Kind alone is not written.
                        if (((__value.GetType() != typeof(System.DateTime))
                                    || (__valueAsSystemType != (System.DateTime)__value))) {
                            this[this.tabledtFyzickePrilohy.DAT_ZMENAColumn] = __valueAsSystemType;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ZMENU_PROV appears both in this row and in dtWflsixbRow, each tagged with 12 and
            /// each bound to the column of its own table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ZMENU_PROV {
                get {
                    return GString.Parse(this[this.tabledtFyzickePrilohy.ZMENU_PROVColumn], (ushort)this.tabledtFyzickePrilohy.ZMENU_PROVColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tabledtFyzickePrilohy.ZMENU_PROVColumn];
                    if ((value == null || value.IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tabledtFyzickePrilohy.ZMENU_PROVColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string __valueAsSystemType = value.BaseValue;
                        if (((__value.GetType() != typeof(string))
                                    || (__valueAsSystemType != (string)__value))) {
                            this[this.tabledtFyzickePrilohy.ZMENU_PROVColumn] = __valueAsSystemType;
                        }
                    }
                }
            }
            
            /// <summary>
            /// S_ELE, and AKTIVITA and POCET below, are Int16 columns handled like PRIZ_SYSTEM. The
            /// unbox to Int16 is reached only after the cell's type is confirmed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 S_ELE {
                get {
                    return GInt16.Parse(this[this.tabledtFyzickePrilohy.S_ELEColumn]);
                }
                set {
                    object __value = this[this.tabledtFyzickePrilohy.S_ELEColumn];
                    if ((value == null || value.IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tabledtFyzickePrilohy.S_ELEColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 __valueAsSystemType = value.BaseValue;
                        if (((__value.GetType() != typeof(System.Int16))
                                    || (__valueAsSystemType != (System.Int16)__value))) {
                            this[this.tabledtFyzickePrilohy.S_ELEColumn] = __valueAsSystemType;
                        }
                    }
                }
            }

            /// <summary>
            /// IXB here reads IXBColumn of the dtFyzickePrilohy table. dtWflsixbRow also has an IXB
            /// property, and setting one does not change the other, since each writes into its own
            /// row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString IXB {
                get {
                    return GString.Parse(this[this.tabledtFyzickePrilohy.IXBColumn], (ushort)this.tabledtFyzickePrilohy.IXBColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tabledtFyzickePrilohy.IXBColumn];
                    if ((value == null || value.IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tabledtFyzickePrilohy.IXBColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string __valueAsSystemType = value.BaseValue;
                        if (((__value.GetType() != typeof(string))
                                    || (__valueAsSystemType != (string)__value))) {
                            this[this.tabledtFyzickePrilohy.IXBColumn] = __valueAsSystemType;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Because the comparison uses the unboxed value, assigning a GInt16 of 0 to a cell
            /// holding 0 writes nothing, while assigning it to a DBNull cell stores 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 AKTIVITA {
                get {
                    return GInt16.Parse(this[this.tabledtFyzickePrilohy.AKTIVITAColumn]);
                }
                set {
                    object __value = this[this.tabledtFyzickePrilohy.AKTIVITAColumn];
                    if ((value == null || value.IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tabledtFyzickePrilohy.AKTIVITAColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 __valueAsSystemType = value.BaseValue;
                        if (((__value.GetType() != typeof(System.Int16))
                                    || (__valueAsSystemType != (System.Int16)__value))) {
                            this[this.tabledtFyzickePrilohy.AKTIVITAColumn] = __valueAsSystemType;
                        }
                    }
                }
            }
            
            /// <summary>
            /// POCET takes its value as a GInt16 whose BaseValue is an Int16, so whatever this
            /// setter writes lies between -32768 and 32767.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 POCET {
                get {
                    return GInt16.Parse(this[this.tabledtFyzickePrilohy.POCETColumn]);
                }
                set {
                    object __value = this[this.tabledtFyzickePrilohy.POCETColumn];
                    if ((value == null || value.IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tabledtFyzickePrilohy.POCETColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 __valueAsSystemType = value.BaseValue;
                        if (((__value.GetType() != typeof(System.Int16))
                                    || (__valueAsSystemType != (System.Int16)__value))) {
                            this[this.tabledtFyzickePrilohy.POCETColumn] = __valueAsSystemType;
                        }
                    }
                }
            }
            
            /// <summary>
            /// IXS_LPC, like every property of this row, reaches its column through
            /// tabledtFyzickePrilohy, so it relies on the constructor's cast having set that field.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString IXS_LPC {
                get {
                    return GString.Parse(this[this.tabledtFyzickePrilohy.IXS_LPCColumn], (ushort)this.tabledtFyzickePrilohy.IXS_LPCColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tabledtFyzickePrilohy.IXS_LPCColumn];
                    if ((value == null || value.IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tabledtFyzickePrilohy.IXS_LPCColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string __valueAsSystemType = value.BaseValue;
                        if (((__value.GetType() != typeof(string))
                                    || (__valueAsSystemType != (string)__value))) {
                            this[this.tabledtFyzickePrilohy.IXS_LPCColumn] = __valueAsSystemType;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public partial class dtWflsixbRow : GDataRow, GDataSetGenerator478 {
            
            /// <summary>
            /// Holds the typed table for dtWflsixbRow. It is set by the constructor below and read
            /// by every property to find its column.
            /// </summary>
            private dtWflsixbDataTable tabledtWflsixb;
            
            /// <summary>
            /// Like the other row constructor, this one is internal and takes the DataRowBuilder
            /// the table passes when it creates a row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtWflsixbRow(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Casting this.Table fails with InvalidCastException unless the row was built for
                // a dtWflsixbDataTable.
                this.tabledtWflsixb = ((dtWflsixbDataTable)(this.Table));
            }
            
            /// <summary>
            /// This IXB binds to dtWflsixbDataTable.IXBColumn. That is a different column object
            /// from the one behind dtFyzickePrilohyRow's IXB, even though the name and the length
            /// tag 12 match.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString IXB {
                get {
                    return GString.Parse(this[this.tabledtWflsixb.IXBColumn], (ushort)this.tabledtWflsixb.IXBColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tabledtWflsixb.IXBColumn];
                    if ((value == null || value.IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.IXBColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string __valueAsSystemType = value.BaseValue;
                        if (((__value.GetType() != typeof(string))
                                    || (__valueAsSystemType != (string)__value))) {
                            this[this.tabledtWflsixb.IXBColumn] = __valueAsSystemType;
                        }
                    }
                }
            }
            
            /// <summary>
            /// TYP_SOUB has the smallest length tag in these rows, 3. If its column's MaxLength
            /// matches, Parse receives 3, and writing a four-character string throws
            /// ArgumentException in the indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(3, 0)]
            public Telvovio.General.GString TYP_SOUB {
                get {
                    return GString.Parse(this[this.tabledtWflsixb.TYP_SOUBColumn], (ushort)this.tabledtWflsixb.TYP_SOUBColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tabledtWflsixb.TYP_SOUBColumn];
                    if ((value == null || value.IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.TYP_SOUBColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string __valueAsSystemType = value.BaseValue;
                        if (((__value.GetType() != typeof(string))
                                    || (__valueAsSystemType != (string)__value))) {
                            this[this.tabledtWflsixb.TYP_SOUBColumn] = __valueAsSystemType;
                        }
                    }
                }
            }
            
            /// <summary>
            /// TYP_ZIP is an Int16 column. A cell still holding DBNull, as in a fresh row whose
            /// column has no default, fails the type test, so the first assignment writes
            /// unconditionally.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 TYP_ZIP {
                get {
                    return GInt16.Parse(this[this.tabledtWflsixb.TYP_ZIPColumn]);
                }
                set {
                    object __value = this[this.tabledtWflsixb.TYP_ZIPColumn];
                    if ((value == null || value.IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.TYP_ZIPColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 __valueAsSystemType = value.BaseValue;
                        if (((__value.GetType() != typeof(System.Int16))
                                    || (__valueAsSystemType != (System.Int16)__value))) {
                            this[this.tabledtWflsixb.TYP_ZIPColumn] = __valueAsSystemType;
                        }
                    }
                }
            }
            
            /// <summary>
            /// IXS_ULO has the same tag, 12, as IXS_ULO_NAD in dtWflhixbRow, but the two properties
            /// sit in different row classes and share no storage.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString IXS_ULO {
                get {
                    return GString.Parse(this[this.tabledtWflsixb.IXS_ULOColumn], (ushort)this.tabledtWflsixb.IXS_ULOColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tabledtWflsixb.IXS_ULOColumn];
                    if ((value == null || value.IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.IXS_ULOColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string __valueAsSystemType = value.BaseValue;
                        if (((__value.GetType() != typeof(string))
                                    || (__valueAsSystemType != (string)__value))) {
                            this[this.tabledtWflsixb.IXS_ULOColumn] = __valueAsSystemType;
                        }
                    }
                }
            }
            
            /// <summary>
            /// SOUBOR is tagged 254. GString.IsNull alone decides which wrapper values count as
            /// null, since the setter tests nothing else before choosing the DBNull branch.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString SOUBOR {
                get {
                    return GString.Parse(this[this.tabledtWflsixb.SOUBORColumn], (ushort)this.tabledtWflsixb.SOUBORColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tabledtWflsixb.SOUBORColumn];
                    if ((value == null || value.IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.SOUBORColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string __valueAsSystemType = value.BaseValue;
                        if (((__value.GetType() != typeof(string))
                                    || (__valueAsSystemType != (string)__value))) {
                            this[this.tabledtWflsixb.SOUBORColumn] = __valueAsSystemType;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The Ticks-only DateTime comparison means that assigning the same instant with only
            /// its Kind changed leaves both the cell and its Kind untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime DAT_ZMENA {
                get {
                    return GDateTime.Parse(this[this.tabledtWflsixb.DAT_ZMENAColumn]);
                }
                set {
                    object __value = this[this.tabledtWflsixb.DAT_ZMENAColumn];
                    if ((value == null || value.IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.DAT_ZMENAColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime __valueAsSystemType = value.BaseValue;
                        if (((__value.GetType() != typeof(System.DateTime))
                                    || (__valueAsSystemType != (System.DateTime)__value))) {
                            this[this.tabledtWflsixb.DAT_ZMENAColumn] = __valueAsSystemType;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Copying this value to or from the ZMENU_PROV of dtFyzickePrilohyRow means reading
            /// one property and assigning the other, so the value passes through Parse and
            /// BaseValue on the way.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ZMENU_PROV {
                get {
                    return GString.Parse(this[this.tabledtWflsixb.ZMENU_PROVColumn], (ushort)this.tabledtWflsixb.ZMENU_PROVColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tabledtWflsixb.ZMENU_PROVColumn];
                    if ((value == null || value.IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.ZMENU_PROVColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string __valueAsSystemType = value.BaseValue;
                        if (((__value.GetType() != typeof(string))
                                    || (__valueAsSystemType != (string)__value))) {
                            this[this.tabledtWflsixb.ZMENU_PROVColumn] = __valueAsSystemType;
                        }
                    }
                }
            }
            
            /// <summary>
            /// SOUBOR_PRI and POPIS below are both tagged 50, yet each getter still asks its own
            /// column for MaxLength. A column set to another limit therefore wins over the tag.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public Telvovio.General.GString SOUBOR_PRI {
                get {
                    return GString.Parse(this[this.tabledtWflsixb.SOUBOR_PRIColumn], (ushort)this.tabledtWflsixb.SOUBOR_PRIColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tabledtWflsixb.SOUBOR_PRIColumn];
                    if ((value == null || value.IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.SOUBOR_PRIColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string __valueAsSystemType = value.BaseValue;
                        if (((__value.GetType() != typeof(string))
                                    || (__valueAsSystemType != (string)__value))) {
                            this[this.tabledtWflsixb.SOUBOR_PRIColumn] = __valueAsSystemType;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public Telvovio.General.GString POPIS {
                get {
                    return GString.Parse(this[this.tabledtWflsixb.POPISColumn], (ushort)this.tabledtWflsixb.POPISColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tabledtWflsixb.POPISColumn];
                    if ((value == null || value.IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.POPISColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string __valueAsSystemType = value.BaseValue;
                        if (((__value.GetType() != typeof(string))
                                    || (__valueAsSystemType != (string)__value))) {
                            this[this.tabledtWflsixb.POPISColumn] = __valueAsSystemType;
                        }
                    }
                }
            }
            
            /// <summary>
            /// VELIKOST is the GInt32 property of this row, and since BaseValue is an int, its
            /// value lies between -2147483648 and 2147483647. The setter unboxes to int only after
            /// GetType confirms the cell holds one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 VELIKOST {
                get {
                    // GInt32.Parse receives only the raw cell, with no range or length argument.
                    return GInt32.Parse(this[this.tabledtWflsixb.VELIKOSTColumn]);
                }
                set {
                    object __value = this[this.tabledtWflsixb.VELIKOSTColumn];
                    if ((value == null || value.IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.VELIKOSTColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int __valueAsSystemType = value.BaseValue;
                        if (((__value.GetType() != typeof(int))
                                    || (__valueAsSystemType != (int)__value))) {
                            this[this.tabledtWflsixb.VELIKOSTColumn] = __valueAsSystemType;
                        }
                    }
                }
            }
            
            /// <summary>
            /// With a TYP_SRV cell holding 2, assigning a GInt16 of 2 writes nothing, and assigning
            /// a null wrapper clears the cell to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 TYP_SRV {
                get {
                    return GInt16.Parse(this[this.tabledtWflsixb.TYP_SRVColumn]);
                }
                set {
                    object __value = this[this.tabledtWflsixb.TYP_SRVColumn];
                    if ((value == null || value.IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.TYP_SRVColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 __valueAsSystemType = value.BaseValue;
                        if (((__value.GetType() != typeof(System.Int16))
                                    || (__valueAsSystemType != (System.Int16)__value))) {
                            this[this.tabledtWflsixb.TYP_SRVColumn] = __valueAsSystemType;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ID_DMS shares the 254 tag with SOUBOR and KATEGORIE_INT in this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString ID_DMS {
                get {
                    return GString.Parse(this[this.tabledtWflsixb.ID_DMSColumn], (ushort)this.tabledtWflsixb.ID_DMSColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tabledtWflsixb.ID_DMSColumn];
                    if ((value == null || value.IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.ID_DMSColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string __valueAsSystemType = value.BaseValue;
                        if (((__value.GetType() != typeof(string))
                                    || (__valueAsSystemType != (string)__value))) {
                            this[this.tabledtWflsixb.ID_DMSColumn] = __valueAsSystemType;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Like every string getter here, this one reads MaxLength on each call, so a change to
            /// the column's limit shows up on the next read without any change to this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString KATEGORIE_INT {
                get {
                    return GString.Parse(this[this.tabledtWflsixb.KATEGORIE_INTColumn], (ushort)this.tabledtWflsixb.KATEGORIE_INTColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tabledtWflsixb.KATEGORIE_INTColumn];
                    if ((value == null || value.IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tabledtWflsixb.KATEGORIE_INTColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string __valueAsSystemType = value.BaseValue;
                        if (((__value.GetType() != typeof(string))
                                    || (__valueAsSystemType != (string)__value))) {
                            this[this.tabledtWflsixb.KATEGORIE_INTColumn] = __valueAsSystemType;
                        }
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
