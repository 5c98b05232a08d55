#pragma warning disable 1591

namespace Telvovio.Wfl.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SeznamDokumentuPar : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        public partial class CertifikatyRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
    
            /// <summary>
            /// id_cert sets the pattern that every property below repeats. The getter wraps
            /// whatever the cell holds, and the setter writes back only a real change.
            /// DebuggerNonUserCode makes the debugger under Just My Code step over the accessor
            /// body and report exceptions at the caller. GLengthAttribute(254, 0) only tags the
            /// member: the getter reads the column's own MaxLength, so changing one of the two
            /// leaves the other as it was.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString id_cert {
                get {
                    // The column's MaxLength is narrowed to ushort and passed to GString.Parse
                    // together with true. What Parse does with them belongs to GString. The cast
                    // is unchecked, so if MaxLength were -1, the DataColumn value for no limit,
                    // Parse would receive 65535.
                    return Telvovio.General.GString.Parse(this[this.tableCertifikaty.id_certColumn], ((ushort)(this.tableCertifikaty.id_certColumn.MaxLength)), true);
                }
                set {
                    // c is the cell's current content. An empty cell reads back as DBNull.Value
                    // rather than a null reference, so the comparisons and the GetType call below
                    // always have an object to work on.
                    object c = this[this.tableCertifikaty.id_certColumn];
                    // Two inputs mean "clear the cell": a null reference, or a wrapper that
                    // reports IsNull through its GDbType view. Both take the same branch.
                    if (((value == ((Telvovio.General.GString)(null)))
                                || ((value as Telvovio.General.GDbType).IsNull))) {
                        // DBNull is written only when the cell is not already DBNull. Clearing an
                        // already empty cell therefore makes no store at all, and the row's
                        // column-change handling runs only for real changes.
                        if ((c != global::System.DBNull.Value)) {
                            this[this.tableCertifikaty.id_certColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        // BaseValue is the plain CLR string that the column stores. The wrapper
                        // itself is never put into the row.
                        System.String baseValue = value.BaseValue;
                        // The type test is true for an empty cell, because DBNull is not string,
                        // so the first value assigned is always written. After that, string !=
                        // compares content ordinally. For example, with "A1" in the cell,
                        // assigning "A1" skips the store and assigning "A2" performs it.
                        if (((c.GetType() != typeof(string))
                                    || (((string)(c)) != baseValue))) {
                            // This is the only place the setter writes a non-null value. Reaching
                            // it means the cell was empty or held different text.
                            this[this.tableCertifikaty.id_certColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// otisk uses the same string accessor as id_cert, bound to otiskColumn. Its getter and
            /// setter read and write only that column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString otisk {
                get {
                    // The length handed to Parse comes from otiskColumn.MaxLength at each call, so
                    // a change to the column's MaxLength is seen on the next read.
                    return Telvovio.General.GString.Parse(this[this.tableCertifikaty.otiskColumn], ((ushort)(this.tableCertifikaty.otiskColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableCertifikaty.otiskColumn];
                    if (((value == ((Telvovio.General.GString)(null)))
                                || ((value as Telvovio.General.GDbType).IsNull))) {
                        if ((c != global::System.DBNull.Value)) {
                            this[this.tableCertifikaty.otiskColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String baseValue = value.BaseValue;
                        // An unchanged value, for example the same text assigned twice in a row,
                        // falls through both branches and leaves the row untouched.
                        if (((c.GetType() != typeof(string))
                                    || (((string)(c)) != baseValue))) {
                            this[this.tableCertifikaty.otiskColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// typ_sgn is a 16-bit integer column. Its getter gives the raw cell to GInt16.Parse
            /// with no length, because only the string wrappers take one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_sgn {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableCertifikaty.typ_sgnColumn]);
                }
                set {
                    object c = this[this.tableCertifikaty.typ_sgnColumn];
                    // As for the strings, a null GInt16 or one flagged IsNull clears the cell.
                    // There is no zero default, so clearing stores DBNull and never 0.
                    if (((value == ((Telvovio.General.GInt16)(null)))
                                || ((value as Telvovio.General.GDbType).IsNull))) {
                        if ((c != global::System.DBNull.Value)) {
                            this[this.tableCertifikaty.typ_sgnColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.Int16 baseValue = value.BaseValue;
                        // The cell is compared as a boxed short. A cell that holds some other
                        // numeric type fails the type test. For example, a boxed int 5 is
                        // rewritten as short 5 even though the numbers match, and afterwards the
                        // cell holds a short.
                        if (((c.GetType() != typeof(short))
                                    || (((short)(c)) != baseValue))) {
                            this[this.tableCertifikaty.typ_sgnColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// typ_sgn_txt is a string column with GLengthAttribute(50, 0). Neither it nor typ_sgn
            /// writes the other, so the two change only through their own setters and nothing here
            /// keeps them in step.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public Telvovio.General.GString typ_sgn_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableCertifikaty.typ_sgn_txtColumn], ((ushort)(this.tableCertifikaty.typ_sgn_txtColumn.MaxLength)), true);
                }
                set {
                    // Reading c before the branch lets both the clear path and the write path
                    // compare against the same snapshot of the cell.
                    object c = this[this.tableCertifikaty.typ_sgn_txtColumn];
                    if (((value == ((Telvovio.General.GString)(null)))
                                || ((value as Telvovio.General.GDbType).IsNull))) {
                        if ((c != global::System.DBNull.Value)) {
                            this[this.tableCertifikaty.typ_sgn_txtColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String baseValue = value.BaseValue;
                        if (((c.GetType() != typeof(string))
                                    || (((string)(c)) != baseValue))) {
                            this[this.tableCertifikaty.typ_sgn_txtColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// ixs_cau is a string column tagged with a length of 12. It follows the same read-wrap
            /// and write-on-change path as the other string properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_cau {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableCertifikaty.ixs_cauColumn], ((ushort)(this.tableCertifikaty.ixs_cauColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableCertifikaty.ixs_cauColumn];
                    if (((value == ((Telvovio.General.GString)(null)))
                                || ((value as Telvovio.General.GDbType).IsNull))) {
                        if ((c != global::System.DBNull.Value)) {
                            this[this.tableCertifikaty.ixs_cauColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String baseValue = value.BaseValue;
                        // For example, with "X" already stored, assigning "X" makes no store and
                        // assigning "Y" replaces it. An empty cell is always filled.
                        if (((c.GetType() != typeof(string))
                                    || (((string)(c)) != baseValue))) {
                            this[this.tableCertifikaty.ixs_cauColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// cau_jmeno is a string column tagged 254, handled like id_cert.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString cau_jmeno {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableCertifikaty.cau_jmenoColumn], ((ushort)(this.tableCertifikaty.cau_jmenoColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableCertifikaty.cau_jmenoColumn];
                    if (((value == ((Telvovio.General.GString)(null)))
                                || ((value as Telvovio.General.GDbType).IsNull))) {
                        if ((c != global::System.DBNull.Value)) {
                            this[this.tableCertifikaty.cau_jmenoColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String baseValue = value.BaseValue;
                        // Only the string content decides whether to write. Two GString instances
                        // that carry equal BaseValue text count as the same value.
                        if (((c.GetType() != typeof(string))
                                    || (((string)(c)) != baseValue))) {
                            this[this.tableCertifikaty.cau_jmenoColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// dat_zmena is a date-time column. The getter passes the raw cell to GDateTime.Parse
            /// with no length argument.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableCertifikaty.dat_zmenaColumn]);
                }
                set {
                    object c = this[this.tableCertifikaty.dat_zmenaColumn];
                    // A null GDateTime or one flagged IsNull stores DBNull. No minimum-date value
                    // is written to mean "empty".
                    if (((value == ((Telvovio.General.GDateTime)(null)))
                                || ((value as Telvovio.General.GDbType).IsNull))) {
                        if ((c != global::System.DBNull.Value)) {
                            this[this.tableCertifikaty.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.DateTime baseValue = value.BaseValue;
                        // DateTime != compares ticks only and ignores Kind. Assigning a Utc value
                        // whose ticks equal a stored Local value therefore makes no store, and the
                        // cell keeps its original Kind.
                        if (((c.GetType() != typeof(System.DateTime))
                                    || (((System.DateTime)(c)) != baseValue))) {
                            this[this.tableCertifikaty.dat_zmenaColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// nazev_rf is a string column with GLengthAttribute(200, 0). Apart from its column and
            /// tag it matches the other string accessors.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(200, 0)]
            public Telvovio.General.GString nazev_rf {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableCertifikaty.nazev_rfColumn], ((ushort)(this.tableCertifikaty.nazev_rfColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableCertifikaty.nazev_rfColumn];
                    if (((value == ((Telvovio.General.GString)(null)))
                                || ((value as Telvovio.General.GDbType).IsNull))) {
                        if ((c != global::System.DBNull.Value)) {
                            this[this.tableCertifikaty.nazev_rfColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String baseValue = value.BaseValue;
                        // A cell of any other type, including DBNull, is overwritten with the new
                        // string.
                        if (((c.GetType() != typeof(string))
                                    || (((string)(c)) != baseValue))) {
                            this[this.tableCertifikaty.nazev_rfColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// days_to_exp is a 32-bit integer column wrapped by GInt32. The setter stores it
            /// exactly as given, and no member here derives it from a date column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 days_to_exp {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableCertifikaty.days_to_expColumn]);
                }
                set {
                    object c = this[this.tableCertifikaty.days_to_expColumn];
                    // A null or IsNull GInt32 clears the column. A value of 0 is a real number and
                    // is stored as 0, not as DBNull.
                    if (((value == ((Telvovio.General.GInt32)(null)))
                                || ((value as Telvovio.General.GDbType).IsNull))) {
                        if ((c != global::System.DBNull.Value)) {
                            this[this.tableCertifikaty.days_to_expColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.Int32 baseValue = value.BaseValue;
                        // The cell is compared as a boxed int. For example, with 30 stored,
                        // assigning 30 skips the store and assigning 29 writes it. A boxed short
                        // or long in the cell fails the type test and is rewritten as int.
                        if (((c.GetType() != typeof(int))
                                    || (((int)(c)) != baseValue))) {
                            this[this.tableCertifikaty.days_to_expColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// dat_podpis is a date-time column handled like dat_zmena, including the rule that
            /// equal ticks suppress the write whatever the Kind.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_podpis {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableCertifikaty.dat_podpisColumn]);
                }
                set {
                    object c = this[this.tableCertifikaty.dat_podpisColumn];
                    // Here too, null and IsNull both lead to DBNull, and the store is skipped when
                    // the cell is already empty.
                    if (((value == ((Telvovio.General.GDateTime)(null)))
                                || ((value as Telvovio.General.GDbType).IsNull))) {
                        if ((c != global::System.DBNull.Value)) {
                            this[this.tableCertifikaty.dat_podpisColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.DateTime baseValue = value.BaseValue;
                        // The first date assigned to an empty cell is always written, because
                        // DBNull fails the DateTime type test.
                        if (((c.GetType() != typeof(System.DateTime))
                                    || (((System.DateTime)(c)) != baseValue))) {
                            this[this.tableCertifikaty.dat_podpisColumn] = baseValue;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// IxsCerNeurcenoRow is the typed row of IxsCerNeurcenoDataTable. It is declared without
        /// partial, so its table field, constructor and all of its properties are in this one
        /// declaration.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class IxsCerNeurcenoRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            /// <summary>
            /// This typed table reference supplies the column objects that every property below
            /// uses as indexer keys. It is assigned once in the constructor and nowhere else.
            /// </summary>
            private IxsCerNeurcenoDataTable tableIxsCerNeurceno;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal IxsCerNeurcenoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Table is the table that the DataRowBuilder attached the row to. The cast throws
                // InvalidCastException if that table is not an IxsCerNeurcenoDataTable. The
                // constructor is internal, so code outside this assembly cannot create the row
                // directly.
                this.tableIxsCerNeurceno = ((IxsCerNeurcenoDataTable)(this.Table));
            }

            /// <summary>
            /// ixp is a string column tagged 12, read and written through
            /// tableIxsCerNeurceno.ixpColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableIxsCerNeurceno.ixpColumn], ((ushort)(this.tableIxsCerNeurceno.ixpColumn.MaxLength)), true);
                }
                set {
                    // The row indexer with a DataColumn key reads the current version of the cell,
                    // and that is the value the comparisons below test against.
                    object c = this[this.tableIxsCerNeurceno.ixpColumn];
                    if (((value == ((Telvovio.General.GString)(null)))
                                || ((value as Telvovio.General.GDbType).IsNull))) {
                        if ((c != global::System.DBNull.Value)) {
                            this[this.tableIxsCerNeurceno.ixpColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String baseValue = value.BaseValue;
                        if (((c.GetType() != typeof(string))
                                    || (((string)(c)) != baseValue))) {
                            this[this.tableIxsCerNeurceno.ixpColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// ixb_orig is another string column tagged 12, following the same
            /// clear-or-write-on-change setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixb_orig {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableIxsCerNeurceno.ixb_origColumn], ((ushort)(this.tableIxsCerNeurceno.ixb_origColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableIxsCerNeurceno.ixb_origColumn];
                    if (((value == ((Telvovio.General.GString)(null)))
                                || ((value as Telvovio.General.GDbType).IsNull))) {
                        if ((c != global::System.DBNull.Value)) {
                            this[this.tableIxsCerNeurceno.ixb_origColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String baseValue = value.BaseValue;
                        // For example, with "B1" stored, assigning "B1" leaves the row unchanged
                        // and assigning "B2" writes it.
                        if (((c.GetType() != typeof(string))
                                    || (((string)(c)) != baseValue))) {
                            this[this.tableIxsCerNeurceno.ixb_origColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// ixb_elp is a string column tagged 12, handled like ixb_orig but bound to its own
            /// column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixb_elp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableIxsCerNeurceno.ixb_elpColumn], ((ushort)(this.tableIxsCerNeurceno.ixb_elpColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableIxsCerNeurceno.ixb_elpColumn];
                    if (((value == ((Telvovio.General.GString)(null)))
                                || ((value as Telvovio.General.GDbType).IsNull))) {
                        if ((c != global::System.DBNull.Value)) {
                            this[this.tableIxsCerNeurceno.ixb_elpColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String baseValue = value.BaseValue;
                        if (((c.GetType() != typeof(string))
                                    || (((string)(c)) != baseValue))) {
                            this[this.tableIxsCerNeurceno.ixb_elpColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// This dat_zmena belongs to IxsCerNeurcenoRow and reads
            /// tableIxsCerNeurceno.dat_zmenaColumn. It has no link to the property of the same name
            /// in the other row classes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableIxsCerNeurceno.dat_zmenaColumn]);
                }
                set {
                    object c = this[this.tableIxsCerNeurceno.dat_zmenaColumn];
                    if (((value == ((Telvovio.General.GDateTime)(null)))
                                || ((value as Telvovio.General.GDbType).IsNull))) {
                        if ((c != global::System.DBNull.Value)) {
                            this[this.tableIxsCerNeurceno.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.DateTime baseValue = value.BaseValue;
                        // As elsewhere, DateTime inequality looks only at ticks, so a change of
                        // Kind alone is not written.
                        if (((c.GetType() != typeof(System.DateTime))
                                    || (((System.DateTime)(c)) != baseValue))) {
                            this[this.tableIxsCerNeurceno.dat_zmenaColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// zmenu_prov is a string column tagged 12, parsed with its column's MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableIxsCerNeurceno.zmenu_provColumn], ((ushort)(this.tableIxsCerNeurceno.zmenu_provColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableIxsCerNeurceno.zmenu_provColumn];
                    if (((value == ((Telvovio.General.GString)(null)))
                                || ((value as Telvovio.General.GDbType).IsNull))) {
                        if ((c != global::System.DBNull.Value)) {
                            this[this.tableIxsCerNeurceno.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String baseValue = value.BaseValue;
                        if (((c.GetType() != typeof(string))
                                    || (((string)(c)) != baseValue))) {
                            this[this.tableIxsCerNeurceno.zmenu_provColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// aktivita is a 16-bit integer column wrapped by GInt16. Clearing it stores DBNull,
            /// never 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableIxsCerNeurceno.aktivitaColumn]);
                }
                set {
                    object c = this[this.tableIxsCerNeurceno.aktivitaColumn];
                    if (((value == ((Telvovio.General.GInt16)(null)))
                                || ((value as Telvovio.General.GDbType).IsNull))) {
                        if ((c != global::System.DBNull.Value)) {
                            this[this.tableIxsCerNeurceno.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.Int16 baseValue = value.BaseValue;
                        // The cell must hold a boxed short to count as equal. A boxed int 1 with a
                        // new value of 1 is still rewritten as short 1.
                        if (((c.GetType() != typeof(short))
                                    || (((short)(c)) != baseValue))) {
                            this[this.tableIxsCerNeurceno.aktivitaColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// ixs_ulo_orig carries no GLengthAttribute, but its getter still passes the column's
            /// MaxLength to Parse like the tagged string properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_ulo_orig {
                get {
                    // If ixs_ulo_origColumn.MaxLength is -1, the unchecked cast gives 65535, and
                    // that number is what Parse receives as the length.
                    return Telvovio.General.GString.Parse(this[this.tableIxsCerNeurceno.ixs_ulo_origColumn], ((ushort)(this.tableIxsCerNeurceno.ixs_ulo_origColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableIxsCerNeurceno.ixs_ulo_origColumn];
                    if (((value == ((Telvovio.General.GString)(null)))
                                || ((value as Telvovio.General.GDbType).IsNull))) {
                        if ((c != global::System.DBNull.Value)) {
                            this[this.tableIxsCerNeurceno.ixs_ulo_origColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String baseValue = value.BaseValue;
                        if (((c.GetType() != typeof(string))
                                    || (((string)(c)) != baseValue))) {
                            this[this.tableIxsCerNeurceno.ixs_ulo_origColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// This typ_sgn is the IxsCerNeurcenoRow copy of the Int16 signing-type column, bound
            /// to this row's own table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_sgn {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableIxsCerNeurceno.typ_sgnColumn]);
                }
                set {
                    object c = this[this.tableIxsCerNeurceno.typ_sgnColumn];
                    if (((value == ((Telvovio.General.GInt16)(null)))
                                || ((value as Telvovio.General.GDbType).IsNull))) {
                        if ((c != global::System.DBNull.Value)) {
                            this[this.tableIxsCerNeurceno.typ_sgnColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.Int16 baseValue = value.BaseValue;
                        if (((c.GetType() != typeof(short))
                                    || (((short)(c)) != baseValue))) {
                            this[this.tableIxsCerNeurceno.typ_sgnColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// ixs_cer is a string column tagged 12, using the same clear-or-write-on-change path.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_cer {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableIxsCerNeurceno.ixs_cerColumn], ((ushort)(this.tableIxsCerNeurceno.ixs_cerColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableIxsCerNeurceno.ixs_cerColumn];
                    if (((value == ((Telvovio.General.GString)(null)))
                                || ((value as Telvovio.General.GDbType).IsNull))) {
                        if ((c != global::System.DBNull.Value)) {
                            this[this.tableIxsCerNeurceno.ixs_cerColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String baseValue = value.BaseValue;
                        if (((c.GetType() != typeof(string))
                                    || (((string)(c)) != baseValue))) {
                            this[this.tableIxsCerNeurceno.ixs_cerColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// sel_row is a boolean column wrapped by GBoolean. A cleared value is DBNull, which is
            /// different from storing false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GBoolean sel_row {
                get {
                    return Telvovio.General.GBoolean.Parse(this[this.tableIxsCerNeurceno.sel_rowColumn]);
                }
                set {
                    object c = this[this.tableIxsCerNeurceno.sel_rowColumn];
                    // Passing a GBoolean that is null or flagged IsNull puts the cell into the
                    // third state, DBNull, rather than false.
                    if (((value == ((Telvovio.General.GBoolean)(null)))
                                || ((value as Telvovio.General.GDbType).IsNull))) {
                        if ((c != global::System.DBNull.Value)) {
                            this[this.tableIxsCerNeurceno.sel_rowColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.Boolean baseValue = value.BaseValue;
                        // The cell must hold a boxed bool. For example, with false stored,
                        // assigning false skips the store and assigning true writes it. A cell
                        // holding int 1 is rewritten as true when true is assigned.
                        if (((c.GetType() != typeof(bool))
                                    || (((bool)(c)) != baseValue))) {
                            this[this.tableIxsCerNeurceno.sel_rowColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// soubor is a string column with GLengthAttribute(254, 0), read with its column's
            /// MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString soubor {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableIxsCerNeurceno.souborColumn], ((ushort)(this.tableIxsCerNeurceno.souborColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableIxsCerNeurceno.souborColumn];
                    if (((value == ((Telvovio.General.GString)(null)))
                                || ((value as Telvovio.General.GDbType).IsNull))) {
                        if ((c != global::System.DBNull.Value)) {
                            this[this.tableIxsCerNeurceno.souborColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String baseValue = value.BaseValue;
                        if (((c.GetType() != typeof(string))
                                    || (((string)(c)) != baseValue))) {
                            this[this.tableIxsCerNeurceno.souborColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// ser_cislo is a 32-bit integer column wrapped by GInt32. Any value the wrapper holds,
            /// negatives included, is stored unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 ser_cislo {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableIxsCerNeurceno.ser_cisloColumn]);
                }
                set {
                    object c = this[this.tableIxsCerNeurceno.ser_cisloColumn];
                    if (((value == ((Telvovio.General.GInt32)(null)))
                                || ((value as Telvovio.General.GDbType).IsNull))) {
                        if ((c != global::System.DBNull.Value)) {
                            this[this.tableIxsCerNeurceno.ser_cisloColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.Int32 baseValue = value.BaseValue;
                        // A stored 7 and a new 7 make no write. A new 8 replaces the cell.
                        if (((c.GetType() != typeof(int))
                                    || (((int)(c)) != baseValue))) {
                            this[this.tableIxsCerNeurceno.ser_cisloColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// stat_code is a 16-bit integer column. It is written independently of stat_text, so
            /// the two can disagree if only one of them is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stat_code {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableIxsCerNeurceno.stat_codeColumn]);
                }
                set {
                    object c = this[this.tableIxsCerNeurceno.stat_codeColumn];
                    if (((value == ((Telvovio.General.GInt16)(null)))
                                || ((value as Telvovio.General.GDbType).IsNull))) {
                        if ((c != global::System.DBNull.Value)) {
                            this[this.tableIxsCerNeurceno.stat_codeColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.Int16 baseValue = value.BaseValue;
                        if (((c.GetType() != typeof(short))
                                    || (((short)(c)) != baseValue))) {
                            this[this.tableIxsCerNeurceno.stat_codeColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// stat_text has no GLengthAttribute. Its getter uses the column's MaxLength just like
            /// the tagged string properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString stat_text {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableIxsCerNeurceno.stat_textColumn], ((ushort)(this.tableIxsCerNeurceno.stat_textColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableIxsCerNeurceno.stat_textColumn];
                    if (((value == ((Telvovio.General.GString)(null)))
                                || ((value as Telvovio.General.GDbType).IsNull))) {
                        if ((c != global::System.DBNull.Value)) {
                            this[this.tableIxsCerNeurceno.stat_textColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String baseValue = value.BaseValue;
                        // An empty cell or different text leads to a store. Identical text leaves
                        // the row as it was.
                        if (((c.GetType() != typeof(string))
                                    || (((string)(c)) != baseValue))) {
                            this[this.tableIxsCerNeurceno.stat_textColumn] = baseValue;
                        }
                    }
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public partial class PodepsaneBezTSRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            /// <summary>
            /// This typed PodepsaneBezTSDataTable reference is the source of every column key used
            /// by the properties of this row. It is set only by the constructor.
            /// </summary>
            private PodepsaneBezTSDataTable tablePodepsaneBezTS;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PodepsaneBezTSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast throws InvalidCastException if the builder's table is not a
                // PodepsaneBezTSDataTable, so the row cannot be built for a table of another type.
                this.tablePodepsaneBezTS = ((PodepsaneBezTSDataTable)(this.Table));
            }

            /// <summary>
            /// ixp is a string column tagged 12, read from tablePodepsaneBezTS.ixpColumn and
            /// written only when it changes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePodepsaneBezTS.ixpColumn], ((ushort)(this.tablePodepsaneBezTS.ixpColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tablePodepsaneBezTS.ixpColumn];
                    if (((value == ((Telvovio.General.GString)(null)))
                                || ((value as Telvovio.General.GDbType).IsNull))) {
                        if ((c != global::System.DBNull.Value)) {
                            this[this.tablePodepsaneBezTS.ixpColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String baseValue = value.BaseValue;
                        if (((c.GetType() != typeof(string))
                                    || (((string)(c)) != baseValue))) {
                            this[this.tablePodepsaneBezTS.ixpColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// ixb is a string column tagged 12 and follows the same pattern as ixp.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixb {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePodepsaneBezTS.ixbColumn], ((ushort)(this.tablePodepsaneBezTS.ixbColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tablePodepsaneBezTS.ixbColumn];
                    if (((value == ((Telvovio.General.GString)(null)))
                                || ((value as Telvovio.General.GDbType).IsNull))) {
                        if ((c != global::System.DBNull.Value)) {
                            this[this.tablePodepsaneBezTS.ixbColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String baseValue = value.BaseValue;
                        if (((c.GetType() != typeof(string))
                                    || (((string)(c)) != baseValue))) {
                            this[this.tablePodepsaneBezTS.ixbColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// ixs_ulo is a string column tagged 12, bound to ixs_uloColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_ulo {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePodepsaneBezTS.ixs_uloColumn], ((ushort)(this.tablePodepsaneBezTS.ixs_uloColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tablePodepsaneBezTS.ixs_uloColumn];
                    if (((value == ((Telvovio.General.GString)(null)))
                                || ((value as Telvovio.General.GDbType).IsNull))) {
                        if ((c != global::System.DBNull.Value)) {
                            this[this.tablePodepsaneBezTS.ixs_uloColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String baseValue = value.BaseValue;
                        if (((c.GetType() != typeof(string))
                                    || (((string)(c)) != baseValue))) {
                            this[this.tablePodepsaneBezTS.ixs_uloColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// cj is a string column with GLengthAttribute(50, 0). Its getter bounds the parse by
            /// cjColumn.MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public Telvovio.General.GString cj {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePodepsaneBezTS.cjColumn], ((ushort)(this.tablePodepsaneBezTS.cjColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tablePodepsaneBezTS.cjColumn];
                    if (((value == ((Telvovio.General.GString)(null)))
                                || ((value as Telvovio.General.GDbType).IsNull))) {
                        if ((c != global::System.DBNull.Value)) {
                            this[this.tablePodepsaneBezTS.cjColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String baseValue = value.BaseValue;
                        // With "10/1" stored, assigning "10/1" makes no store and assigning "10/2"
                        // writes it.
                        if (((c.GetType() != typeof(string))
                                    || (((string)(c)) != baseValue))) {
                            this[this.tablePodepsaneBezTS.cjColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// vec is a string column with GLengthAttribute(100, 0), handled like cj.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(100, 0)]
            public Telvovio.General.GString vec {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePodepsaneBezTS.vecColumn], ((ushort)(this.tablePodepsaneBezTS.vecColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tablePodepsaneBezTS.vecColumn];
                    if (((value == ((Telvovio.General.GString)(null)))
                                || ((value as Telvovio.General.GDbType).IsNull))) {
                        if ((c != global::System.DBNull.Value)) {
                            this[this.tablePodepsaneBezTS.vecColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.String baseValue = value.BaseValue;
                        if (((c.GetType() != typeof(string))
                                    || (((string)(c)) != baseValue))) {
                            this[this.tablePodepsaneBezTS.vecColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// typ_elp is a 16-bit integer column wrapped by GInt16. Clearing it stores DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_elp {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tablePodepsaneBezTS.typ_elpColumn]);
                }
                set {
                    object c = this[this.tablePodepsaneBezTS.typ_elpColumn];
                    if (((value == ((Telvovio.General.GInt16)(null)))
                                || ((value as Telvovio.General.GDbType).IsNull))) {
                        if ((c != global::System.DBNull.Value)) {
                            this[this.tablePodepsaneBezTS.typ_elpColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.Int16 baseValue = value.BaseValue;
                        if (((c.GetType() != typeof(short))
                                    || (((short)(c)) != baseValue))) {
                            this[this.tablePodepsaneBezTS.typ_elpColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// s_sgn is a 16-bit integer column. A boxed value of another numeric type in the cell
            /// is rewritten as short even when the numbers match.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_sgn {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tablePodepsaneBezTS.s_sgnColumn]);
                }
                set {
                    object c = this[this.tablePodepsaneBezTS.s_sgnColumn];
                    if (((value == ((Telvovio.General.GInt16)(null)))
                                || ((value as Telvovio.General.GDbType).IsNull))) {
                        if ((c != global::System.DBNull.Value)) {
                            this[this.tablePodepsaneBezTS.s_sgnColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.Int16 baseValue = value.BaseValue;
                        if (((c.GetType() != typeof(short))
                                    || (((short)(c)) != baseValue))) {
                            this[this.tablePodepsaneBezTS.s_sgnColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// dat_pod is a date-time column wrapped by GDateTime. An empty cell is always filled
            /// by the first assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_pod {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tablePodepsaneBezTS.dat_podColumn]);
                }
                set {
                    object c = this[this.tablePodepsaneBezTS.dat_podColumn];
                    if (((value == ((Telvovio.General.GDateTime)(null)))
                                || ((value as Telvovio.General.GDbType).IsNull))) {
                        if ((c != global::System.DBNull.Value)) {
                            this[this.tablePodepsaneBezTS.dat_podColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.DateTime baseValue = value.BaseValue;
                        // A value that differs from the stored one only in Kind, with the same
                        // ticks, is not written, because DateTime inequality ignores Kind.
                        if (((c.GetType() != typeof(System.DateTime))
                                    || (((System.DateTime)(c)) != baseValue))) {
                            this[this.tablePodepsaneBezTS.dat_podColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// This dat_zmena is bound to tablePodepsaneBezTS and is separate from the same-named
            /// properties of the other two row classes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tablePodepsaneBezTS.dat_zmenaColumn]);
                }
                set {
                    object c = this[this.tablePodepsaneBezTS.dat_zmenaColumn];
                    if (((value == ((Telvovio.General.GDateTime)(null)))
                                || ((value as Telvovio.General.GDbType).IsNull))) {
                        if ((c != global::System.DBNull.Value)) {
                            this[this.tablePodepsaneBezTS.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        System.DateTime baseValue = value.BaseValue;
                        // When the cell already holds the same instant, no store happens, and the
                        // row's edit state is left as it was for this column.
                        if (((c.GetType() != typeof(System.DateTime))
                                    || (((System.DateTime)(c)) != baseValue))) {
                            this[this.tablePodepsaneBezTS.dat_zmenaColumn] = baseValue;
                        }
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
