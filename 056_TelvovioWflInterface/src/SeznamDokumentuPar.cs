/*
 * Defines two typed tables that belong to the SeznamDokumentuPar data set, each keeping one
 * DataColumn field per column so that callers and rows reach columns without looking them up by
 * name. SeznamParDataTable builds its 27 columns, with their types, length limits and defaults, in
 * InitClass when it is constructed. The serialization constructor and Clone skip InitClass and
 * rebind those fields by name through InitVars. Rows are created as the typed row class, added one
 * at a time or from a full list of G-typed values, and passed through the Rows property wrapper.
 * The base row events are raised again as typed events after base handling, and
 * SeznamParExpDataTable follows the same pattern for a table named SeznamParExp with a different
 * column set.
 */
namespace Telvovio.Wfl.Interface {
    
    
    public partial class SeznamDokumentuPar : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        public partial class SeznamParDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamParRow> {
            
            /// <summary>
            /// Sets the table name first, then creates the columns between BeginInit and EndInit,
            /// so the column set is applied as one initialization batch. When the constructor
            /// returns, every column field already points at a live column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamParDataTable() {
                this.TableName = "SeznamPar";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies only table-level settings from an existing table, not its columns or rows.
            /// CaseSensitive, Locale and Namespace are copied only when they differ from the owning
            /// data set's values, so a table that inherits them from its data set keeps inheriting
            /// them. The source table must belong to a DataSet, because table.DataSet is read
            /// without a null check and a null there throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamParDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString text, which is the culture name. Two
                // separate CultureInfo objects for the same culture therefore count as equal, and
                // nothing is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied whatever their values, with no comparison
                // against the data set.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// The base constructor restores the columns from the serialized data. InitClass does
            /// not run on this path, so InitVars has to bind the column fields to the restored
            /// columns by name; without it they would stay unset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamParDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds a row created beforehand, normally by NewSeznamParRow. The add goes through the
            /// Rows property defined further down, not directly through the base collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamParRow(SeznamParRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Non-generic enumeration, which hands out the enumerator of the Rows wrapper. Foreach
            /// over the untyped interface therefore walks the same rows as the typed GetEnumerator
            /// at the end of this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The base clone copies the schema into an instance obtained from CreateInstance.
            /// InitVars then repoints the clone's column fields at the columns in the clone's own
            /// Columns collection, matched by name, so that code using the fields works on the
            /// clone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamParDataTable cln = ((SeznamParDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Called by base cloning and copying to obtain an empty table of this exact type. It
            /// runs the public constructor, so the new instance starts with the full column set
            /// from InitClass and the table name SeznamPar.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamParDataTable();
            }
            
            /// <summary>
            /// Looks up each column by name in the current Columns collection. The string indexer
            /// of DataColumnCollection returns null for an absent name instead of throwing, so a
            /// missing column leaves its field null and any later use of that field fails. The
            /// names here must match exactly the names created in InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnixb = base.Columns["ixb"];
                this.columnixs_ulo = base.Columns["ixs_ulo"];
                this.columncj = base.Columns["cj"];
                this.columnvec = base.Columns["vec"];
                this.columntyp_elp = base.Columns["typ_elp"];
                this.columns_sgn = base.Columns["s_sgn"];
                this.columndat_pod = base.Columns["dat_pod"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columntyp_soub = base.Columns["typ_soub"];
                this.columnsel_konv = base.Columns["sel_konv"];
                this.columnsel_sgn = base.Columns["sel_sgn"];
                this.columnsel_cas = base.Columns["sel_cas"];
                this.columntyp_dokumentu = base.Columns["typ_dokumentu"];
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
                this.columnsgn_count = base.Columns["sgn_count"];
                this.columnts_count = base.Columns["ts_count"];
            }
            
            /// <summary>
            /// Creates all 27 columns in a fixed order. That order sets the column indexes and must
            /// match the value array built by AddSeznamParRow with G-typed arguments. Every column
            /// uses MappingType.Element, so XML writes each value as a child element, and no column
            /// has an expression.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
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
                // typ_elp and s_sgn hold Int16 values. Assigning a value that cannot be converted
                // to short throws when it is stored.
                this.columntyp_elp = new global::System.Data.DataColumn("typ_elp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_elp);
                this.columns_sgn = new global::System.Data.DataColumn("s_sgn", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_sgn);
                // The two DateTime columns set no MaxLength and no default, so a new row holds
                // DBNull in them until a value is assigned.
                this.columndat_pod = new global::System.Data.DataColumn("dat_pod", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_pod);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columntyp_soub = new global::System.Data.DataColumn("typ_soub", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_soub);
                this.columnsel_konv = new global::System.Data.DataColumn("sel_konv", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsel_konv);
                this.columnsel_sgn = new global::System.Data.DataColumn("sel_sgn", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsel_sgn);
                this.columnsel_cas = new global::System.Data.DataColumn("sel_cas", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsel_cas);
                this.columntyp_dokumentu = new global::System.Data.DataColumn("typ_dokumentu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_dokumentu);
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
                // ser_cislo, sgn_count and ts_count hold Int32 values and have no default. A row
                // added without them keeps DBNull there.
                this.columnser_cislo = new global::System.Data.DataColumn("ser_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnser_cislo);
                this.columnsgn_count = new global::System.Data.DataColumn("sgn_count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsgn_count);
                this.columnts_count = new global::System.Data.DataColumn("ts_count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnts_count);
                // MaxLength applies only to string columns, and assigning a longer string throws.
                // For example, typ_soub allows 5 characters, so abcde is stored but the
                // six-character abcdef is rejected. The other limits here range from 12 for the ix
                // columns up to 254 for popis and soubor.
                this.columnixp.MaxLength = 12;
                this.columnixb.MaxLength = 12;
                this.columnixs_ulo.MaxLength = 12;
                this.columncj.MaxLength = 50;
                this.columnvec.MaxLength = 100;
                this.columntyp_soub.MaxLength = 5;
                // These boolean flags start as false in every new row. A row from NewSeznamParRow
                // or from the parameterless AddSeznamParRow therefore holds false in them, not
                // DBNull, unless a caller changes them.
                this.columnsel_konv.DefaultValue = false;
                this.columnsel_sgn.DefaultValue = false;
                this.columnsel_cas.DefaultValue = false;
                this.columntyp_dokumentu.MaxLength = 20;
                this.columnsel_row.DefaultValue = false;
                // stat_code starts at -1 in new rows instead of DBNull, so reading it as a short
                // on a fresh row never meets a null.
                this.columnstat_code.DefaultValue = ((short)(-1));
                // stat_text also has a default value, so a fresh row holds that string rather than
                // DBNull.
                this.columnstat_text.DefaultValue = ((object)("\"\""));
                this.columntitulek.MaxLength = 50;
                this.columnpopis.MaxLength = 254;
                this.columnsoubor.MaxLength = 254;
                this.columnixs_su_akt.MaxLength = 12;
                this.columnsu_nazev.MaxLength = 25;
                this.columnsoubor_pri.MaxLength = 50;
                this.columnkov_typ_soub.MaxLength = 25;
            }
            
            /// <summary>
            /// Creates a detached row of the typed class. NewRow calls NewRowFromBuilder below, so
            /// the cast always succeeds. The row carries the column defaults but is not in the
            /// table until it is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamParRow NewSeznamParRow() {
                return ((SeznamParRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row this table creates is built here as a SeznamParRow. The casts in
            /// NewSeznamParRow, AddSeznamParRow and the row event overrides depend on this.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamParRow(builder);
            }
            
            /// <summary>
            /// Base handling runs first, so the plain RowChanged event fires before the typed
            /// SeznamParRowChanged event. The null check skips building the event object when no
            /// handler is attached.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamParRowChanged != null)) {
                    this.SeznamParRowChanged(this, new SeznamParRowChangeEvent(((SeznamParRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same pattern for the phase before a change is applied: base handling first, then the
            /// typed SeznamParRowChanging event with the row and its action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamParRowChanging != null)) {
                    this.SeznamParRowChanging(this, new SeznamParRowChangeEvent(((SeznamParRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after a row is deleted. The typed event receives the same row object the base
            /// event carried, cast to SeznamParRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamParRowDeleted != null)) {
                    this.SeznamParRowDeleted(this, new SeznamParRowChangeEvent(((SeznamParRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a row is deleted. Base handling comes first, then the typed deleting
            /// event if a handler is attached.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamParRowDeleting != null)) {
                    this.SeznamParRowDeleting(this, new SeznamParRowChangeEvent(((SeznamParRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the given row through the Rows wrapper. It does not mark the row as deleted
            /// for a later update; it takes the row out of the collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamParRow(SeznamParRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Returns the XML schema type used when this table is serialized on its own. The type
            /// is a sequence that accepts any XSD content (zero or more times) and at least one
            /// diffgram element, both processed laxly, plus fixed namespace and tableTypeName
            /// attributes. As a side effect it registers the data set's schema in xs, unless a
            /// matching schema is already there, so repeated calls with the same set do not add it
            /// again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh data set instance supplies both the fixed namespace attribute value and
                // the schema that is compared and registered below.
                SeznamDokumentuPar ds = new SeznamDokumentuPar();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 and MaxOccurs decimal.MaxValue make the schema-content part optional
                // and effectively unbounded.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // The diffgram part must appear at least once; its MaxOccurs keeps the default.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamParDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // If xs holds no schema for the target namespace, the comparison is skipped and
                // the schema is added straight away.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        // The data set schema is written to s1 once. Each candidate in the same
                        // namespace is written to s2, which is truncated first so bytes from an
                        // earlier, longer candidate do not remain.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            current.Write(s2);
                            // Only candidates of the same length are compared. The loop reads one
                            // byte from each stream per step and stops at the end of s1 or at the
                            // first pair of bytes that differ. If s1 has reached its end, the
                            // method returns the type without adding the schema again. For two
                            // 3-byte streams that agree, three reads bring s1.Position to 3 and
                            // the method returns.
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
                        // Both streams are closed whether the search returns early or runs through
                        // every candidate.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when no candidate matched or when the namespace was absent. The data set
                // schema is then added once, and the type is returned either way.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Each access wraps base.Rows in a new GDataRowCollection; nothing is cached. Inside
            /// this class, this.Rows resolves to this property, not to the base collection.
            /// </summary>
            public global::Telvovio.General.GDataRowCollection<SeznamParRow> Rows { get => new global::Telvovio.General.GDataRowCollection<SeznamParRow>(base.Rows); }

            /// <summary>
            /// Builds a row from 27 G-typed values given in the column order of InitClass. Each
            /// non-null argument contributes the DbValue of its GDbType cast, and a null argument
            /// becomes null in the array. ItemArray treats a null element as no value given, so
            /// that column keeps its default. For example, passing null for sel_konv and stat_code
            /// leaves them at false and -1. The row is added to the table before it is returned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamParRow AddSeznamParRow(global::Telvovio.General.GString ixp, global::Telvovio.General.GString ixb, global::Telvovio.General.GString ixs_ulo, global::Telvovio.General.GString cj, global::Telvovio.General.GString vec, global::Telvovio.General.GInt16 typ_elp, global::Telvovio.General.GInt16 s_sgn, global::Telvovio.General.GDateTime dat_pod, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GString typ_soub, global::Telvovio.General.GBoolean sel_konv, global::Telvovio.General.GBoolean sel_sgn, global::Telvovio.General.GBoolean sel_cas, global::Telvovio.General.GString typ_dokumentu, global::Telvovio.General.GBoolean sel_row, global::Telvovio.General.GInt16 stat_code, global::Telvovio.General.GString stat_text, global::Telvovio.General.GString titulek, global::Telvovio.General.GString popis, global::Telvovio.General.GString soubor, global::Telvovio.General.GString ixs_su_akt, global::Telvovio.General.GString su_nazev, global::Telvovio.General.GString soubor_pri, global::Telvovio.General.GString kov_typ_soub, global::Telvovio.General.GInt32 ser_cislo, global::Telvovio.General.GInt32 sgn_count, global::Telvovio.General.GInt32 ts_count) {
                SeznamParRow rowSeznamParRow = ((SeznamParRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixp != null) ? ((global::Telvovio.General.GDbType)ixp).DbValue : null),
                        ((ixb != null) ? ((global::Telvovio.General.GDbType)ixb).DbValue : null),
                        ((ixs_ulo != null) ? ((global::Telvovio.General.GDbType)ixs_ulo).DbValue : null),
                        ((cj != null) ? ((global::Telvovio.General.GDbType)cj).DbValue : null),
                        ((vec != null) ? ((global::Telvovio.General.GDbType)vec).DbValue : null),
                        ((typ_elp != null) ? ((global::Telvovio.General.GDbType)typ_elp).DbValue : null),
                        ((s_sgn != null) ? ((global::Telvovio.General.GDbType)s_sgn).DbValue : null),
                        ((dat_pod != null) ? ((global::Telvovio.General.GDbType)dat_pod).DbValue : null),
                        ((dat_zmena != null) ? ((global::Telvovio.General.GDbType)dat_zmena).DbValue : null),
                        ((typ_soub != null) ? ((global::Telvovio.General.GDbType)typ_soub).DbValue : null),
                        ((sel_konv != null) ? ((global::Telvovio.General.GDbType)sel_konv).DbValue : null),
                        ((sel_sgn != null) ? ((global::Telvovio.General.GDbType)sel_sgn).DbValue : null),
                        ((sel_cas != null) ? ((global::Telvovio.General.GDbType)sel_cas).DbValue : null),
                        ((typ_dokumentu != null) ? ((global::Telvovio.General.GDbType)typ_dokumentu).DbValue : null),
                        ((sel_row != null) ? ((global::Telvovio.General.GDbType)sel_row).DbValue : null),
                        ((stat_code != null) ? ((global::Telvovio.General.GDbType)stat_code).DbValue : null),
                        ((stat_text != null) ? ((global::Telvovio.General.GDbType)stat_text).DbValue : null),
                        ((titulek != null) ? ((global::Telvovio.General.GDbType)titulek).DbValue : null),
                        ((popis != null) ? ((global::Telvovio.General.GDbType)popis).DbValue : null),
                        ((soubor != null) ? ((global::Telvovio.General.GDbType)soubor).DbValue : null),
                        ((ixs_su_akt != null) ? ((global::Telvovio.General.GDbType)ixs_su_akt).DbValue : null),
                        ((su_nazev != null) ? ((global::Telvovio.General.GDbType)su_nazev).DbValue : null),
                        ((soubor_pri != null) ? ((global::Telvovio.General.GDbType)soubor_pri).DbValue : null),
                        ((kov_typ_soub != null) ? ((global::Telvovio.General.GDbType)kov_typ_soub).DbValue : null),
                        ((ser_cislo != null) ? ((global::Telvovio.General.GDbType)ser_cislo).DbValue : null),
                        ((sgn_count != null) ? ((global::Telvovio.General.GDbType)sgn_count).DbValue : null),
                        ((ts_count != null) ? ((global::Telvovio.General.GDbType)ts_count).DbValue : null)
                };
                // Assigning ItemArray sets every column in one step while the row is still
                // detached. MaxLength and type conversion errors therefore surface here, before
                // the row reaches the table.
                rowSeznamParRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamParRow);
                return rowSeznamParRow;
            }

            /// <summary>
            /// Adds a row holding only the column defaults, for callers that fill it in afterwards.
            /// Later edits to the added row raise the row change events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamParRow AddSeznamParRow() {
                SeznamParRow rowSeznamParRow = ((SeznamParRow)(this.NewRow()));
                this.Rows.Add(rowSeznamParRow);
                return rowSeznamParRow;
            }

            /// <summary>
            /// Typed enumeration over the rows through the Rows wrapper. It is virtual, so a
            /// derived table can replace it.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamParRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public partial class SeznamParExpDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamParExpRow> {
            
            /// <summary>
            /// Column fields of SeznamParExpDataTable. They share names with those of
            /// SeznamParDataTable but point at this table's own columns, and InitVars rebinds them
            /// after cloning or deserialization.
            /// </summary>
            private global::System.Data.DataColumn columnixp;
            
            private global::System.Data.DataColumn columnixb;
            
            private global::System.Data.DataColumn columnixs_ulo;
            
            private global::System.Data.DataColumn columncj;
            
            private global::System.Data.DataColumn columnvec;
            
            private global::System.Data.DataColumn columntyp_elp;
            
            private global::System.Data.DataColumn columns_sgn;
            
            private global::System.Data.DataColumn columndat_pod;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columntyp_soub;
            
            private global::System.Data.DataColumn columnsel_konv;
            
            private global::System.Data.DataColumn columnsel_sgn;
            
            private global::System.Data.DataColumn columnsel_cas;
            
            private global::System.Data.DataColumn columntyp_dokumentu;
            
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
            
            /// <summary>
            /// min_exp_date and days_to_exp appear only in this table. This table has no fields for
            /// ser_cislo, sgn_count or ts_count.
            /// </summary>
            private global::System.Data.DataColumn columnmin_exp_date;
            
            private global::System.Data.DataColumn columndays_to_exp;
            
            /// <summary>
            /// Each Column property returns its field unchanged, for use in filters, sort
            /// expressions or binding. The result is null while the field is unbound.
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
            public global::System.Data.DataColumn typ_elpColumn {
                get {
                    return this.columntyp_elp;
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
            public global::System.Data.DataColumn sel_konvColumn {
                get {
                    return this.columnsel_konv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sel_sgnColumn {
                get {
                    return this.columnsel_sgn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sel_casColumn {
                get {
                    return this.columnsel_cas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_dokumentuColumn {
                get {
                    return this.columntyp_dokumentu;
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
            public global::System.Data.DataColumn min_exp_dateColumn {
                get {
                    return this.columnmin_exp_date;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn days_to_expColumn {
                get {
                    return this.columndays_to_exp;
                }
            }
            
            /// <summary>
            /// Counts the rows through this.Rows. Browsable(false) keeps the property out of
            /// property browsers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Returns the row at a zero-based position, cast to SeznamParExpRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamParExpRow this[int index] {
                get {
                    return ((SeznamParExpRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed events for the changing, changed, deleting and deleted phases of a row. Each
            /// one carries the row as SeznamParExpRow together with its action.
            /// </summary>
            public event SeznamParExpRowChangeEventHandler SeznamParExpRowChanging;
            
            public event SeznamParExpRowChangeEventHandler SeznamParExpRowChanged;
            
            public event SeznamParExpRowChangeEventHandler SeznamParExpRowDeleting;
            
            public event SeznamParExpRowChangeEventHandler SeznamParExpRowDeleted;
            
            /// <summary>
            /// Sets the table name SeznamParExp, then builds the columns inside one BeginInit and
            /// EndInit batch.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamParExpDataTable() {
                this.TableName = "SeznamParExp";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies table-level settings only, under the same rules as the SeznamPar copy
            /// constructor. CaseSensitive, Locale and Namespace are copied only when they differ
            /// from the data set's values, and the source table must belong to a DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamParExpDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Compared by culture name, so equal cultures held in separate objects are not
                // copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Columns come back from the serialized data, and InitVars binds the fields to them,
            /// since this path skips InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamParExpDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds an existing row through this.Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamParExpRow(SeznamParExpRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Non-generic enumeration over the same rows as this.Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// After the base clone, InitVars matches the clone's fields to the clone's own columns
            /// by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamParExpDataTable cln = ((SeznamParExpDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Supplies an empty SeznamParExp table for base cloning and copying, built by the
            /// public constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamParExpDataTable();
            }
            
            /// <summary>
            /// Binds all 26 fields by name. A column missing from Columns leaves its field null,
            /// and only a later use of that field fails.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnixb = base.Columns["ixb"];
                this.columnixs_ulo = base.Columns["ixs_ulo"];
                this.columncj = base.Columns["cj"];
                this.columnvec = base.Columns["vec"];
                this.columntyp_elp = base.Columns["typ_elp"];
                this.columns_sgn = base.Columns["s_sgn"];
                this.columndat_pod = base.Columns["dat_pod"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columntyp_soub = base.Columns["typ_soub"];
                this.columnsel_konv = base.Columns["sel_konv"];
                this.columnsel_sgn = base.Columns["sel_sgn"];
                this.columnsel_cas = base.Columns["sel_cas"];
                this.columntyp_dokumentu = base.Columns["typ_dokumentu"];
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
                this.columnmin_exp_date = base.Columns["min_exp_date"];
                this.columndays_to_exp = base.Columns["days_to_exp"];
            }

        }
    }
}
