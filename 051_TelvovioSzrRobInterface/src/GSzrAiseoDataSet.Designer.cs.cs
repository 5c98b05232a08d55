#pragma warning disable 1591

using Telvovio.General;

namespace Telvovio.SzrRob.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GSzrAiseoDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator470 {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SzrsadeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator470, global::System.Collections.Generic.IEnumerable<SzrsadeRow> {

            /// <summary>
            /// Creates, fills and attaches a row in one call, and returns it already part of Rows.
            /// The parameter order is the column order: argument n ends up in column n through the
            /// ItemArray. If parameters or columns are reordered without the other, values silently
            /// land in the wrong columns. A null argument becomes a null array entry, which DataRow
            /// treats as no value given. Example: passing null for psc and a wrapper for aifo
            /// leaves psc at its column default, while aifo receives the wrapper's DbValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrsadeRow AddSzrsadeRow(
                        global::Telvovio.General.GString aifo, 
                        global::Telvovio.General.GInt16 typ_ade, 
                        global::Telvovio.General.GString typ_ade_txt, 
                        global::Telvovio.General.GInt16 por_cislo, 
                        global::Telvovio.General.GString cislo_domu, 
                        global::Telvovio.General.GString cislo_domu_dr, 
                        global::Telvovio.General.GString cislo_o, 
                        global::Telvovio.General.GString cislo_oznak, 
                        global::Telvovio.General.GString psc, 
                        global::Telvovio.General.GString adr_statut_kod, 
                        global::Telvovio.General.GString adr_statut_txt, 
                        global::Telvovio.General.GString ulice_kod, 
                        global::Telvovio.General.GString ulice_txt, 
                        global::Telvovio.General.GString c_obec_kod, 
                        global::Telvovio.General.GString c_obec_txt, 
                        global::Telvovio.General.GString mc_obec_kod, 
                        global::Telvovio.General.GString mc_obec_txt, 
                        global::Telvovio.General.GString obec_kod, 
                        global::Telvovio.General.GString obec_txt, 
                        global::Telvovio.General.GString okres_kod, 
                        global::Telvovio.General.GString okres_txt, 
                        global::Telvovio.General.GString sp_obec_kod, 
                        global::Telvovio.General.GString sp_obec_txt, 
                        global::Telvovio.General.GString typ_pobytu_kod, 
                        global::Telvovio.General.GString typ_pobytu_txt, 
                        global::Telvovio.General.GString typ_pobytu_od, 
                        global::Telvovio.General.GString c_obec_csu, 
                        global::Telvovio.General.GString mc_obec_csu, 
                        global::Telvovio.General.GString obec_csu, 
                        global::Telvovio.General.GString okres_csu, 
                        global::Telvovio.General.GString sp_obec_csu, 
                        global::Telvovio.General.GString stat_kod, 
                        global::Telvovio.General.GString stat_txt, 
                        global::Telvovio.General.GString stat_csu, 
                        global::Telvovio.General.GString ovm, 
                        global::Telvovio.General.GInt32 ais, 
                        global::Telvovio.General.GString agenda, 
                        global::Telvovio.General.GDateTime cas_odpovedi) {

                // NewRow returns a row with this table's schema that is still detached, so the
                // table does not see it yet. The cast requires NewRow to hand back a SzrsadeRow;
                // any other row type makes it throw InvalidCastException here.
                SzrsadeRow SzrsadeRow = ((SzrsadeRow)(NewRow()));
                // Holds 38 entries, one per parameter, in the same order as the parameters. The
                // cast to GDbType exposes DbValue for every wrapper type alike, so GString,
                // GInt16, GInt32 and GDateTime arguments are all unwrapped the same way. The null
                // test comes first because reading DbValue through a null reference would throw.
                object[] columnValuesArray = new object[] {
                        ((aifo != null) ? ((GDbType)aifo).DbValue : null),
                        ((typ_ade != null) ? ((GDbType)typ_ade).DbValue : null),
                        ((typ_ade_txt != null) ? ((GDbType)typ_ade_txt).DbValue : null),
                        ((por_cislo != null) ? ((GDbType)por_cislo).DbValue : null),
                        ((cislo_domu != null) ? ((GDbType)cislo_domu).DbValue : null),
                        ((cislo_domu_dr != null) ? ((GDbType)cislo_domu_dr).DbValue : null),
                        ((cislo_o != null) ? ((GDbType)cislo_o).DbValue : null),
                        ((cislo_oznak != null) ? ((GDbType)cislo_oznak).DbValue : null),
                        ((psc != null) ? ((GDbType)psc).DbValue : null),
                        ((adr_statut_kod != null) ? ((GDbType)adr_statut_kod).DbValue : null),
                        ((adr_statut_txt != null) ? ((GDbType)adr_statut_txt).DbValue : null),
                        ((ulice_kod != null) ? ((GDbType)ulice_kod).DbValue : null),
                        ((ulice_txt != null) ? ((GDbType)ulice_txt).DbValue : null),
                        ((c_obec_kod != null) ? ((GDbType)c_obec_kod).DbValue : null),
                        ((c_obec_txt != null) ? ((GDbType)c_obec_txt).DbValue : null),
                        ((mc_obec_kod != null) ? ((GDbType)mc_obec_kod).DbValue : null),
                        ((mc_obec_txt != null) ? ((GDbType)mc_obec_txt).DbValue : null),
                        ((obec_kod != null) ? ((GDbType)obec_kod).DbValue : null),
                        ((obec_txt != null) ? ((GDbType)obec_txt).DbValue : null),
                        ((okres_kod != null) ? ((GDbType)okres_kod).DbValue : null),
                        ((okres_txt != null) ? ((GDbType)okres_txt).DbValue : null),
                        ((sp_obec_kod != null) ? ((GDbType)sp_obec_kod).DbValue : null),
                        ((sp_obec_txt != null) ? ((GDbType)sp_obec_txt).DbValue : null),
                        ((typ_pobytu_kod != null) ? ((GDbType)typ_pobytu_kod).DbValue : null),
                        ((typ_pobytu_txt != null) ? ((GDbType)typ_pobytu_txt).DbValue : null),
                        ((typ_pobytu_od != null) ? ((GDbType)typ_pobytu_od).DbValue : null),
                        ((c_obec_csu != null) ? ((GDbType)c_obec_csu).DbValue : null),
                        ((mc_obec_csu != null) ? ((GDbType)mc_obec_csu).DbValue : null),
                        ((obec_csu != null) ? ((GDbType)obec_csu).DbValue : null),
                        ((okres_csu != null) ? ((GDbType)okres_csu).DbValue : null),
                        ((sp_obec_csu != null) ? ((GDbType)sp_obec_csu).DbValue : null),
                        ((stat_kod != null) ? ((GDbType)stat_kod).DbValue : null),
                        ((stat_txt != null) ? ((GDbType)stat_txt).DbValue : null),
                        ((stat_csu != null) ? ((GDbType)stat_csu).DbValue : null),
                        ((ovm != null) ? ((GDbType)ovm).DbValue : null),
                        ((ais != null) ? ((GDbType)ais).DbValue : null),
                        ((agenda != null) ? ((GDbType)agenda).DbValue : null),
                        ((cas_odpovedi != null) ? ((GDbType)cas_odpovedi).DbValue : null)};
                // The values are loaded while the row is still detached, so the whole set is in
                // place before the table sees the row. Assigning columns one by one after Rows.Add
                // would raise a change for each column and expose a half-filled row to handlers.
                SzrsadeRow.ItemArray = columnValuesArray;
                // Attaching is the step that can fail. Rows.Add checks the table's constraints
                // against the loaded values and throws if one is broken; then the row is not added
                // and nothing is returned. On success the row's state is Added.
                Rows.Add(SzrsadeRow);
                // The returned instance is the one now in Rows, so later edits made through it
                // change the table directly.
                return SzrsadeRow;
            }
            
            /// <summary>
            /// Empty variant: the row is attached at once with every column at its default, and the
            /// caller fills it afterwards through the row setters. Because it is added before any
            /// value is set, every constraint, such as a column that disallows DBNull, must accept
            /// the defaults now, or Rows.Add throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrsadeRow AddSzrsadeRow() {
                SzrsadeRow rowSzrsadeRow = ((SzrsadeRow)(NewRow()));
                Rows.Add(rowSzrsadeRow);
                return rowSzrsadeRow;
            }
            
            /// <summary>
            /// Walks Rows in table order and yields each row typed as object, so callers that want
            /// SzrsadeRow must cast. Being virtual, it lets a subclass change what enumeration
            /// returns.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "476.4.0.0")]
        public partial class SzrsieoRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator470 {
            
            /// <summary>
            /// Typed reference to the owning table, set once in the constructor. Every property
            /// below reaches its DataColumn through it, so it must already be set when any accessor
            /// runs.
            /// </summary>
            private SzrsieoDataTable tableSzrsieo;
            
            /// <summary>
            /// A DataRowBuilder cannot be created outside System.Data, so these rows come only from
            /// the table's row creation, such as NewRow. The base constructor binds the row to its
            /// table before this body runs, which is why Table can be read here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SzrsieoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast fixes the row to SzrsieoDataTable. If the owning table were any other
                // type, constructing the row would throw InvalidCastException instead of failing
                // later inside an accessor.
                this.tableSzrsieo = ((SzrsieoDataTable)(this.Table));
            }
            
            /// <summary>
            /// Typed view of the aifo column. Reading passes the raw cell, which may be DBNull, to
            /// GString.Parse along with the column's MaxLength and true. Writing goes through the
            /// change-only setter below, which every string property in this class repeats.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString aifo {
                get {
                    // MaxLength is an int cast to ushort. A column left at its default MaxLength
                    // of -1 becomes 65535 under the default unchecked conversion, while a column
                    // limited to 10 passes 10 unchanged.
                    return GString.Parse(this[this.tableSzrsieo.aifoColumn], ((ushort)(this.tableSzrsieo.aifoColumn.MaxLength)), true);
                }
                set {
                    // The current cell is read once and used by both branches. On a Deleted row
                    // this read already throws, even when the caller only wants to clear the
                    // value.
                    object monA = this[this.tableSzrsieo.aifoColumn];
                    // A null reference and a wrapper that reports IsNull are treated alike: both
                    // mean store DBNull. The cast to GDbType is what reaches IsNull.
                    if ((((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull))) {
                        // The write is skipped when the cell already holds DBNull, so clearing an
                        // empty column neither marks the row Modified nor raises column change
                        // events.
                        if ((monA != global::System.DBNull.Value)) {
                            this[this.tableSzrsieo.aifoColumn] = global::System.DBNull.Value;
                        }
                        // Returning here keeps the code below from reading BaseValue on a null
                        // wrapper.
                        return;
                    }
                    // BaseValue is the plain string that will be stored. It is read only after
                    // both null checks have passed.
                    string monV = value.BaseValue;
                    // The type test runs first and || short-circuits, so the string cast is
                    // reached only when the cell really holds a string; a DBNull or other-typed
                    // cell fails the test and is overwritten. The comparison is ordinal: a stored
                    // "AB" and a new "AB" skip the write, while "ab" against "AB" writes.
                    if (((monA.GetType() != typeof(string)) 
                                || (monV != ((string)(monA))))) {
                        // This is the only line that changes the row. On an attached Unchanged row
                        // it moves the state to Modified and keeps the old value as the Original
                        // version.
                        this[this.tableSzrsieo.aifoColumn] = monV;
                    }
                }
            }
            
            /// <summary>
            /// Int16 version of the same pattern. Parse takes only the raw cell, with no length,
            /// and the setter compares boxed shorts.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 nahradni_aifo {
                get {
                    return GInt16.Parse(this[this.tableSzrsieo.nahradni_aifoColumn]);
                }
                set {
                    object monA = this[this.tableSzrsieo.nahradni_aifoColumn];
                    if ((((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull))) {
                        if ((monA != global::System.DBNull.Value)) {
                            this[this.tableSzrsieo.nahradni_aifoColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    // value is known to be non-null and not IsNull here, so BaseValue yields a
                    // plain short to compare and store.
                    short monV = value.BaseValue;
                    // The comparison is tried only when the cell holds a boxed short. If the
                    // column stores another numeric type, for example a boxed int 5, the type test
                    // fails and 5 is written again on every assignment.
                    if (((monA.GetType() != typeof(short)) 
                                || (monV != ((short)(monA))))) {
                        this[this.tableSzrsieo.nahradni_aifoColumn] = monV;
                    }
                }
            }
            
            /// <summary>
            /// The getter reads the Current version through the row indexer. On a row removed with
            /// Delete that read throws instead of returning the old value, so this property cannot
            /// be used to inspect deleted rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString rc {
                get {
                    return GString.Parse(this[this.tableSzrsieo.rcColumn], ((ushort)(this.tableSzrsieo.rcColumn.MaxLength)), true);
                }
                set {
                    object monA = this[this.tableSzrsieo.rcColumn];
                    if ((((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull))) {
                        if ((monA != global::System.DBNull.Value)) {
                            this[this.tableSzrsieo.rcColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string monV = value.BaseValue;
                    if (((monA.GetType() != typeof(string)) 
                                || (monV != ((string)(monA))))) {
                        this[this.tableSzrsieo.rcColumn] = monV;
                    }
                }
            }
            
            /// <summary>
            /// A row taken from NewRow and not yet in Rows can be filled through this setter too.
            /// It stays Detached on such writes; only rows already in Rows move to Modified.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString jmeno {
                get {
                    return GString.Parse(this[this.tableSzrsieo.jmenoColumn], ((ushort)(this.tableSzrsieo.jmenoColumn.MaxLength)), true);
                }
                set {
                    object monA = this[this.tableSzrsieo.jmenoColumn];
                    if ((((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull))) {
                        if ((monA != global::System.DBNull.Value)) {
                            this[this.tableSzrsieo.jmenoColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string monV = value.BaseValue;
                    if (((monA.GetType() != typeof(string)) 
                                || (monV != ((string)(monA))))) {
                        this[this.tableSzrsieo.jmenoColumn] = monV;
                    }
                }
            }
            
            /// <summary>
            /// An equal value skips the indexer write entirely. Assigning the same text twice
            /// therefore triggers no ColumnChanging or ColumnChanged handlers, and an Unchanged row
            /// stays out of GetChanges.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString prijmeni {
                get {
                    return GString.Parse(this[this.tableSzrsieo.prijmeniColumn], ((ushort)(this.tableSzrsieo.prijmeniColumn.MaxLength)), true);
                }
                set {
                    object monA = this[this.tableSzrsieo.prijmeniColumn];
                    if ((((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull))) {
                        if ((monA != global::System.DBNull.Value)) {
                            this[this.tableSzrsieo.prijmeniColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string monV = value.BaseValue;
                    if (((monA.GetType() != typeof(string)) 
                                || (monV != ((string)(monA))))) {
                        this[this.tableSzrsieo.prijmeniColumn] = monV;
                    }
                }
            }
            
            /// <summary>
            /// DateTime version of the pattern; GDateTime.Parse receives only the raw cell. The !=
            /// comparison looks only at ticks and ignores Kind, so replacing a stored Local value
            /// with a Utc value of the same ticks counts as no change and is not written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime datum_narozeni {
                get {
                    return GDateTime.Parse(this[this.tableSzrsieo.datum_narozeniColumn]);
                }
                set {
                    object monA = this[this.tableSzrsieo.datum_narozeniColumn];
                    if ((((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull))) {
                        if ((monA != global::System.DBNull.Value)) {
                            this[this.tableSzrsieo.datum_narozeniColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    // BaseValue unwraps to a DateTime struct. Comparing and storing it cannot
                    // affect the wrapper the caller passed in.
                    System.DateTime monV = value.BaseValue;
                    if (((monA.GetType() != typeof(System.DateTime)) 
                                || (monV != ((System.DateTime)(monA))))) {
                        this[this.tableSzrsieo.datum_narozeniColumn] = monV;
                    }
                }
            }
            
            /// <summary>
            /// A cell holding DBNull fails the DateTime type test, so the first non-null date is
            /// always written. Assigning null later puts DBNull back, so the column can be set and
            /// cleared repeatedly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime datum_umrti {
                get {
                    return GDateTime.Parse(this[this.tableSzrsieo.datum_umrtiColumn]);
                }
                set {
                    object monA = this[this.tableSzrsieo.datum_umrtiColumn];
                    if ((((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull))) {
                        if ((monA != global::System.DBNull.Value)) {
                            this[this.tableSzrsieo.datum_umrtiColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime monV = value.BaseValue;
                    if (((monA.GetType() != typeof(System.DateTime)) 
                                || (monV != ((System.DateTime)(monA))))) {
                        this[this.tableSzrsieo.datum_umrtiColumn] = monV;
                    }
                }
            }
            
            /// <summary>
            /// The stored string is not checked against MaxLength here. If the column has a
            /// MaxLength and the value is longer, the DataColumn itself throws when monV is
            /// assigned, and the cell keeps its earlier value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString pohlavi {
                get {
                    return GString.Parse(this[this.tableSzrsieo.pohlaviColumn], ((ushort)(this.tableSzrsieo.pohlaviColumn.MaxLength)), true);
                }
                set {
                    object monA = this[this.tableSzrsieo.pohlaviColumn];
                    if ((((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull))) {
                        if ((monA != global::System.DBNull.Value)) {
                            this[this.tableSzrsieo.pohlaviColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string monV = value.BaseValue;
                    if (((monA.GetType() != typeof(string)) 
                                || (monV != ((string)(monA))))) {
                        this[this.tableSzrsieo.pohlaviColumn] = monV;
                    }
                }
            }
            
            /// <summary>
            /// Only a null wrapper or one that reports IsNull becomes DBNull. Any other wrapper is
            /// stored as a string, so a cleared column and a stored string value stay
            /// distinguishable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString rodne_prijm {
                get {
                    return GString.Parse(this[this.tableSzrsieo.rodne_prijmColumn], ((ushort)(this.tableSzrsieo.rodne_prijmColumn.MaxLength)), true);
                }
                set {
                    object monA = this[this.tableSzrsieo.rodne_prijmColumn];
                    if ((((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull))) {
                        if ((monA != global::System.DBNull.Value)) {
                            this[this.tableSzrsieo.rodne_prijmColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string monV = value.BaseValue;
                    if (((monA.GetType() != typeof(string)) 
                                || (monV != ((string)(monA))))) {
                        this[this.tableSzrsieo.rodne_prijmColumn] = monV;
                    }
                }
            }
            
            /// <summary>
            /// Values are compared with the ordinal string operator, so differences in case or
            /// trailing spaces count as changes. For example, "A" replacing "A " is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString rod_stav_kod {
                get {
                    return GString.Parse(this[this.tableSzrsieo.rod_stav_kodColumn], ((ushort)(this.tableSzrsieo.rod_stav_kodColumn.MaxLength)), true);
                }
                set {
                    object monA = this[this.tableSzrsieo.rod_stav_kodColumn];
                    if ((((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull))) {
                        if ((monA != global::System.DBNull.Value)) {
                            this[this.tableSzrsieo.rod_stav_kodColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string monV = value.BaseValue;
                    if (((monA.GetType() != typeof(string)) 
                                || (monV != ((string)(monA))))) {
                        this[this.tableSzrsieo.rod_stav_kodColumn] = monV;
                    }
                }
            }
            
            /// <summary>
            /// The getter passes true as Parse's third argument, as every string column in this
            /// class does. Nothing here varies it per column, so the string properties differ only
            /// in the length they pass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString rod_stav_txt {
                get {
                    return GString.Parse(this[this.tableSzrsieo.rod_stav_txtColumn], ((ushort)(this.tableSzrsieo.rod_stav_txtColumn.MaxLength)), true);
                }
                set {
                    object monA = this[this.tableSzrsieo.rod_stav_txtColumn];
                    if ((((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull))) {
                        if ((monA != global::System.DBNull.Value)) {
                            this[this.tableSzrsieo.rod_stav_txtColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string monV = value.BaseValue;
                    if (((monA.GetType() != typeof(string)) 
                                || (monV != ((string)(monA))))) {
                        this[this.tableSzrsieo.rod_stav_txtColumn] = monV;
                    }
                }
            }
            
            /// <summary>
            /// Every property works from the cell on each call, and the row keeps no copy. A value
            /// changed through the base indexer, or brought in by a merge, shows up on the next
            /// read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString rod_stav_pl {
                get {
                    return GString.Parse(this[this.tableSzrsieo.rod_stav_plColumn], ((ushort)(this.tableSzrsieo.rod_stav_plColumn.MaxLength)), true);
                }
                set {
                    object monA = this[this.tableSzrsieo.rod_stav_plColumn];
                    if ((((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull))) {
                        if ((monA != global::System.DBNull.Value)) {
                            this[this.tableSzrsieo.rod_stav_plColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string monV = value.BaseValue;
                    if (((monA.GetType() != typeof(string)) 
                                || (monV != ((string)(monA))))) {
                        this[this.tableSzrsieo.rod_stav_plColumn] = monV;
                    }
                }
            }
            
            /// <summary>
            /// Between BeginEdit and EndEdit the write goes to the Proposed version, and the
            /// getter, which reads the default version, already sees it. CancelEdit discards it
            /// together with the other pending writes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString stav_dat_kod {
                get {
                    return GString.Parse(this[this.tableSzrsieo.stav_dat_kodColumn], ((ushort)(this.tableSzrsieo.stav_dat_kodColumn.MaxLength)), true);
                }
                set {
                    object monA = this[this.tableSzrsieo.stav_dat_kodColumn];
                    if ((((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull))) {
                        if ((monA != global::System.DBNull.Value)) {
                            this[this.tableSzrsieo.stav_dat_kodColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string monV = value.BaseValue;
                    if (((monA.GetType() != typeof(string)) 
                                || (monV != ((string)(monA))))) {
                        this[this.tableSzrsieo.stav_dat_kodColumn] = monV;
                    }
                }
            }
            
            /// <summary>
            /// If the write throws, the exception leaves the setter unchanged. No other state was
            /// touched before the indexer assignment, so the cell keeps its earlier value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString stav_dat_txt {
                get {
                    return GString.Parse(this[this.tableSzrsieo.stav_dat_txtColumn], ((ushort)(this.tableSzrsieo.stav_dat_txtColumn.MaxLength)), true);
                }
                set {
                    object monA = this[this.tableSzrsieo.stav_dat_txtColumn];
                    if ((((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull))) {
                        if ((monA != global::System.DBNull.Value)) {
                            this[this.tableSzrsieo.stav_dat_txtColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string monV = value.BaseValue;
                    if (((monA.GetType() != typeof(string)) 
                                || (monV != ((string)(monA))))) {
                        this[this.tableSzrsieo.stav_dat_txtColumn] = monV;
                    }
                }
            }
            
            /// <summary>
            /// DataTable writes need outside synchronization. Concurrent calls to this setter on
            /// rows of the same table must be serialized by the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString st_obcan_txt {
                get {
                    return GString.Parse(this[this.tableSzrsieo.st_obcan_txtColumn], ((ushort)(this.tableSzrsieo.st_obcan_txtColumn.MaxLength)), true);
                }
                set {
                    object monA = this[this.tableSzrsieo.st_obcan_txtColumn];
                    if ((((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull))) {
                        if ((monA != global::System.DBNull.Value)) {
                            this[this.tableSzrsieo.st_obcan_txtColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string monV = value.BaseValue;
                    if (((monA.GetType() != typeof(string)) 
                                || (monV != ((string)(monA))))) {
                        this[this.tableSzrsieo.st_obcan_txtColumn] = monV;
                    }
                }
            }
            
            /// <summary>
            /// The kod and txt columns are separate cells with independent setters. Nothing here
            /// keeps them in step, so updating one leaves the other as it was.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString typ_pobyt_kod {
                get {
                    return GString.Parse(this[this.tableSzrsieo.typ_pobyt_kodColumn], ((ushort)(this.tableSzrsieo.typ_pobyt_kodColumn.MaxLength)), true);
                }
                set {
                    object monA = this[this.tableSzrsieo.typ_pobyt_kodColumn];
                    if ((((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull))) {
                        if ((monA != global::System.DBNull.Value)) {
                            this[this.tableSzrsieo.typ_pobyt_kodColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string monV = value.BaseValue;
                    if (((monA.GetType() != typeof(string)) 
                                || (monV != ((string)(monA))))) {
                        this[this.tableSzrsieo.typ_pobyt_kodColumn] = monV;
                    }
                }
            }
            
            /// <summary>
            /// Counterpart of typ_pobyt_kod, with its own column and its own MaxLength passed to
            /// Parse. Clearing one of the two does not clear the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString typ_pobyt_txt {
                get {
                    return GString.Parse(this[this.tableSzrsieo.typ_pobyt_txtColumn], ((ushort)(this.tableSzrsieo.typ_pobyt_txtColumn.MaxLength)), true);
                }
                set {
                    object monA = this[this.tableSzrsieo.typ_pobyt_txtColumn];
                    if ((((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull))) {
                        if ((monA != global::System.DBNull.Value)) {
                            this[this.tableSzrsieo.typ_pobyt_txtColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string monV = value.BaseValue;
                    if (((monA.GetType() != typeof(string)) 
                                || (monV != ((string)(monA))))) {
                        this[this.tableSzrsieo.typ_pobyt_txtColumn] = monV;
                    }
                }
            }
            
            /// <summary>
            /// The accessor is bound to st_obcan_csuColumn through the table field, not through a
            /// name string, so it does not depend on the column's ColumnName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString st_obcan_csu {
                get {
                    return GString.Parse(this[this.tableSzrsieo.st_obcan_csuColumn], ((ushort)(this.tableSzrsieo.st_obcan_csuColumn.MaxLength)), true);
                }
                set {
                    object monA = this[this.tableSzrsieo.st_obcan_csuColumn];
                    if ((((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull))) {
                        if ((monA != global::System.DBNull.Value)) {
                            this[this.tableSzrsieo.st_obcan_csuColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string monV = value.BaseValue;
                    if (((monA.GetType() != typeof(string)) 
                                || (monV != ((string)(monA))))) {
                        this[this.tableSzrsieo.st_obcan_csuColumn] = monV;
                    }
                }
            }
            
            /// <summary>
            /// A value read from one row can be assigned to another row. Its BaseValue is stored
            /// there, and the write is skipped if the target already holds the same string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString prohl_umr {
                get {
                    return GString.Parse(this[this.tableSzrsieo.prohl_umrColumn], ((ushort)(this.tableSzrsieo.prohl_umrColumn.MaxLength)), true);
                }
                set {
                    object monA = this[this.tableSzrsieo.prohl_umrColumn];
                    if ((((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull))) {
                        if ((monA != global::System.DBNull.Value)) {
                            this[this.tableSzrsieo.prohl_umrColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string monV = value.BaseValue;
                    if (((monA.GetType() != typeof(string)) 
                                || (monV != ((string)(monA))))) {
                        this[this.tableSzrsieo.prohl_umrColumn] = monV;
                    }
                }
            }
            
            /// <summary>
            /// Held as a string column: the setter stores whatever text BaseValue carries, with no
            /// format check of its own.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString umr_interval {
                get {
                    return GString.Parse(this[this.tableSzrsieo.umr_intervalColumn], ((ushort)(this.tableSzrsieo.umr_intervalColumn.MaxLength)), true);
                }
                set {
                    object monA = this[this.tableSzrsieo.umr_intervalColumn];
                    if ((((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull))) {
                        if ((monA != global::System.DBNull.Value)) {
                            this[this.tableSzrsieo.umr_intervalColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string monV = value.BaseValue;
                    if (((monA.GetType() != typeof(string)) 
                                || (monV != ((string)(monA))))) {
                        this[this.tableSzrsieo.umr_intervalColumn] = monV;
                    }
                }
            }
            
            /// <summary>
            /// Unless the wrapper reports IsNull, any date, including DateTime.MinValue, is stored
            /// as a real value rather than DBNull. Reading it back goes through GDateTime.Parse on
            /// the raw cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime stav_osoby_do {
                get {
                    return GDateTime.Parse(this[this.tableSzrsieo.stav_osoby_doColumn]);
                }
                set {
                    object monA = this[this.tableSzrsieo.stav_osoby_doColumn];
                    if ((((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull))) {
                        if ((monA != global::System.DBNull.Value)) {
                            this[this.tableSzrsieo.stav_osoby_doColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime monV = value.BaseValue;
                    if (((monA.GetType() != typeof(System.DateTime)) 
                                || (monV != ((System.DateTime)(monA))))) {
                        this[this.tableSzrsieo.stav_osoby_doColumn] = monV;
                    }
                }
            }
            
            /// <summary>
            /// After AcceptChanges the written value becomes the Original version. Calling
            /// RejectChanges before that restores the value the cell held before the first write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString umr_platnost {
                get {
                    return GString.Parse(this[this.tableSzrsieo.umr_platnostColumn], ((ushort)(this.tableSzrsieo.umr_platnostColumn.MaxLength)), true);
                }
                set {
                    object monA = this[this.tableSzrsieo.umr_platnostColumn];
                    if ((((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull))) {
                        if ((monA != global::System.DBNull.Value)) {
                            this[this.tableSzrsieo.umr_platnostColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string monV = value.BaseValue;
                    if (((monA.GetType() != typeof(string)) 
                                || (monV != ((string)(monA))))) {
                        this[this.tableSzrsieo.umr_platnostColumn] = monV;
                    }
                }
            }
            
            /// <summary>
            /// String column handled like aifo. Its getter passes this column's own MaxLength,
            /// which may differ from the other columns' limits.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString umr_dat_npm {
                get {
                    return GString.Parse(this[this.tableSzrsieo.umr_dat_npmColumn], ((ushort)(this.tableSzrsieo.umr_dat_npmColumn.MaxLength)), true);
                }
                set {
                    object monA = this[this.tableSzrsieo.umr_dat_npmColumn];
                    if ((((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull))) {
                        if ((monA != global::System.DBNull.Value)) {
                            this[this.tableSzrsieo.umr_dat_npmColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string monV = value.BaseValue;
                    if (((monA.GetType() != typeof(string)) 
                                || (monV != ((string)(monA))))) {
                        this[this.tableSzrsieo.umr_dat_npmColumn] = monV;
                    }
                }
            }
            
            /// <summary>
            /// Assigning a wrapper that reports IsNull to a cell that already holds DBNull does
            /// nothing: no write, and BaseValue is never read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString umr_cj {
                get {
                    return GString.Parse(this[this.tableSzrsieo.umr_cjColumn], ((ushort)(this.tableSzrsieo.umr_cjColumn.MaxLength)), true);
                }
                set {
                    object monA = this[this.tableSzrsieo.umr_cjColumn];
                    if ((((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull))) {
                        if ((monA != global::System.DBNull.Value)) {
                            this[this.tableSzrsieo.umr_cjColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string monV = value.BaseValue;
                    if (((monA.GetType() != typeof(string)) 
                                || (monV != ((string)(monA))))) {
                        this[this.tableSzrsieo.umr_cjColumn] = monV;
                    }
                }
            }
            
            /// <summary>
            /// Last column accessor in the row. A column added to the table needs a matching
            /// property here that follows the same parse-on-read and compare-before-write steps;
            /// otherwise the column is reachable only through the untyped indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString tpcrod {
                get {
                    return GString.Parse(this[this.tableSzrsieo.tpcrodColumn], ((ushort)(this.tableSzrsieo.tpcrodColumn.MaxLength)), true);
                }
                set {
                    object monA = this[this.tableSzrsieo.tpcrodColumn];
                    if ((((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull))) {
                        if ((monA != global::System.DBNull.Value)) {
                            this[this.tableSzrsieo.tpcrodColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string monV = value.BaseValue;
                    if (((monA.GetType() != typeof(string)) 
                                || (monV != ((string)(monA))))) {
                        this[this.tableSzrsieo.tpcrodColumn] = monV;
                    }
                }
            }
            
        }
    }
}

#pragma warning restore 1591
