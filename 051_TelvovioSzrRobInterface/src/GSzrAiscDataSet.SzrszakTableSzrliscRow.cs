/*
 * Gives typed access to rows of two tables in GSzrAiscDataSet. SzrszakDataTable appends rows,
 * either from nineteen wrapper values laid out in column order or with only the values NewRow
 * supplies, and lets callers enumerate its rows. SzrliscRow exposes each column as a
 * Telvovio.General wrapper property. Getters read the raw cell and hand it to GString.Parse,
 * GInt16.Parse or GDate.Parse. Setters unwrap BaseValue, store DBNull for a null wrapper, and
 * write only when the stored value differs. Every accessor reaches its column through the typed
 * table that the row caches when it is built.
 */
#pragma warning disable 1591

namespace Telvovio.SzrRob.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GSzrAiscDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        #pragma warning disable CA1707 // vyjimka z pravidel pro generovane typy
        #pragma warning disable CA2202


        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SzrszakDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SzrszakRow> {
            /// <summary>
            /// Builds a row from nineteen wrappers. ItemArray assigns by position, so the parameter
            /// order must match the table's column order. Any wrapper argument may be null; the
            /// array below shows how that reaches the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrszakRow AddSzrszakRow(global::Telvovio.General.GString aifo, global::Telvovio.General.GInt16 por_cislo, global::Telvovio.General.GString aifo_zas, global::Telvovio.General.GString nazev, global::Telvovio.General.GString rc, global::Telvovio.General.GDateTime dat_nar, global::Telvovio.General.GString prijmeni, global::Telvovio.General.GString jmeno, global::Telvovio.General.GString rod_prij, global::Telvovio.General.GInt16 stav_zak, global::Telvovio.General.GString jmeno_mat, global::Telvovio.General.GString prijmeni_mat, global::Telvovio.General.GInt16 typ_vzta, global::Telvovio.General.GString typ_vzta_txt, global::Telvovio.General.GString obc_kod, global::Telvovio.General.GString obc_nazev, global::Telvovio.General.GInt32 obc_kod_csu, global::Telvovio.General.GInt16 obc_stav, global::Telvovio.General.GInt16 nahradni_aifo) {
                // NewRow creates a row of the table's schema that is not yet in Rows, so all
                // nineteen values are set before the row joins the table.
                SzrszakRow rowSzrszakRow = ((SzrszakRow)(this.NewRow()));
                // Each entry is the wrapper's DbValue, or null when the wrapper itself is null.
                // DataRow.ItemArray treats a null entry as no value given, so that column keeps
                // what NewRow put there. Example: passing null only for rc, the fifth parameter,
                // leaves just the fifth column as NewRow set it.
                object[] columnValuesArray = new object[] {
                        (aifo == null) ? null : aifo.DbValue,
                        (por_cislo == null) ? null : por_cislo.DbValue,
                        (aifo_zas == null) ? null : aifo_zas.DbValue,
                        (nazev == null) ? null : nazev.DbValue,
                        (rc == null) ? null : rc.DbValue,
                        (dat_nar == null) ? null : dat_nar.DbValue,
                        (prijmeni == null) ? null : prijmeni.DbValue,
                        (jmeno == null) ? null : jmeno.DbValue,
                        (rod_prij == null) ? null : rod_prij.DbValue,
                        (stav_zak == null) ? null : stav_zak.DbValue,
                        (jmeno_mat == null) ? null : jmeno_mat.DbValue,
                        (prijmeni_mat == null) ? null : prijmeni_mat.DbValue,
                        (typ_vzta == null) ? null : typ_vzta.DbValue,
                        (typ_vzta_txt == null) ? null : typ_vzta_txt.DbValue,
                        (obc_kod == null) ? null : obc_kod.DbValue,
                        (obc_nazev == null) ? null : obc_nazev.DbValue,
                        (obc_kod_csu == null) ? null : obc_kod_csu.DbValue,
                        (obc_stav == null) ? null : obc_stav.DbValue,
                        (nahradni_aifo == null) ? null : nahradni_aifo.DbValue};
                // ItemArray writes all values by position in one step. It throws ArgumentException
                // if the array is longer than the column count, or if a column's data type can't
                // take its entry.
                rowSzrszakRow.ItemArray = columnValuesArray;
                // Adding attaches the row and applies the table's constraints. If Add throws, the
                // exception propagates and the row is not returned.
                this.Rows.Add(rowSzrszakRow);
                // The returned row is the instance now held in Rows, so later edits through its
                // properties change the table's data.
                return rowSzrszakRow;
            }
            
            /// <summary>
            /// Appends a row holding only what NewRow supplies. It suits callers that fill columns
            /// afterwards through the row's properties; the row is already in the table before any
            /// of those writes, so each one is checked as an edit of an attached row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrszakRow AddSzrszakRow() {
                SzrszakRow rowSzrszakRow = ((SzrszakRow)(this.NewRow()));
                this.Rows.Add(rowSzrszakRow);
                return rowSzrszakRow;
            }
            
            public virtual global::System.Collections.Generic.IEnumerator<SzrszakRow> GetEnumerator() {
                // Enumeration is handed to the table's Rows collection, so rows come back in the
                // order Rows holds them.
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public partial class SzrliscRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Typed table this row belongs to. It is cached once in the constructor, so each
            /// accessor can reach its column object without casting Table again.
            /// </summary>
            private SzrliscDataTable tableSzrlisc;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SzrliscRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The DataRowBuilder comes from the table that creates the row, so Table is
                // already set when this runs. The cast throws InvalidCastException if the owning
                // table is not a SzrliscDataTable. The constructor is internal, so rows are made
                // through the table rather than directly.
                this.tableSzrlisc = ((SzrliscDataTable)(this.Table));
            }
            
            /// <summary>
            /// aifo carries GLength(24, 0). The getter passes the column's MaxLength to Parse, not
            /// this attribute's numbers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(24, 0)]
            public global::Telvovio.General.GString aifo {
                get {
                    // Reads the raw cell, which holds DBNull when empty, and parses it with the
                    // column's MaxLength. MaxLength is an int and is -1 when no limit is set; the
                    // ushort cast turns -1 into 65535, while a limit such as 24 passes through as
                    // 24.
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlisc.aifoColumn], (ushort)this.tableSzrlisc.aifoColumn.MaxLength, true);
                }
                set {
                    // The current cell is read first so that both branches below can compare
                    // against it and skip writes that would change nothing.
                    object objValue = this[this.tableSzrlisc.aifoColumn];
                    // A null wrapper and a wrapper whose IsNull is true are handled alike: both
                    // clear the cell to DBNull. The early return means BaseValue is read only from
                    // a wrapper that is non-null and not IsNull.
                    if ((value == null) || value.IsNull) {
                        // DBNull.Value is a single shared instance, so this reference comparison
                        // tells whether the cell is already empty. If it is, clearing aifo makes
                        // no write at all.
                        if ((objValue != global::System.DBNull.Value)) {
                            this[this.tableSzrlisc.aifoColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    // BaseValue gives the plain string that is stored in the column, without the
                    // wrapper.
                    string valAsObj = value.BaseValue;
                    // The type test comes first, so the string cast runs only when the cell really
                    // holds a string; a DBNull cell fails the test and is overwritten. Example:
                    // cell DBNull and value "A" gives a write; cell "A" and value "A" gives none,
                    // because string inequality compares contents.
                    if (typeof(string) != objValue.GetType() || (valAsObj != (string)objValue)) {
                        // The write goes through the row indexer, which raises the table's
                        // column-change events and enforces column rules such as ReadOnly and
                        // MaxLength, so this line can throw. An equal assignment never reaches the
                        // indexer, so none of that happens.
                        this[this.tableSzrlisc.aifoColumn] = valAsObj;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stav_aifo {
                get {
                    // Integer columns are parsed from the cell alone; no length is passed.
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSzrlisc.stav_aifoColumn]);
                }
                set {
                    object objValue = this[this.tableSzrlisc.stav_aifoColumn];
                    if ((value == null) || value.IsNull) { 
                        if ((objValue != global::System.DBNull.Value)) {
                            this[this.tableSzrlisc.stav_aifoColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    // BaseValue is a short here, so the value written to the cell is a boxed
                    // Int16.
                    short valAsObj = value.BaseValue;
                    // Unboxing to short needs the cell to hold exactly an Int16, and the type test
                    // guards that cast. Example: cell (short)3 and value 3 gives no write; cell
                    // DBNull, or a cell holding an Int32, gives a write.
                    if ((typeof(short) != objValue.GetType() || (valAsObj != (short)objValue))) {
                        this[this.tableSzrlisc.stav_aifoColumn] = valAsObj;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100, 0)]
            public global::Telvovio.General.GString jmeno {
                get {
                    // The GLength(100, 0) on jmeno and the column's MaxLength are separate values;
                    // only MaxLength is passed to Parse.
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlisc.jmenoColumn], (ushort)this.tableSzrlisc.jmenoColumn.MaxLength, true);
                }
                set {
                    object objValue = this[this.tableSzrlisc.jmenoColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != global::System.DBNull.Value)) {
                            this[this.tableSzrlisc.jmenoColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string valAsObj = value.BaseValue;
                    // Ordinal string comparison is case sensitive. Changing only letter case, for
                    // example from "ab" to "AB", counts as a difference and is written.
                    if ((typeof(string) != objValue.GetType() || (valAsObj != (string)objValue))) {
                        this[this.tableSzrlisc.jmenoColumn] = valAsObj;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stav_jmeno {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSzrlisc.stav_jmenoColumn]);
                }
                set {
                    object objValue = this[this.tableSzrlisc.stav_jmenoColumn];
                    // Example: assigning a wrapper whose IsNull is true over a cell holding
                    // (short)2 stores DBNull. Assigning it again then writes nothing, because the
                    // cell is already DBNull.
                    if ((value == null) || value.IsNull) { 
                        if ((objValue != global::System.DBNull.Value)) {
                            this[this.tableSzrlisc.stav_jmenoColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short valAsObj = value.BaseValue;
                    if ((typeof(short) != objValue.GetType() || (valAsObj != (short)objValue))) {
                        this[this.tableSzrlisc.stav_jmenoColumn] = valAsObj;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100, 0)]
            public global::Telvovio.General.GString prijmeni {
                get {
                    // On a row whose RowState is Deleted, the indexer throws
                    // DeletedRowInaccessibleException before Parse runs. This holds for every
                    // getter in this class.
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlisc.prijmeniColumn], (ushort)this.tableSzrlisc.prijmeniColumn.MaxLength, true);
                }
                set {
                    object objValue = this[this.tableSzrlisc.prijmeniColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != global::System.DBNull.Value)) {
                            this[this.tableSzrlisc.prijmeniColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string valAsObj = value.BaseValue;
                    // An empty string is not DBNull. Setting "" over a cell holding "" makes no
                    // write, but over a DBNull cell the cell becomes "" rather than staying null.
                    if ((typeof(string) != objValue.GetType() || (valAsObj != (string)objValue))) {
                        this[this.tableSzrlisc.prijmeniColumn] = valAsObj;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stav_prijmeni {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSzrlisc.stav_prijmeniColumn]);
                }
                set {
                    object objValue = this[this.tableSzrlisc.stav_prijmeniColumn];
                    // Assigning null to stav_prijmeni never throws in this setter. It either
                    // clears the cell or returns without writing, and the return keeps the
                    // compare-and-write path below from running.
                    if ((value == null) || value.IsNull) { 
                        if ((objValue != global::System.DBNull.Value)) {
                            this[this.tableSzrlisc.stav_prijmeniColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short valAsObj = value.BaseValue;
                    if ((typeof(short) != objValue.GetType() || (valAsObj != (short)objValue))) {
                        this[this.tableSzrlisc.stav_prijmeniColumn] = valAsObj;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDate datum_narozeni {
                get {
                    // The column holds DateTime values; GDate.Parse receives the cell, which is
                    // either a DateTime or DBNull, with no length or extra flag.
                    return global::Telvovio.General.GDate.Parse(this[this.tableSzrlisc.datum_narozeniColumn]);
                }
                set {
                    object objValue = this[this.tableSzrlisc.datum_narozeniColumn];
                    if ((value == null) || value.IsNull) { 
                        if ((objValue != global::System.DBNull.Value)) {
                            this[this.tableSzrlisc.datum_narozeniColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    // BaseValue comes out as a System.DateTime and is stored in the cell as that
                    // type.
                    System.DateTime valAsObj = value.BaseValue;
                    // DateTime inequality compares Ticks only and ignores Kind. A new value with
                    // the same ticks but a different Kind, for example Local against Utc, is
                    // therefore treated as equal and is not written.
                    if ((typeof(System.DateTime) != objValue.GetType() || (valAsObj != (System.DateTime)objValue))) {
                        this[this.tableSzrlisc.datum_narozeniColumn] = valAsObj;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stav_datum_naroz {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSzrlisc.stav_datum_narozColumn]);
                }
                set {
                    object objValue = this[this.tableSzrlisc.stav_datum_narozColumn];
                    if ((value == null) || value.IsNull) { 
                        if ((objValue != global::System.DBNull.Value)) {
                            this[this.tableSzrlisc.stav_datum_narozColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short valAsObj = value.BaseValue;
                    if ((typeof(short) != objValue.GetType() || (valAsObj != (short)objValue))) {
                        // The value is stored as a boxed Int16, which is what the type test above
                        // expects on the next set. A cell filled with any other type is rewritten
                        // on every assignment of a non-null value.
                        this[this.tableSzrlisc.stav_datum_narozColumn] = valAsObj;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDate datum_umrti {
                get {
                    return global::Telvovio.General.GDate.Parse(this[this.tableSzrlisc.datum_umrtiColumn]);
                }
                set {
                    object objValue = this[this.tableSzrlisc.datum_umrtiColumn];
                    if ((value == null) || value.IsNull) { 
                        if ((objValue != global::System.DBNull.Value)) {
                            this[this.tableSzrlisc.datum_umrtiColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime valAsObj = value.BaseValue;
                    // Example: an old value and a new value at the same instant, with the same
                    // ticks, give no write. Values one tick apart count as different and are
                    // written.
                    if ((typeof(System.DateTime) != objValue.GetType() || (valAsObj != (System.DateTime)objValue))) {
                        this[this.tableSzrlisc.datum_umrtiColumn] = valAsObj;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stav_datum_umrti {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSzrlisc.stav_datum_umrtiColumn]);
                }
                set {
                    object objValue = this[this.tableSzrlisc.stav_datum_umrtiColumn];
                    if ((value == null) || value.IsNull) { 
                        if ((objValue != global::System.DBNull.Value)) {
                            this[this.tableSzrlisc.stav_datum_umrtiColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short valAsObj = value.BaseValue;
                    if ((typeof(short) != objValue.GetType() || (valAsObj != (short)objValue))) {
                        this[this.tableSzrlisc.stav_datum_umrtiColumn] = valAsObj;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDate dat_prav_moc_umrti {
                get {
                    // As with the other date columns, only the cell is passed to GDate.Parse.
                    return global::Telvovio.General.GDate.Parse(this[this.tableSzrlisc.dat_prav_moc_umrtiColumn]);
                }
                set {
                    object objValue = this[this.tableSzrlisc.dat_prav_moc_umrtiColumn];
                    if ((value == null) || value.IsNull) { 
                        if ((objValue != global::System.DBNull.Value)) {
                            this[this.tableSzrlisc.dat_prav_moc_umrtiColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime valAsObj = value.BaseValue;
                    if ((typeof(System.DateTime) != objValue.GetType() || (valAsObj != (System.DateTime)objValue))) {
                        this[this.tableSzrlisc.dat_prav_moc_umrtiColumn] = valAsObj;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stav_dat_pra_umr {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSzrlisc.stav_dat_pra_umrColumn]);
                }
                set {
                    object objValue = this[this.tableSzrlisc.stav_dat_pra_umrColumn];
                    // Clearing stav_dat_pra_umr changes only its own cell. The dat_prav_moc_umrti
                    // column is not touched by this setter.
                    if ((value == null) || value.IsNull) {
                        if ((objValue != global::System.DBNull.Value)) {
                            this[this.tableSzrlisc.stav_dat_pra_umrColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short valAsObj = value.BaseValue;
                    if ((typeof(short) != objValue.GetType() || (valAsObj != (short)objValue))) {
                        this[this.tableSzrlisc.stav_dat_pra_umrColumn] = valAsObj;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(11, 0)]
            public global::Telvovio.General.GString rc {
                get {
                    // rc carries GLength(11, 0). Parse receives the column's MaxLength, which is
                    // cast to ushort like the others.
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlisc.rcColumn], (ushort)this.tableSzrlisc.rcColumn.MaxLength, true);
                }
                set {
                    object objValue = this[this.tableSzrlisc.rcColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != global::System.DBNull.Value)) {
                            this[this.tableSzrlisc.rcColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string valAsObj = value.BaseValue;
                    if ((typeof(string) != objValue.GetType() || (valAsObj != (string)objValue))) {
                        // If the column's MaxLength is 11, a 12-character string passes the
                        // equality test, reaches the indexer, and is rejected there with
                        // ArgumentException. The cell then keeps its old value.
                        this[this.tableSzrlisc.rcColumn] = valAsObj;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(255, 0)]
            public global::Telvovio.General.GString ostatni_jmena {
                get {
                    // An int MaxLength above 65535 would wrap in the unchecked ushort cast. For
                    // example, 70000 becomes 4464, since 70000 minus 65536 is 4464. A limit of 255
                    // passes through unchanged.
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlisc.ostatni_jmenaColumn], (ushort)this.tableSzrlisc.ostatni_jmenaColumn.MaxLength, true);
                }
                set {
                    object objValue = this[this.tableSzrlisc.ostatni_jmenaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != global::System.DBNull.Value)) {
                            this[this.tableSzrlisc.ostatni_jmenaColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string valAsObj = value.BaseValue;
                    if ((typeof(string) != objValue.GetType() || (valAsObj != (string)objValue))) {
                        this[this.tableSzrlisc.ostatni_jmenaColumn] = valAsObj;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(1, 0)]
            public global::Telvovio.General.GString pohlavi {
                get {
                    // pohlavi carries GLength(1, 0), but the getter still passes the column's
                    // MaxLength, not the attribute, to Parse.
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlisc.pohlaviColumn], (ushort)this.tableSzrlisc.pohlaviColumn.MaxLength, true);
                }
                set {
                    object objValue = this[this.tableSzrlisc.pohlaviColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != global::System.DBNull.Value)) {
                            this[this.tableSzrlisc.pohlaviColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string valAsObj = value.BaseValue;
                    // Example, if MaxLength is 1: "X" over a cell holding "X" writes nothing. "XY"
                    // differs, reaches the indexer, and is rejected with ArgumentException.
                    if ((typeof(string) != objValue.GetType() || (valAsObj != (string)objValue))) {
                        this[this.tableSzrlisc.pohlaviColumn] = valAsObj;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100, 0)]
            public global::Telvovio.General.GString rodne_prijmeni {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlisc.rodne_prijmeniColumn], (ushort)this.tableSzrlisc.rodne_prijmeniColumn.MaxLength, true);
                }
                set {
                    object objValue = this[this.tableSzrlisc.rodne_prijmeniColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != global::System.DBNull.Value)) {
                            this[this.tableSzrlisc.rodne_prijmeniColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string valAsObj = value.BaseValue;
                    // Whitespace counts in the comparison. "ab " and "ab" differ, so a trailing
                    // space added or removed is written to the cell.
                    if ((typeof(string) != objValue.GetType() || (valAsObj != (string)objValue))) {
                        this[this.tableSzrlisc.rodne_prijmeniColumn] = valAsObj;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString rod_stav_kod {
                get {
                    // The column's MaxLength applies here, not the GLength(50, 0) on this
                    // property.
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlisc.rod_stav_kodColumn], (ushort)this.tableSzrlisc.rod_stav_kodColumn.MaxLength, true);
                }
                set {
                    object objValue = this[this.tableSzrlisc.rod_stav_kodColumn];
                    if ((value == null) || value.IsNull) { 
                        if ((objValue != global::System.DBNull.Value)) {
                            this[this.tableSzrlisc.rod_stav_kodColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string valAsObj = value.BaseValue;
                    // Setting rod_stav_kod and rod_stav_nazev are two separate writes. Each checks
                    // and changes only its own cell, so the two can hold values that were set at
                    // different times.
                    if ((typeof(string) != objValue.GetType() || (valAsObj != (string)objValue))) {
                        this[this.tableSzrlisc.rod_stav_kodColumn] = valAsObj;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100, 0)]
            public global::Telvovio.General.GString rod_stav_nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlisc.rod_stav_nazevColumn], (ushort)this.tableSzrlisc.rod_stav_nazevColumn.MaxLength, true);
                }
                set {
                    object objValue = this[this.tableSzrlisc.rod_stav_nazevColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != global::System.DBNull.Value)) {
                            this[this.tableSzrlisc.rod_stav_nazevColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string valAsObj = value.BaseValue;
                    if ((typeof(string) != objValue.GetType() || (valAsObj != (string)objValue))) {
                        this[this.tableSzrlisc.rod_stav_nazevColumn] = valAsObj;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDate rod_stav_dat_od {
                get {
                    // A DBNull cell reaches GDate.Parse unchanged; this getter adds no default
                    // date of its own.
                    return global::Telvovio.General.GDate.Parse(this[this.tableSzrlisc.rod_stav_dat_odColumn]);
                }
                set {
                    object objValue = this[this.tableSzrlisc.rod_stav_dat_odColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != global::System.DBNull.Value)) {
                            this[this.tableSzrlisc.rod_stav_dat_odColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime valAsObj = value.BaseValue;
                    if ((typeof(System.DateTime) != objValue.GetType() || (valAsObj != (System.DateTime)objValue))) {
                        this[this.tableSzrlisc.rod_stav_dat_odColumn] = valAsObj;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDate skut_pobyt_dat_od {
                get {
                    return global::Telvovio.General.GDate.Parse(this[this.tableSzrlisc.skut_pobyt_dat_odColumn]);
                }
                set {
                    object objValue = this[this.tableSzrlisc.skut_pobyt_dat_odColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != global::System.DBNull.Value)) {
                            this[this.tableSzrlisc.skut_pobyt_dat_odColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime valAsObj = value.BaseValue;
                    // The setter does not compare skut_pobyt_dat_od with skut_pobyt_dat_do; no
                    // ordering between the two is enforced in this class.
                    if ((typeof(System.DateTime) != objValue.GetType() || (valAsObj != (System.DateTime)objValue))) {
                        this[this.tableSzrlisc.skut_pobyt_dat_odColumn] = valAsObj;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDate skut_pobyt_dat_do {
                get {
                    return global::Telvovio.General.GDate.Parse(this[this.tableSzrlisc.skut_pobyt_dat_doColumn]);
                }
                set {
                    object objValue = this[this.tableSzrlisc.skut_pobyt_dat_doColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != global::System.DBNull.Value)) {
                            this[this.tableSzrlisc.skut_pobyt_dat_doColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime valAsObj = value.BaseValue;
                    if ((typeof(System.DateTime) != objValue.GetType() || (valAsObj != (System.DateTime)objValue))) {
                        // Example: setting skut_pobyt_dat_do to null on a row whose cell holds a
                        // date stores DBNull. skut_pobyt_dat_od keeps its value.
                        this[this.tableSzrlisc.skut_pobyt_dat_doColumn] = valAsObj;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString konec_pobytu_kod {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlisc.konec_pobytu_kodColumn], (ushort)this.tableSzrlisc.konec_pobytu_kodColumn.MaxLength, true);
                }
                set {
                    object objValue = this[this.tableSzrlisc.konec_pobytu_kodColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != global::System.DBNull.Value)) {
                            this[this.tableSzrlisc.konec_pobytu_kodColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string valAsObj = value.BaseValue;
                    if ((typeof(string) != objValue.GetType() || (valAsObj != (string)objValue))) {
                        // Setting konec_pobytu_kod does not change konec_pobytu_nazev. Each
                        // property writes only its own column, with no lookup between them.
                        this[this.tableSzrlisc.konec_pobytu_kodColumn] = valAsObj;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100, 0)]
            public global::Telvovio.General.GString konec_pobytu_nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlisc.konec_pobytu_nazevColumn], (ushort)this.tableSzrlisc.konec_pobytu_nazevColumn.MaxLength, true);
                }
                set {
                    object objValue = this[this.tableSzrlisc.konec_pobytu_nazevColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != global::System.DBNull.Value)) {
                            this[this.tableSzrlisc.konec_pobytu_nazevColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string valAsObj = value.BaseValue;
                    if ((typeof(string) != objValue.GetType() || (valAsObj != (string)objValue))) {
                        this[this.tableSzrlisc.konec_pobytu_nazevColumn] = valAsObj;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString povol_pobyt_cislo {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlisc.povol_pobyt_cisloColumn], (ushort)this.tableSzrlisc.povol_pobyt_cisloColumn.MaxLength, true);
                }
                set {
                    object objValue = this[this.tableSzrlisc.povol_pobyt_cisloColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != global::System.DBNull.Value)) {
                            this[this.tableSzrlisc.povol_pobyt_cisloColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string valAsObj = value.BaseValue;
                    // The value is compared and stored as text, so leading zeros are kept. "007"
                    // and "7" are different strings, and replacing one with the other is written.
                    if ((typeof(string) != objValue.GetType() || (valAsObj != (string)objValue))) {
                        this[this.tableSzrlisc.povol_pobyt_cisloColumn] = valAsObj;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDate povol_pobyt_dat_od {
                get {
                    return global::Telvovio.General.GDate.Parse(this[this.tableSzrlisc.povol_pobyt_dat_odColumn]);
                }
                set {
                    object objValue = this[this.tableSzrlisc.povol_pobyt_dat_odColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != global::System.DBNull.Value)) {
                            this[this.tableSzrlisc.povol_pobyt_dat_odColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime valAsObj = value.BaseValue;
                    if ((typeof(System.DateTime) != objValue.GetType() || (valAsObj != (System.DateTime)objValue))) {
                        // Both validity-period dates are set independently, like skut_pobyt_dat_od
                        // and skut_pobyt_dat_do above. Nothing here relates povol_pobyt_dat_od to
                        // povol_pobyt_dat_do.
                        this[this.tableSzrlisc.povol_pobyt_dat_odColumn] = valAsObj;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDate povol_pobyt_dat_do {
                get {
                    return global::Telvovio.General.GDate.Parse(this[this.tableSzrlisc.povol_pobyt_dat_doColumn]);
                }
                set {
                    object objValue = this[this.tableSzrlisc.povol_pobyt_dat_doColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != global::System.DBNull.Value)) {
                            this[this.tableSzrlisc.povol_pobyt_dat_doColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime valAsObj = value.BaseValue;
                    if ((typeof(System.DateTime) != objValue.GetType() || (valAsObj != (System.DateTime)objValue))) {
                        this[this.tableSzrlisc.povol_pobyt_dat_doColumn] = valAsObj;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString prav_zp_kod {
                get {
                    // As in every string getter, the read can't fail on a DBNull cell inside this
                    // code. The cell is handed to Parse as it is.
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlisc.prav_zp_kodColumn], (ushort)this.tableSzrlisc.prav_zp_kodColumn.MaxLength, true);
                }
                set {
                    object objValue = this[this.tableSzrlisc.prav_zp_kodColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != global::System.DBNull.Value)) {
                            this[this.tableSzrlisc.prav_zp_kodColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string valAsObj = value.BaseValue;
                    if ((typeof(string) != objValue.GetType() || (valAsObj != (string)objValue))) {
                        this[this.tableSzrlisc.prav_zp_kodColumn] = valAsObj;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100, 0)]
            public global::Telvovio.General.GString prav_zp_nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlisc.prav_zp_nazevColumn], (ushort)this.tableSzrlisc.prav_zp_nazevColumn.MaxLength, true);
                }
                set {
                    object objValue = this[this.tableSzrlisc.prav_zp_nazevColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != global::System.DBNull.Value)) {
                            this[this.tableSzrlisc.prav_zp_nazevColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string valAsObj = value.BaseValue;
                    if ((typeof(string) != objValue.GetType() || (valAsObj != (string)objValue))) {
                        // Like every setter in this class, this one writes at most one cell per
                        // assignment. Accepting or rejecting the row's changes is left to callers
                        // of the DataRow and DataTable API.
                        this[this.tableSzrlisc.prav_zp_nazevColumn] = valAsObj;
                    }
                }
            }
        }
        #pragma warning restore CA1707
        #pragma warning restore CA2202
	}
}

#pragma warning restore 1591
