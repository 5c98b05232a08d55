/*
 * Supplies part of the typed tables in the SeznamDokumentuPar data set: the rest of
 * SeznamParExpTsDataTable and a full ZadostiRAKDataTable with 24 typed columns. A new ZadostiRAK
 * table builds its columns in InitClass between BeginInit and EndInit. Tables that are
 * deserialized or cloned instead get their column fields re-read by name in InitVars.
 * NewRowFromBuilder makes the table create ZadostiRAKRow objects, which lets the typed accessors
 * and event handlers cast rows. The row change and delete overrides pass base events on to typed
 * events. GetTypedTableSchema gives XML serialization a lax wrapper type and adds the data set
 * schema to the caller's schema set once.
 */
#pragma warning disable 1591

namespace Telvovio.Wfl.Interface {
    
    
    public partial class SeznamDokumentuPar : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
            public partial class SeznamParExpTsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamDokumentuPar.SeznamParExpTsRow>
            {
            /// <summary>
            /// The base handling runs first, so listeners on the plain DataTable RowDeleted event
            /// hear of the deletion before SeznamParExpTsRowDeleted does. The typed event is raised
            /// only when at least one handler is attached. Casting e.Row throws
            /// InvalidCastException for a row that is not a SeznamParExpTsRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamParExpTsRowDeleted != null)) {
                    this.SeznamParExpTsRowDeleted(this, new SeznamParExpTsRowChangeEvent(((SeznamParExpTsRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Uses the same order as OnRowDeleted: base RowDeleting listeners first, then the
            /// typed SeznamParExpTsRowDeleting handlers. These handlers get the row with e.Action
            /// while the delete is still pending.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamParExpTsRowDeleting != null)) {
                    this.SeznamParExpTsRowDeleting(this, new SeznamParExpTsRowChangeEvent(((SeznamParExpTsRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Goes through the Rows property declared below, so removal passes through the
            /// GDataRowCollection wrapper rather than straight to DataTable.Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamParExpTsRow(SeznamParExpTsRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// XmlSerializer calls this static method to describe the table in a schema. It returns
            /// a complex type that accepts any XSD content followed by a diffgram, and it makes
            /// sure the data set schema is in xs. Each call creates a new SeznamDokumentuPar only
            /// to read its Namespace and its serializable schema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SeznamDokumentuPar ds = new SeznamDokumentuPar();
                // The first wildcard takes inline schema elements. With MinOccurs 0 and MaxOccurs
                // decimal.MaxValue (unbounded), zero or any number of them are allowed. Lax
                // processing validates them only where a matching declaration is known.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard requires exactly one element from the diffgram namespace,
                // because MaxOccurs keeps its default of 1. This is where the row data travels.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Both attributes have fixed values, so a document can only carry this data set's
                // namespace and this exact table type name.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamParExpTsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // From here on the work touches xs only. The returned type is already complete.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // A lookup by target namespace alone is not enough, because several schemas can
                // share one namespace. Each candidate is therefore compared as written bytes.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // Our schema is serialized once into s1, and each candidate is written into s2
                    // in turn. The finally block closes both streams, including when the loop
                    // returns early.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        // Walks every schema in xs that has the data set's target namespace. The
                        // method returns from inside the loop as soon as one candidate compares
                        // equal to s1.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // Truncating s2 resets it for each candidate. Without this, bytes from
                            // an earlier schema would remain and the lengths would never match.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Candidates with a different byte length are skipped without reading
                            // any bytes. For example, a 900-byte candidate against a 1,024-byte s1
                            // goes straight to the next schema.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Reads one byte from each stream per pass and stops at the first
                                // pair that differs or when s1 runs out. All of the work happens
                                // in the loop condition, which is why the body is empty.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // When s1 has been read to its end, the candidate counts as the
                                // same schema. The type is returned without adding a duplicate to
                                // xs.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The null checks can never fail here, because both streams were assigned
                        // before the try block. Closing them simply releases the buffers.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when xs has no schema in this namespace, or when no candidate matched
                // byte for byte. The data set schema is added, and then the same type is returned.
                xs.Add(dsSchema);
                return type;
            }
            /// <summary>
            /// Hides DataTable.Rows with a typed view. Every get creates a new wrapper, so callers
            /// should not keep it and expect the same instance back.
            /// </summary>
            public Telvovio.General.GDataRowCollection<SeznamDokumentuPar.SeznamParExpTsRow> Rows {
                get {
                    // The cast to DataTable selects the base Rows property instead of this hiding
                    // one. Without it, the getter would call itself until the stack overflowed.
                    return new Telvovio.General.GDataRowCollection<SeznamDokumentuPar.SeznamParExpTsRow>(((global::System.Data.DataTable)(this)).Rows);
                }
            }

            /// <summary>
            /// Builds one row from 28 optional values and adds it to the table. Parameter order is
            /// column order: ixp fills slot 0, ixb slot 1, and so on up to days_to_exp in slot 27.
            /// Reordering parameters or columns on only one side would put values into the wrong
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamParExpTsRow AddSeznamParExpTsRow(Telvovio.General.GString ixp, Telvovio.General.GString ixb, Telvovio.General.GString ixs_ulo, Telvovio.General.GString cj, Telvovio.General.GString vec, Telvovio.General.GInt16 typ_elp, Telvovio.General.GInt16 s_sgn, Telvovio.General.GDateTime dat_pod, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString jmeno, Telvovio.General.GDateTime dat_do, Telvovio.General.GString typ_soub, Telvovio.General.GBoolean sel_konv, Telvovio.General.GBoolean sel_sgn, Telvovio.General.GBoolean sel_cas, Telvovio.General.GString typ_dokumentu, Telvovio.General.GBoolean sel_row, Telvovio.General.GInt16 stat_code, Telvovio.General.GString stat_text, Telvovio.General.GString titulek, Telvovio.General.GString popis, Telvovio.General.GString soubor, Telvovio.General.GString ixs_su_akt, Telvovio.General.GString su_nazev, Telvovio.General.GString soubor_pri, Telvovio.General.GString kov_typ_soub, Telvovio.General.GDateTime min_exp_date, Telvovio.General.GInt32 days_to_exp) {
                // NewRow creates a detached row that already holds the column default values. The
                // cast depends on this table's row builder producing SeznamParExpTsRow.
                SeznamParExpTsRow rowSeznamParExpTsRow = ((SeznamParExpTsRow)(this.NewRow()));
                // The array has one slot per column of this table. ItemArray matches array
                // positions to column positions, so 28 must stay equal to the column count.
                object[] columnValuesArray = new object[28];
                // A null argument leaves its slot null. For ItemArray, null means no value was
                // given, so that column keeps the value NewRow put in it. Each non-null argument
                // contributes its DbValue.
                if ((ixp != null)) {
                    columnValuesArray[0] = ixp.DbValue;
                }
                if ((ixb != null)) {
                    columnValuesArray[1] = ixb.DbValue;
                }
                if ((ixs_ulo != null)) {
                    columnValuesArray[2] = ixs_ulo.DbValue;
                }
                if ((cj != null)) {
                    columnValuesArray[3] = cj.DbValue;
                }
                if ((vec != null)) {
                    columnValuesArray[4] = vec.DbValue;
                }
                if ((typ_elp != null)) {
                    columnValuesArray[5] = typ_elp.DbValue;
                }
                if ((s_sgn != null)) {
                    columnValuesArray[6] = s_sgn.DbValue;
                }
                if ((dat_pod != null)) {
                    columnValuesArray[7] = dat_pod.DbValue;
                }
                if ((dat_zmena != null)) {
                    columnValuesArray[8] = dat_zmena.DbValue;
                }
                if ((jmeno != null)) {
                    columnValuesArray[9] = jmeno.DbValue;
                }
                if ((dat_do != null)) {
                    columnValuesArray[10] = dat_do.DbValue;
                }
                if ((typ_soub != null)) {
                    columnValuesArray[11] = typ_soub.DbValue;
                }
                if ((sel_konv != null)) {
                    columnValuesArray[12] = sel_konv.DbValue;
                }
                if ((sel_sgn != null)) {
                    columnValuesArray[13] = sel_sgn.DbValue;
                }
                if ((sel_cas != null)) {
                    columnValuesArray[14] = sel_cas.DbValue;
                }
                if ((typ_dokumentu != null)) {
                    columnValuesArray[15] = typ_dokumentu.DbValue;
                }
                if ((sel_row != null)) {
                    columnValuesArray[16] = sel_row.DbValue;
                }
                if ((stat_code != null)) {
                    columnValuesArray[17] = stat_code.DbValue;
                }
                if ((stat_text != null)) {
                    columnValuesArray[18] = stat_text.DbValue;
                }
                if ((titulek != null)) {
                    columnValuesArray[19] = titulek.DbValue;
                }
                if ((popis != null)) {
                    columnValuesArray[20] = popis.DbValue;
                }
                if ((soubor != null)) {
                    columnValuesArray[21] = soubor.DbValue;
                }
                if ((ixs_su_akt != null)) {
                    columnValuesArray[22] = ixs_su_akt.DbValue;
                }
                if ((su_nazev != null)) {
                    columnValuesArray[23] = su_nazev.DbValue;
                }
                if ((soubor_pri != null)) {
                    columnValuesArray[24] = soubor_pri.DbValue;
                }
                if ((kov_typ_soub != null)) {
                    columnValuesArray[25] = kov_typ_soub.DbValue;
                }
                if ((min_exp_date != null)) {
                    columnValuesArray[26] = min_exp_date.DbValue;
                }
                if ((days_to_exp != null)) {
                    columnValuesArray[27] = days_to_exp.DbValue;
                }
                // All values are assigned in a single ItemArray call, which also applies column
                // types and length limits. An unsuitable value throws here, before the row is
                // added to the table.
                rowSeznamParExpTsRow.ItemArray = columnValuesArray;
                // The row joins the table only after it has been filled. Change events then report
                // a complete row instead of a series of single-column edits.
                this.Rows.Add(rowSeznamParExpTsRow);
                return rowSeznamParExpTsRow;
            }

            /// <summary>
            /// Adds a row that holds only column defaults. Columns without a default start as
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamParExpTsRow AddSeznamParExpTsRow() {
                SeznamParExpTsRow rowSeznamParExpTsRow = ((SeznamParExpTsRow)(this.NewRow()));
                this.Rows.Add(rowSeznamParExpTsRow);
                return rowSeznamParExpTsRow;
            }

            /// <summary>
            /// Being virtual, this lets a subclass change how the typed foreach works. The base
            /// version enumerates through the Rows wrapper.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamParExpTsRow> GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public partial class ZadostiRAKDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamDokumentuPar.ZadostiRAKRow> {
            
            /// <summary>
            /// These fields cache the table's columns so that accessors do not look columns up by
            /// name. InitClass fills them for a new table, and InitVars re-reads them from existing
            /// columns by name.
            /// </summary>
            private global::System.Data.DataColumn columnixp;
            
            private global::System.Data.DataColumn columnixb;
            
            private global::System.Data.DataColumn columnixs_ulo;
            
            private global::System.Data.DataColumn columncj;
            
            private global::System.Data.DataColumn columnvec;
            
            private global::System.Data.DataColumn columns_fyz;
            
            private global::System.Data.DataColumn columns_ele;
            
            private global::System.Data.DataColumn columntyp_elp;
            
            private global::System.Data.DataColumn columnpor_cis_pri;
            
            private global::System.Data.DataColumn columns_sgn;
            
            private global::System.Data.DataColumn columndat_pod;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columntyp_soub;
            
            private global::System.Data.DataColumn columnsel_row;
            
            private global::System.Data.DataColumn columnstat_code;
            
            private global::System.Data.DataColumn columnstat_text;
            
            private global::System.Data.DataColumn columntitulek;
            
            private global::System.Data.DataColumn columnpopis;
            
            private global::System.Data.DataColumn columnsoubor;
            
            private global::System.Data.DataColumn columnixs_su_akt;
            
            private global::System.Data.DataColumn columnsu_nazev;
            
            private global::System.Data.DataColumn columnsoubor_pri;
            
            private global::System.Data.DataColumn columnkov_typ_soub;
            
            private global::System.Data.DataColumn columnser_cislo;

            /// <summary>
            /// Like the other column accessors, this returns the cached field. It is null for a
            /// table made by the internal copy constructor until InitVars runs after columns have
            /// been added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixbColumn {
                get {
                    return this.columnixb;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_uloColumn {
                get {
                    return this.columnixs_ulo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cjColumn {
                get {
                    return this.columncj;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vecColumn {
                get {
                    return this.columnvec;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_fyzColumn {
                get {
                    return this.columns_fyz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_eleColumn {
                get {
                    return this.columns_ele;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_elpColumn {
                get {
                    return this.columntyp_elp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cis_priColumn {
                get {
                    return this.columnpor_cis_pri;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_sgnColumn {
                get {
                    return this.columns_sgn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_podColumn {
                get {
                    return this.columndat_pod;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_soubColumn {
                get {
                    return this.columntyp_soub;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sel_rowColumn {
                get {
                    return this.columnsel_row;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stat_codeColumn {
                get {
                    return this.columnstat_code;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stat_textColumn {
                get {
                    return this.columnstat_text;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn titulekColumn {
                get {
                    return this.columntitulek;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn popisColumn {
                get {
                    return this.columnpopis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn souborColumn {
                get {
                    return this.columnsoubor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_su_aktColumn {
                get {
                    return this.columnixs_su_akt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn su_nazevColumn {
                get {
                    return this.columnsu_nazev;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn soubor_priColumn {
                get {
                    return this.columnsoubor_pri;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kov_typ_soubColumn {
                get {
                    return this.columnkov_typ_soub;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ser_cisloColumn {
                get {
                    return this.columnser_cislo;
                }
            }
            
            /// <summary>
            /// Hidden from property grids by Browsable(false). It reports the number of rows in the
            /// Rows collection, including rows that are marked deleted but not yet removed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// A read-only, position-based typed accessor. The cast succeeds because
            /// NewRowFromBuilder creates ZadostiRAKRow instances. An index outside the collection
            /// throws IndexOutOfRangeException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ZadostiRAKRow this[int index] {
                get {
                    return ((ZadostiRAKRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// The four typed events are raised by the On* overrides below, always after the
            /// matching base DataTable event handling has run.
            /// </summary>
            public event ZadostiRAKRowChangeEventHandler ZadostiRAKRowChanging;
            
            public event ZadostiRAKRowChangeEventHandler ZadostiRAKRowChanged;
            
            public event ZadostiRAKRowChangeEventHandler ZadostiRAKRowDeleting;
            
            public event ZadostiRAKRowChangeEventHandler ZadostiRAKRowDeleted;

            /// <summary>
            /// Creates an empty table with the full set of 24 columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ZadostiRAKDataTable() {
                // The table name is set before the columns are built, so it is already in place
                // when InitClass adds them.
                this.TableName = "ZadostiRAK";
                // BeginInit and EndInit bracket the schema setup, so the columns and their
                // constraints are built and committed as one step.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies only table-level settings from another table. No columns are created, so the
            /// column fields stay null here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ZadostiRAKDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity, locale and namespace are copied only where the source table
                // differs from its data set. Settings equal to the data set's are left at this
                // table's own values.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their culture names. For example, a table using cs-CZ
                // inside a data set using en-US has its locale copied, while two en-US locales
                // leave it untouched.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied without any comparison.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// The base constructor restores the columns and rows from the serialized state. Only
            /// after that can InitVars find the columns by name and bind the cached fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ZadostiRAKDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // If this step were skipped, every column accessor would return null after
                // deserialization.
                this.InitVars();
            }
            
            /// <summary>
            /// Expects a row from NewZadostiRAKRow that is still detached. The row's current values
            /// are what the change events and the table receive.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddZadostiRAKRow(ZadostiRAKRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// The non-generic enumeration walks the Rows collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone builds the copy through CreateInstance and copies the schema. InitVars
            /// then re-reads the copy's column fields from its own Columns, so they do not refer to
            /// columns of the table being cloned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ZadostiRAKDataTable cln = ((ZadostiRAKDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// The base clone and copy logic uses this override to create the typed subclass
            /// instead of a plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ZadostiRAKDataTable();
            }
            
            /// <summary>
            /// Binds each field to the column of the same name. A missing column makes the name
            /// indexer return null, so that field and its accessor become null rather than throwing
            /// here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnixb = base.Columns["ixb"];
                this.columnixs_ulo = base.Columns["ixs_ulo"];
                this.columncj = base.Columns["cj"];
                this.columnvec = base.Columns["vec"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columns_ele = base.Columns["s_ele"];
                this.columntyp_elp = base.Columns["typ_elp"];
                this.columnpor_cis_pri = base.Columns["por_cis_pri"];
                this.columns_sgn = base.Columns["s_sgn"];
                this.columndat_pod = base.Columns["dat_pod"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columntyp_soub = base.Columns["typ_soub"];
                this.columnsel_row = base.Columns["sel_row"];
                this.columnstat_code = base.Columns["stat_code"];
                this.columnstat_text = base.Columns["stat_text"];
                this.columntitulek = base.Columns["titulek"];
                this.columnpopis = base.Columns["popis"];
                this.columnsoubor = base.Columns["soubor"];
                this.columnixs_su_akt = base.Columns["ixs_su_akt"];
                this.columnsu_nazev = base.Columns["su_nazev"];
                this.columnsoubor_pri = base.Columns["soubor_pri"];
                this.columnkov_typ_soub = base.Columns["kov_typ_soub"];
                this.columnser_cislo = base.Columns["ser_cislo"];
            }
            
            /// <summary>
            /// Defines the schema. The order of the Add calls sets the column positions that
            /// ItemArray uses: ixp is position 0, vec is 4, por_cis_pri is 8, and ser_cislo is the
            /// last of the 24, at position 23.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Every column maps to an XML element, and none has an expression. The values are
                // plain stored data of the stated CLR type.
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnixb = new global::System.Data.DataColumn("ixb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb);
                this.columnixs_ulo = new global::System.Data.DataColumn("ixs_ulo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulo);
                this.columncj = new global::System.Data.DataColumn("cj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncj);
                this.columnvec = new global::System.Data.DataColumn("vec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvec);
                this.columns_fyz = new global::System.Data.DataColumn("s_fyz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_fyz);
                this.columns_ele = new global::System.Data.DataColumn("s_ele", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columntyp_elp = new global::System.Data.DataColumn("typ_elp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_elp);
                this.columnpor_cis_pri = new global::System.Data.DataColumn("por_cis_pri", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cis_pri);
                this.columns_sgn = new global::System.Data.DataColumn("s_sgn", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_sgn);
                this.columndat_pod = new global::System.Data.DataColumn("dat_pod", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_pod);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columntyp_soub = new global::System.Data.DataColumn("typ_soub", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_soub);
                this.columnsel_row = new global::System.Data.DataColumn("sel_row", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsel_row);
                this.columnstat_code = new global::System.Data.DataColumn("stat_code", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstat_code);
                this.columnstat_text = new global::System.Data.DataColumn("stat_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstat_text);
                this.columntitulek = new global::System.Data.DataColumn("titulek", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntitulek);
                this.columnpopis = new global::System.Data.DataColumn("popis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                this.columnsoubor = new global::System.Data.DataColumn("soubor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor);
                this.columnixs_su_akt = new global::System.Data.DataColumn("ixs_su_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su_akt);
                this.columnsu_nazev = new global::System.Data.DataColumn("su_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsu_nazev);
                this.columnsoubor_pri = new global::System.Data.DataColumn("soubor_pri", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor_pri);
                this.columnkov_typ_soub = new global::System.Data.DataColumn("kov_typ_soub", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkov_typ_soub);
                this.columnser_cislo = new global::System.Data.DataColumn("ser_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnser_cislo);
                // MaxLength is applied only to string columns. Assigning a longer string throws;
                // for example, a 13-character ixp fails against the limit of 12.
                this.columnixp.MaxLength = 12;
                this.columnixb.MaxLength = 12;
                this.columnixs_ulo.MaxLength = 12;
                this.columncj.MaxLength = 50;
                this.columnvec.MaxLength = 100;
                // Defaults are filled into new rows. A row from NewZadostiRAKRow starts with
                // por_cis_pri 0, sel_row false and stat_code -1, and every column without a
                // default starts as DBNull.
                this.columnpor_cis_pri.DefaultValue = ((int)(0));
                this.columntyp_soub.MaxLength = 5;
                this.columnsel_row.DefaultValue = false;
                this.columnstat_code.DefaultValue = ((short)(-1));
                // The default is a two-character string made of two double-quote characters. New
                // rows hold exactly that value in stat_text.
                this.columnstat_text.DefaultValue = "\"\"";
                this.columntitulek.MaxLength = 50;
                this.columnpopis.MaxLength = 254;
                this.columnsoubor.MaxLength = 254;
                this.columnixs_su_akt.MaxLength = 12;
                this.columnsu_nazev.MaxLength = 25;
                this.columnsoubor_pri.MaxLength = 50;
                this.columnkov_typ_soub.MaxLength = 25;
            }
            
            /// <summary>
            /// Creates a detached typed row that is not yet in the table. It holds the defaults set
            /// in InitClass until it is filled and passed to AddZadostiRAKRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ZadostiRAKRow NewZadostiRAKRow() {
                return ((ZadostiRAKRow)(this.NewRow()));
            }
            
            /// <summary>
            /// NewRow calls this, which makes every row of this table a ZadostiRAKRow. The casts in
            /// NewZadostiRAKRow, the indexer and the event overrides all depend on it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ZadostiRAKRow(builder);
            }
            
            /// <summary>
            /// Base RowChanged listeners are notified first, and ZadostiRAKRowChanged is raised
            /// only when a handler is attached. e.Action tells handlers whether the row was added,
            /// changed, committed or rolled back.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ZadostiRAKRowChanged != null)) {
                    this.ZadostiRAKRowChanged(this, new ZadostiRAKRowChangeEvent(((ZadostiRAKRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the change is applied, with the same order as OnRowChanged: base
            /// listeners first, then the typed ZadostiRAKRowChanging handlers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ZadostiRAKRowChanging != null)) {
                    this.ZadostiRAKRowChanging(this, new ZadostiRAKRowChangeEvent(((ZadostiRAKRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same pattern for completed deletions. Handlers receive the row in its deleted state,
            /// so reading its current values fails.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ZadostiRAKRowDeleted != null)) {
                    this.ZadostiRAKRowDeleted(this, new ZadostiRAKRowChangeEvent(((ZadostiRAKRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same pattern before a deletion takes effect. The row's values can still be read at
            /// this point.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ZadostiRAKRowDeleting != null)) {
                    this.ZadostiRAKRowDeleting(this, new ZadostiRAKRowChangeEvent(((ZadostiRAKRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through Rows.Remove, which takes it out of the collection rather
            /// than only marking it for deletion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveZadostiRAKRow(ZadostiRAKRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Builds the same kind of wrapper type as the SeznamParExpTs schema method. Only the
            /// fixed tableTypeName value differs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SeznamDokumentuPar ds = new SeznamDokumentuPar();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ZadostiRAKDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Just as in the other table's method, the data set schema is added to xs only if
                // no schema with the same target namespace compares equal byte for byte.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        // Each candidate in the namespace is written into s2, which is truncated
                        // first, then compared by length and byte by byte with s1. Reaching the
                        // end of s1 returns the type early.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Adding happens only when no existing schema matched. A repeated call with the
                // same xs then finds the added schema and returns without adding it again.
                xs.Add(dsSchema);
                return type;
            }
        }
    }
}

#pragma warning restore 1591
