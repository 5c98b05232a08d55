namespace Telvovio.SzrRob.Interface {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GSzrAiseoDataSet : GDataSet, GDataSetGenerator470 {

        public partial class SzrvieoRow : GDataRow, GDataSetGenerator470 {

            /// <summary>
            /// Setting ais to the value it already holds is a no-op, and the row keeps its RowState
            /// and raises no events. Clearing a column that is already null is likewise a no-op.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt32 ais {
                get {
                    // The getter returns whatever GInt32.Parse builds from the raw cell, including
                    // a DBNull. Callers should check the wrapper's IsNull rather than comparing
                    // the result to null.
                    return GInt32.Parse(this[this.tableSzrvieo.aisColumn]);
                }
                set {
                    // The indexer returns DBNull.Value rather than null for an empty column, so
                    // current is never null and calling GetType on it below is always allowed.
                    object current = this[this.tableSzrvieo.aisColumn];
                    // A null reference and a wrapper whose IsNull is set are treated the same way.
                    // Both clear the column to DBNull. Neither writes the wrapper object itself.
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        // The column is cleared only when it holds something. Any assignment
                        // through a DataRow indexer raises the column-change events and can move
                        // RowState to Modified even when the value is equal, so an already empty
                        // column is left untouched.
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrvieo.aisColumn] = System.DBNull.Value;
                        }
                        // The return is required, because the code below reads value.BaseValue,
                        // which has no meaning for a null or empty wrapper.
                        return;
                    }
                    // Only the unwrapped int is stored, so the DataTable holds plain CLR values
                    // that ADO.NET adapters and XML serialisation can handle.
                    int baseValue = value.BaseValue;
                    // The type test comes first so the cast on the right runs only when the stored
                    // value really is an int. A DBNull or any other boxed type makes the test
                    // true, so the new value is written without a cast being attempted. If the two
                    // operands are swapped, a null column throws InvalidCastException instead of
                    // being filled.
                    if (((current.GetType() != typeof(int)) 
                                || (baseValue != ((int)(current))))) {
                        this[this.tableSzrvieo.aisColumn] = baseValue;
                    }
                }
            }
            
            /// <summary>
            /// The agenda setter follows the same write-only-on-change rule as ais. The comparison
            /// uses string equality, which is ordinal and case-sensitive, so "abc" over "ABC" is
            /// written as a change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString agenda {
                get {
                    // MaxLength is -1 on a column with no declared limit, and the ushort cast
                    // turns that into 65535. A declared limit of 40 passes through unchanged as
                    // 40.
                    return GString.Parse(this[this.tableSzrvieo.agendaColumn], ((ushort)(this.tableSzrvieo.agendaColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSzrvieo.agendaColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrvieo.agendaColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = value.BaseValue;
                    // The string cast is reached only after the type test proves the stored value
                    // is a string. A DBNull in the column always leads to the write.
                    if (((current.GetType() != typeof(string)) 
                                || (baseValue != ((string)(current))))) {
                        this[this.tableSzrvieo.agendaColumn] = baseValue;
                    }
                }
            }
            
            /// <summary>
            /// Response time follows the same null and change rules as the other columns. The only
            /// exception is the Kind case noted at the comparison below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime cas_odpovedi {
                get {
                    // A DBNull cell is handed to GDateTime.Parse as is. The null check belongs to
                    // the wrapper the caller receives.
                    return GDateTime.Parse(this[this.tableSzrvieo.cas_odpovediColumn]);
                }
                set {
                    object current = this[this.tableSzrvieo.cas_odpovediColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrvieo.cas_odpovediColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    // The DateTime is taken out of the wrapper before the comparison, so what
                    // lands in the cell is a plain boxed System.DateTime.
                    System.DateTime baseValue = value.BaseValue;
                    // DateTime inequality compares Ticks only and ignores Kind. A new value that
                    // differs from the stored one only in being Utc rather than Local or
                    // Unspecified is therefore not written, and the stored Kind is kept.
                    if (((current.GetType() != typeof(System.DateTime)) 
                                || (baseValue != ((System.DateTime)(current))))) {
                        this[this.tableSzrvieo.cas_odpovediColumn] = baseValue;
                    }
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "476.4.0.0")]
        public partial class SzrsadeRow : GDataRow, GDataSetGenerator470 {
            
            /// <summary>
            /// This field caches the typed table once at construction, so each accessor below
            /// reaches its column objects without casting Table again.
            /// </summary>
            private SzrsadeDataTable tableSzrsade;
            
            /// <summary>
            /// Rows are created by the typed table, never with new, so that tableSzrsade always
            /// matches the table the row belongs to.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SzrsadeRow(DataRowBuilder rb) : 
                    base(rb) {
                // A row built by a DataRowBuilder of any other table type makes this cast throw
                // InvalidCastException. The constructor is internal, so rows come only from this
                // table's own row creation.
                this.tableSzrsade = ((SzrsadeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString aifo {
                get {
                    // The length limit passed to the parser is the column's own MaxLength, so a
                    // change to the schema limit takes effect here without any code change.
                    return GString.Parse(this[this.tableSzrsade.aifoColumn], ((ushort)(this.tableSzrsade.aifoColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSzrsade.aifoColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrsade.aifoColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (baseValue != ((string)(current))))) {
                        this[this.tableSzrsade.aifoColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 typ_ade {
                get {
                    // A DBNull cell reaches GInt16.Parse unchanged, and the null state travels
                    // inside the returned wrapper.
                    return GInt16.Parse(this[this.tableSzrsade.typ_adeColumn]);
                }
                set {
                    object current = this[this.tableSzrsade.typ_adeColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrsade.typ_adeColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    // BaseValue is a short here, so the range for this column is -32768 to 32767.
                    // Any conversion from a wider number happens before the value reaches this
                    // setter.
                    short baseValue = value.BaseValue;
                    // The test is against short, matching the GInt16 wrapper. A cell that holds a
                    // boxed int, for example after a fill from a source typed as int, never equals
                    // typeof(short), so every assignment rewrites it even when the number is the
                    // same.
                    if (((current.GetType() != typeof(short)) 
                                || (baseValue != ((short)(current))))) {
                        this[this.tableSzrsade.typ_adeColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString typ_ade_txt {
                get {
                    return GString.Parse(this[this.tableSzrsade.typ_ade_txtColumn], ((ushort)(this.tableSzrsade.typ_ade_txtColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSzrsade.typ_ade_txtColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrsade.typ_ade_txtColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (baseValue != ((string)(current))))) {
                        this[this.tableSzrsade.typ_ade_txtColumn] = baseValue;
                    }
                }
            }
            
            /// <summary>
            /// por_cislo is stored as a 16-bit number, unlike the house and orientation numbers
            /// around it, which are strings and keep any letters or leading zeros they carry.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 por_cislo {
                get {
                    // The getter reads and the setter writes the same short-typed cell, so no
                    // widening happens inside the row.
                    return GInt16.Parse(this[this.tableSzrsade.por_cisloColumn]);
                }
                set {
                    object current = this[this.tableSzrsade.por_cisloColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrsade.por_cisloColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    // The short is taken out of the wrapper before it is compared with the boxed
                    // value in the cell.
                    short baseValue = value.BaseValue;
                    if (((current.GetType() != typeof(short)) 
                                || (baseValue != ((short)(current))))) {
                        this[this.tableSzrsade.por_cisloColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString cislo_domu {
                get {
                    // House-number text is limited by the column's MaxLength, and an unlimited
                    // column becomes 65535 through the ushort cast.
                    return GString.Parse(this[this.tableSzrsade.cislo_domuColumn], ((ushort)(this.tableSzrsade.cislo_domuColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSzrsade.cislo_domuColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrsade.cislo_domuColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (baseValue != ((string)(current))))) {
                        // Assigning the same text again leaves the row unchanged. Only a real
                        // difference, or filling a null cell, counts as an edit.
                        this[this.tableSzrsade.cislo_domuColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString cislo_domu_dr {
                get {
                    return GString.Parse(this[this.tableSzrsade.cislo_domu_drColumn], ((ushort)(this.tableSzrsade.cislo_domu_drColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSzrsade.cislo_domu_drColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrsade.cislo_domu_drColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (baseValue != ((string)(current))))) {
                        this[this.tableSzrsade.cislo_domu_drColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString cislo_o {
                get {
                    return GString.Parse(this[this.tableSzrsade.cislo_oColumn], ((ushort)(this.tableSzrsade.cislo_oColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSzrsade.cislo_oColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrsade.cislo_oColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (baseValue != ((string)(current))))) {
                        this[this.tableSzrsade.cislo_oColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString cislo_oznak {
                get {
                    return GString.Parse(this[this.tableSzrsade.cislo_oznakColumn], ((ushort)(this.tableSzrsade.cislo_oznakColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSzrsade.cislo_oznakColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrsade.cislo_oznakColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (baseValue != ((string)(current))))) {
                        this[this.tableSzrsade.cislo_oznakColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString psc {
                get {
                    // The postcode is kept as a string, so a leading zero survives. As a number,
                    // "01234" would become 1234.
                    return GString.Parse(this[this.tableSzrsade.pscColumn], ((ushort)(this.tableSzrsade.pscColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSzrsade.pscColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrsade.pscColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = value.BaseValue;
                    // Plain string equality is used, so a postcode that differs only in spacing,
                    // such as "123 45" against "12345", counts as a change and is written.
                    if (((current.GetType() != typeof(string)) 
                                || (baseValue != ((string)(current))))) {
                        this[this.tableSzrsade.pscColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString adr_statut_kod {
                get {
                    // Code and text for the address status sit in separate columns and are set
                    // independently. Nothing here keeps the two in step.
                    return GString.Parse(this[this.tableSzrsade.adr_statut_kodColumn], ((ushort)(this.tableSzrsade.adr_statut_kodColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSzrsade.adr_statut_kodColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrsade.adr_statut_kodColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (baseValue != ((string)(current))))) {
                        this[this.tableSzrsade.adr_statut_kodColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString adr_statut_txt {
                get {
                    return GString.Parse(this[this.tableSzrsade.adr_statut_txtColumn], ((ushort)(this.tableSzrsade.adr_statut_txtColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSzrsade.adr_statut_txtColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrsade.adr_statut_txtColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (baseValue != ((string)(current))))) {
                        this[this.tableSzrsade.adr_statut_txtColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString ulice_kod {
                get {
                    // The street code is stored as text rather than a number, so its exact
                    // formatting from the register answer is preserved in the cell.
                    return GString.Parse(this[this.tableSzrsade.ulice_kodColumn], ((ushort)(this.tableSzrsade.ulice_kodColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSzrsade.ulice_kodColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrsade.ulice_kodColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (baseValue != ((string)(current))))) {
                        this[this.tableSzrsade.ulice_kodColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString ulice_txt {
                get {
                    return GString.Parse(this[this.tableSzrsade.ulice_txtColumn], ((ushort)(this.tableSzrsade.ulice_txtColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSzrsade.ulice_txtColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrsade.ulice_txtColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (baseValue != ((string)(current))))) {
                        this[this.tableSzrsade.ulice_txtColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString c_obec_kod {
                get {
                    // Each administrative level has its own code, text and csu columns. They are
                    // independent cells, and clearing one never clears the others.
                    return GString.Parse(this[this.tableSzrsade.c_obec_kodColumn], ((ushort)(this.tableSzrsade.c_obec_kodColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSzrsade.c_obec_kodColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrsade.c_obec_kodColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (baseValue != ((string)(current))))) {
                        this[this.tableSzrsade.c_obec_kodColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString c_obec_txt {
                get {
                    return GString.Parse(this[this.tableSzrsade.c_obec_txtColumn], ((ushort)(this.tableSzrsade.c_obec_txtColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSzrsade.c_obec_txtColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrsade.c_obec_txtColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (baseValue != ((string)(current))))) {
                        this[this.tableSzrsade.c_obec_txtColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString mc_obec_kod {
                get {
                    // The same MaxLength rule applies. An unlimited column is parsed with a 65535
                    // limit, and a declared limit is passed through unchanged.
                    return GString.Parse(this[this.tableSzrsade.mc_obec_kodColumn], ((ushort)(this.tableSzrsade.mc_obec_kodColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSzrsade.mc_obec_kodColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrsade.mc_obec_kodColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (baseValue != ((string)(current))))) {
                        this[this.tableSzrsade.mc_obec_kodColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString mc_obec_txt {
                get {
                    return GString.Parse(this[this.tableSzrsade.mc_obec_txtColumn], ((ushort)(this.tableSzrsade.mc_obec_txtColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSzrsade.mc_obec_txtColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrsade.mc_obec_txtColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (baseValue != ((string)(current))))) {
                        this[this.tableSzrsade.mc_obec_txtColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString obec_kod {
                get {
                    // Municipality code and name are read and written separately. A caller that
                    // changes one must set the other itself.
                    return GString.Parse(this[this.tableSzrsade.obec_kodColumn], ((ushort)(this.tableSzrsade.obec_kodColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSzrsade.obec_kodColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrsade.obec_kodColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (baseValue != ((string)(current))))) {
                        this[this.tableSzrsade.obec_kodColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString obec_txt {
                get {
                    return GString.Parse(this[this.tableSzrsade.obec_txtColumn], ((ushort)(this.tableSzrsade.obec_txtColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSzrsade.obec_txtColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrsade.obec_txtColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (baseValue != ((string)(current))))) {
                        this[this.tableSzrsade.obec_txtColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString okres_kod {
                get {
                    // District code follows the shared getter pattern. A DBNull stays inside the
                    // returned wrapper instead of turning into a null reference.
                    return GString.Parse(this[this.tableSzrsade.okres_kodColumn], ((ushort)(this.tableSzrsade.okres_kodColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSzrsade.okres_kodColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrsade.okres_kodColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (baseValue != ((string)(current))))) {
                        this[this.tableSzrsade.okres_kodColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString okres_txt {
                get {
                    return GString.Parse(this[this.tableSzrsade.okres_txtColumn], ((ushort)(this.tableSzrsade.okres_txtColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSzrsade.okres_txtColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrsade.okres_txtColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (baseValue != ((string)(current))))) {
                        this[this.tableSzrsade.okres_txtColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString sp_obec_kod {
                get {
                    // sp_obec_kod, sp_obec_txt and sp_obec_csu form a separate triple from the
                    // c_obec, mc_obec and obec columns, and no accessor here links them.
                    return GString.Parse(this[this.tableSzrsade.sp_obec_kodColumn], ((ushort)(this.tableSzrsade.sp_obec_kodColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSzrsade.sp_obec_kodColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrsade.sp_obec_kodColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (baseValue != ((string)(current))))) {
                        this[this.tableSzrsade.sp_obec_kodColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString sp_obec_txt {
                get {
                    return GString.Parse(this[this.tableSzrsade.sp_obec_txtColumn], ((ushort)(this.tableSzrsade.sp_obec_txtColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSzrsade.sp_obec_txtColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrsade.sp_obec_txtColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (baseValue != ((string)(current))))) {
                        this[this.tableSzrsade.sp_obec_txtColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString typ_pobytu_kod {
                get {
                    // The residence type code is text, and the setter compares it ordinally and
                    // case-sensitively with the stored value.
                    return GString.Parse(this[this.tableSzrsade.typ_pobytu_kodColumn], ((ushort)(this.tableSzrsade.typ_pobytu_kodColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSzrsade.typ_pobytu_kodColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrsade.typ_pobytu_kodColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (baseValue != ((string)(current))))) {
                        this[this.tableSzrsade.typ_pobytu_kodColumn] = baseValue;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString typ_pobytu_txt {
                get {
                    return GString.Parse(this[this.tableSzrsade.typ_pobytu_txtColumn], ((ushort)(this.tableSzrsade.typ_pobytu_txtColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSzrsade.typ_pobytu_txtColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrsade.typ_pobytu_txtColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (baseValue != ((string)(current))))) {
                        this[this.tableSzrsade.typ_pobytu_txtColumn] = baseValue;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString typ_pobytu_od {
                get {
                    // typ_pobytu_od is held as a string, not a DateTime. No date parsing or format
                    // check happens in this row, and whatever text is assigned is stored as given.
                    return GString.Parse(this[this.tableSzrsade.typ_pobytu_odColumn], ((ushort)(this.tableSzrsade.typ_pobytu_odColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSzrsade.typ_pobytu_odColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrsade.typ_pobytu_odColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (baseValue != ((string)(current))))) {
                        // Because this column is a string, two spellings of the same moment count
                        // as different values, and the later one is written.
                        this[this.tableSzrsade.typ_pobytu_odColumn] = baseValue;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString c_obec_csu {
                get {
                    // The csu columns follow the same string rules as their kod counterparts, with
                    // their own length limits taken from the schema.
                    return GString.Parse(this[this.tableSzrsade.c_obec_csuColumn], ((ushort)(this.tableSzrsade.c_obec_csuColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSzrsade.c_obec_csuColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrsade.c_obec_csuColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (baseValue != ((string)(current))))) {
                        this[this.tableSzrsade.c_obec_csuColumn] = baseValue;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString mc_obec_csu {
                get {
                    return GString.Parse(this[this.tableSzrsade.mc_obec_csuColumn], ((ushort)(this.tableSzrsade.mc_obec_csuColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSzrsade.mc_obec_csuColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrsade.mc_obec_csuColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (baseValue != ((string)(current))))) {
                        this[this.tableSzrsade.mc_obec_csuColumn] = baseValue;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString obec_csu {
                get {
                    return GString.Parse(this[this.tableSzrsade.obec_csuColumn], ((ushort)(this.tableSzrsade.obec_csuColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSzrsade.obec_csuColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrsade.obec_csuColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (baseValue != ((string)(current))))) {
                        this[this.tableSzrsade.obec_csuColumn] = baseValue;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString okres_csu {
                get {
                    return GString.Parse(this[this.tableSzrsade.okres_csuColumn], ((ushort)(this.tableSzrsade.okres_csuColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSzrsade.okres_csuColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrsade.okres_csuColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (baseValue != ((string)(current))))) {
                        this[this.tableSzrsade.okres_csuColumn] = baseValue;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString sp_obec_csu {
                get {
                    return GString.Parse(this[this.tableSzrsade.sp_obec_csuColumn], ((ushort)(this.tableSzrsade.sp_obec_csuColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSzrsade.sp_obec_csuColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrsade.sp_obec_csuColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (baseValue != ((string)(current))))) {
                        this[this.tableSzrsade.sp_obec_csuColumn] = baseValue;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString stat_kod {
                get {
                    // State code and state text complete the address. Like every column here, they
                    // accept null to clear the cell, and the clear is skipped when the cell is
                    // already empty.
                    return GString.Parse(this[this.tableSzrsade.stat_kodColumn], ((ushort)(this.tableSzrsade.stat_kodColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSzrsade.stat_kodColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrsade.stat_kodColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (baseValue != ((string)(current))))) {
                        this[this.tableSzrsade.stat_kodColumn] = baseValue;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString stat_txt {
                get {
                    return GString.Parse(this[this.tableSzrsade.stat_txtColumn], ((ushort)(this.tableSzrsade.stat_txtColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSzrsade.stat_txtColumn];
                    if (((value == null) 
                                || ((GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableSzrsade.stat_txtColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (baseValue != ((string)(current))))) {
                        // The last write is skipped when the text is equal, so reapplying an
                        // unchanged register answer to an existing row leaves it Unchanged.
                        this[this.tableSzrsade.stat_txtColumn] = baseValue;
                    }
                }
            }
        }
    }
}
