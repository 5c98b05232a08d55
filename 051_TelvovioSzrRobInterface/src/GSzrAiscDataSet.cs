#pragma warning disable 1591

namespace Telvovio.SzrRob.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GSzrAiscDataSet : global::Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 
    {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SzrliscDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SzrliscRow>
        {

            /// <summary>
            /// Points each cached column field at the column of the same name already present in
            /// base.Columns, so the fields refer to the column objects now in the collection rather
            /// than to ones created earlier. The names here must match the names InitClass creates.
            /// If a name is not found, its field becomes null, because the DataColumnCollection
            /// string indexer returns null instead of throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnaifo = base.Columns["aifo"];
                this.columnstav_aifo = base.Columns["stav_aifo"];
                this.columnjmeno = base.Columns["jmeno"];
                this.columnstav_jmeno = base.Columns["stav_jmeno"];
                this.columnprijmeni = base.Columns["prijmeni"];
                this.columnstav_prijmeni = base.Columns["stav_prijmeni"];
                this.columndatum_narozeni = base.Columns["datum_narozeni"];
                this.columnstav_datum_naroz = base.Columns["stav_datum_naroz"];
                this.columndatum_umrti = base.Columns["datum_umrti"];
                this.columnstav_datum_umrti = base.Columns["stav_datum_umrti"];
                this.columndat_prav_moc_umrti = base.Columns["dat_prav_moc_umrti"];
                this.columnstav_dat_pra_umr = base.Columns["stav_dat_pra_umr"];
                this.columnrc = base.Columns["rc"];
                this.columnostatni_jmena = base.Columns["ostatni_jmena"];
                this.columnpohlavi = base.Columns["pohlavi"];
                this.columnrodne_prijmeni = base.Columns["rodne_prijmeni"];
                this.columnrod_stav_kod = base.Columns["rod_stav_kod"];
                this.columnrod_stav_nazev = base.Columns["rod_stav_nazev"];
                this.columnrod_stav_dat_od = base.Columns["rod_stav_dat_od"];
                this.columnskut_pobyt_dat_od = base.Columns["skut_pobyt_dat_od"];
                this.columnskut_pobyt_dat_do = base.Columns["skut_pobyt_dat_do"];
                this.columnkonec_pobytu_kod = base.Columns["konec_pobytu_kod"];
                this.columnkonec_pobytu_nazev = base.Columns["konec_pobytu_nazev"];
                this.columnpovol_pobyt_cislo = base.Columns["povol_pobyt_cislo"];
                this.columnpovol_pobyt_dat_od = base.Columns["povol_pobyt_dat_od"];
                this.columnpovol_pobyt_dat_do = base.Columns["povol_pobyt_dat_do"];
                this.columnprav_zp_kod = base.Columns["prav_zp_kod"];
                this.columnprav_zp_nazev = base.Columns["prav_zp_nazev"];
                this.columnprav_zp_popis = base.Columns["prav_zp_popis"];
                this.columntyp_pobytu_kod = base.Columns["typ_pobytu_kod"];
                this.columntyp_pobytu_nazev = base.Columns["typ_pobytu_nazev"];
                this.columnzarazen_do_sip = base.Columns["zarazen_do_sip"];
                this.columnzivy = base.Columns["zivy"];
                this.columnminule_pohl_dat = base.Columns["minule_pohl_dat"];
                this.columnovm = base.Columns["ovm"];
                this.columnais = base.Columns["ais"];
                this.columnagenda = base.Columns["agenda"];
                this.columnagendova_role = base.Columns["agendova_role"];
                this.columnuzivatel = base.Columns["uzivatel"];
                this.columnduvod_ucel = base.Columns["duvod_ucel"];
                this.columnagenda_zadost_id = base.Columns["agenda_zadost_id"];
                this.columniszr_zadost_id = base.Columns["iszr_zadost_id"];
                this.columnreg_zadost_id = base.Columns["reg_zadost_id"];
                this.columncas_odpovedi = base.Columns["cas_odpovedi"];
                this.columnnahradni_aifo = base.Columns["nahradni_aifo"];
            }
            
            /// <summary>
            /// Creates the 45 columns in a fixed order and adds each one to base.Columns as soon as
            /// it exists; the null and length rules are set only afterwards. The order of the Add
            /// calls fixes each column's ordinal, and AddSzrliscRow relies on that when it fills
            /// ItemArray by position: aifo gets ordinal 0 and nahradni_aifo ordinal 44.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // MappingType.Element makes the column serialize as a child element rather than an
                // attribute when the table is written as XML. The null third argument means no
                // expression, so the column holds stored values rather than computed ones.
                this.columnaifo = new global::System.Data.DataColumn("aifo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaifo);
                // The stav_ columns are short (Int16), and each sits right after the value column
                // it accompanies; none of the six may be null.
                this.columnstav_aifo = new global::System.Data.DataColumn("stav_aifo", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_aifo);
                this.columnjmeno = new global::System.Data.DataColumn("jmeno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjmeno);
                this.columnstav_jmeno = new global::System.Data.DataColumn("stav_jmeno", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_jmeno);
                this.columnprijmeni = new global::System.Data.DataColumn("prijmeni", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprijmeni);
                this.columnstav_prijmeni = new global::System.Data.DataColumn("stav_prijmeni", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_prijmeni);
                // The date columns use System.DateTime. AddSzrliscRow fills them from GDate
                // values, except cas_odpovedi, which it fills from a GDateTime.
                this.columndatum_narozeni = new global::System.Data.DataColumn("datum_narozeni", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndatum_narozeni);
                this.columnstav_datum_naroz = new global::System.Data.DataColumn("stav_datum_naroz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_datum_naroz);
                this.columndatum_umrti = new global::System.Data.DataColumn("datum_umrti", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndatum_umrti);
                this.columnstav_datum_umrti = new global::System.Data.DataColumn("stav_datum_umrti", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_datum_umrti);
                this.columndat_prav_moc_umrti = new global::System.Data.DataColumn("dat_prav_moc_umrti", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_prav_moc_umrti);
                this.columnstav_dat_pra_umr = new global::System.Data.DataColumn("stav_dat_pra_umr", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_dat_pra_umr);
                this.columnrc = new global::System.Data.DataColumn("rc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrc);
                this.columnostatni_jmena = new global::System.Data.DataColumn("ostatni_jmena", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnostatni_jmena);
                this.columnpohlavi = new global::System.Data.DataColumn("pohlavi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpohlavi);
                this.columnrodne_prijmeni = new global::System.Data.DataColumn("rodne_prijmeni", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrodne_prijmeni);
                this.columnrod_stav_kod = new global::System.Data.DataColumn("rod_stav_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrod_stav_kod);
                this.columnrod_stav_nazev = new global::System.Data.DataColumn("rod_stav_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrod_stav_nazev);
                this.columnrod_stav_dat_od = new global::System.Data.DataColumn("rod_stav_dat_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrod_stav_dat_od);
                this.columnskut_pobyt_dat_od = new global::System.Data.DataColumn("skut_pobyt_dat_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskut_pobyt_dat_od);
                this.columnskut_pobyt_dat_do = new global::System.Data.DataColumn("skut_pobyt_dat_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskut_pobyt_dat_do);
                this.columnkonec_pobytu_kod = new global::System.Data.DataColumn("konec_pobytu_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkonec_pobytu_kod);
                this.columnkonec_pobytu_nazev = new global::System.Data.DataColumn("konec_pobytu_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkonec_pobytu_nazev);
                this.columnpovol_pobyt_cislo = new global::System.Data.DataColumn("povol_pobyt_cislo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpovol_pobyt_cislo);
                this.columnpovol_pobyt_dat_od = new global::System.Data.DataColumn("povol_pobyt_dat_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpovol_pobyt_dat_od);
                this.columnpovol_pobyt_dat_do = new global::System.Data.DataColumn("povol_pobyt_dat_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpovol_pobyt_dat_do);
                this.columnprav_zp_kod = new global::System.Data.DataColumn("prav_zp_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprav_zp_kod);
                this.columnprav_zp_nazev = new global::System.Data.DataColumn("prav_zp_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprav_zp_nazev);
                this.columnprav_zp_popis = new global::System.Data.DataColumn("prav_zp_popis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprav_zp_popis);
                this.columntyp_pobytu_kod = new global::System.Data.DataColumn("typ_pobytu_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_pobytu_kod);
                this.columntyp_pobytu_nazev = new global::System.Data.DataColumn("typ_pobytu_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_pobytu_nazev);
                this.columnzarazen_do_sip = new global::System.Data.DataColumn("zarazen_do_sip", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzarazen_do_sip);
                this.columnzivy = new global::System.Data.DataColumn("zivy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzivy);
                this.columnminule_pohl_dat = new global::System.Data.DataColumn("minule_pohl_dat", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnminule_pohl_dat);
                this.columnovm = new global::System.Data.DataColumn("ovm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnovm);
                // ais is the only Int32 column; all other columns are string, short or DateTime.
                this.columnais = new global::System.Data.DataColumn("ais", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnais);
                this.columnagenda = new global::System.Data.DataColumn("agenda", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnagenda);
                this.columnagendova_role = new global::System.Data.DataColumn("agendova_role", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnagendova_role);
                this.columnuzivatel = new global::System.Data.DataColumn("uzivatel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuzivatel);
                this.columnduvod_ucel = new global::System.Data.DataColumn("duvod_ucel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnduvod_ucel);
                this.columnagenda_zadost_id = new global::System.Data.DataColumn("agenda_zadost_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnagenda_zadost_id);
                this.columniszr_zadost_id = new global::System.Data.DataColumn("iszr_zadost_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniszr_zadost_id);
                this.columnreg_zadost_id = new global::System.Data.DataColumn("reg_zadost_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreg_zadost_id);
                this.columncas_odpovedi = new global::System.Data.DataColumn("cas_odpovedi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncas_odpovedi);
                this.columnnahradni_aifo = new global::System.Data.DataColumn("nahradni_aifo", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnahradni_aifo);
                // Nine columns reject DBNull: aifo, the six stav_ columns, cas_odpovedi and
                // nahradni_aifo. All other columns may be left empty. With AllowDBNull false, a
                // row holding DBNull in that column raises NoNullAllowedException when the
                // constraint is checked, for example when the row is added to a DataTable's rows.
                this.columnaifo.AllowDBNull = false;
                // MaxLength applies to string columns and limits the stored text. Here a
                // 24-character aifo fits and a 25-character one is rejected with an
                // ArgumentException.
                this.columnaifo.MaxLength = 24;
                this.columnstav_aifo.AllowDBNull = false;
                this.columnjmeno.MaxLength = 100;
                this.columnstav_jmeno.AllowDBNull = false;
                this.columnprijmeni.MaxLength = 100;
                this.columnstav_prijmeni.AllowDBNull = false;
                this.columnstav_datum_naroz.AllowDBNull = false;
                this.columnstav_datum_umrti.AllowDBNull = false;
                this.columnstav_dat_pra_umr.AllowDBNull = false;
                // rc accepts at most 11 characters, so a 12-character value is rejected.
                this.columnrc.MaxLength = 11;
                this.columnostatni_jmena.MaxLength = 255;
                // pohlavi, zarazen_do_sip and zivy are each limited to a single character.
                this.columnpohlavi.MaxLength = 1;
                this.columnrodne_prijmeni.MaxLength = 100;
                this.columnrod_stav_kod.MaxLength = 50;
                this.columnrod_stav_nazev.MaxLength = 100;
                this.columnkonec_pobytu_kod.MaxLength = 50;
                this.columnkonec_pobytu_nazev.MaxLength = 100;
                this.columnpovol_pobyt_cislo.MaxLength = 50;
                this.columnprav_zp_kod.MaxLength = 50;
                this.columnprav_zp_nazev.MaxLength = 100;
                this.columnprav_zp_popis.MaxLength = 100;
                this.columntyp_pobytu_kod.MaxLength = 50;
                this.columntyp_pobytu_nazev.MaxLength = 100;
                this.columnzarazen_do_sip.MaxLength = 1;
                this.columnzivy.MaxLength = 1;
                // ovm and the three ..._zadost_id columns allow 36 characters each, while agenda
                // and agendova_role allow 15.
                this.columnovm.MaxLength = 36;
                this.columnagenda.MaxLength = 15;
                this.columnagendova_role.MaxLength = 15;
                this.columnuzivatel.MaxLength = 100;
                this.columnduvod_ucel.MaxLength = 255;
                this.columnagenda_zadost_id.MaxLength = 36;
                this.columniszr_zadost_id.MaxLength = 36;
                this.columnreg_zadost_id.MaxLength = 36;
                // cas_odpovedi is the only DateTime column that may not be null; the other date
                // columns accept DBNull.
                this.columncas_odpovedi.AllowDBNull = false;
                this.columnnahradni_aifo.AllowDBNull = false;
            }
            
            /// <summary>
            /// Returns a new, detached row with this table's columns. It is not part of Rows until
            /// it is added, so its values can be filled in first. The cast holds because NewRow
            /// builds the row through NewRowFromBuilder below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrliscRow NewSzrliscRow() {
                return ((SzrliscRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this whenever it creates a row for this table, so rows returned by
            /// NewRow are SzrliscRow instances. The casts in NewSzrliscRow, AddSzrliscRow and the
            /// four event overrides depend on this.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SzrliscRow(builder);
            }
            
            /// <summary>
            /// Runs after a row change is applied. base.OnRowChanged goes first, so the standard
            /// RowChanged subscribers see the change before the typed SzrliscRowChanged event does.
            /// The typed event fires only when it has subscribers, and it receives the same row
            /// together with the DataRowAction taken from e (add, change, commit and so on).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SzrliscRowChanged != null)) {
                    this.SzrliscRowChanged(this, new SzrliscRowChangeEvent(((SzrliscRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Follows the same pattern as OnRowChanged, but runs before the change is applied. An
            /// exception from a base RowChanging handler leaves this method before the typed event
            /// is raised, and an exception from either handler propagates to the code that made the
            /// change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SzrliscRowChanging != null)) {
                    this.SzrliscRowChanging(this, new SzrliscRowChangeEvent(((SzrliscRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after a row has been marked deleted; forwards the same row and action to
            /// SzrliscRowDeleted when that event has subscribers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SzrliscRowDeleted != null)) {
                    this.SzrliscRowDeleted(this, new SzrliscRowChangeEvent(((SzrliscRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a row is deleted; forwards to SzrliscRowDeleting only after the base
            /// RowDeleting handlers have run without throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SzrliscRowDeleting != null)) {
                    this.SzrliscRowDeleting(this, new SzrliscRowChangeEvent(((SzrliscRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the typed Rows wrapper, which is built over base.Rows,
            /// instead of through row.Delete. The SzrliscRow parameter type means callers must pass
            /// a typed row at compile time.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSzrliscRow(SzrliscRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Builds the XML schema complex type that represents this table and makes sure xs
            /// holds the schema of the whole GSzrAiscDataSet. The returned type is a sequence of
            /// two wildcards plus two fixed attributes and does not list the 45 columns; the column
            /// details live in the DataSet schema, which is added to xs when it is not already
            /// there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh DataSet instance is created only to read its Namespace and its
                // serializable schema; it is not filled with data.
                GSzrAiscDataSet ds = new GSzrAiscDataSet();
                // First wildcard: zero to unbounded elements from the XML Schema namespace,
                // validated laxly, which leaves room for an inline schema ahead of the data.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Second wildcard: exactly one element from the DataSet diffgram namespace
                // (MaxOccurs keeps its default of 1), validated laxly, which carries the row data
                // in diffgram form.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The namespace and tableTypeName attributes have fixed values, so a schema reader
                // can link the wildcard content to this DataSet's namespace and to the
                // SzrliscDataTable type.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SzrliscDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The TargetNamespace of this schema decides whether xs already holds candidates
                // to compare against.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // When xs already holds schemas for that namespace, each one is written out and
                // compared with this DataSet's schema byte by byte. If one matches, the method
                // returns without adding a second copy of the same schema.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        // s1 is written once and reused throughout the loop, while s2 is truncated
                        // with SetLength(0) before each candidate is written. That way, leftover
                        // bytes from a longer earlier candidate never take part in the comparison.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas= xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema current= ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            current.Write(s2);
                            // Lengths are compared first so that only outputs of the same size are
                            // read; for example, an 1180-byte candidate compared against a
                            // 1200-byte schema is skipped without reading a byte.
                            if ((s1.Length == s2.Length)) {
                                // Both streams are rewound because Write left their positions at
                                // the end.
                                s1.Position = 0;
                                s2.Position = 0;
                                // The loop body is empty: the condition itself reads one byte from
                                // each stream on every pass, and stops at the first differing pair
                                // or when s1 is exhausted. The Position test comes first, so s1 is
                                // not read past its end.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 counts as identical output, so the schema
                                // already in xs is kept and the type is returned.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both memory streams are closed whether the loop returned early, finished
                        // or threw.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when xs holds no schema for the namespace or no candidate compared
                // equal; the DataSet schema is then added so the returned type's namespace
                // attribute has a matching schema in the set.
                xs.Add(dsSchema);
                return type;
            }
            
            /// <summary>
            /// Hides DataTable.Rows with new rather than override, so the typed collection is
            /// visible only through a SzrliscDataTable reference. Code that holds the object as a
            /// plain DataTable gets the untyped base.Rows instead.
            /// </summary>
            public new global::Telvovio.General.GDataRowCollection<SzrliscRow> Rows { 
                get {
                    // Each get constructs a new wrapper object around base.Rows, so two reads
                    // return distinct wrapper instances over the same underlying collection.
                    return new global::Telvovio.General.GDataRowCollection<SzrliscRow>(base.Rows);
                }
            }
            
            /// <summary>
            /// Creates, fills and adds a row in one call, with each argument mapped to the column
            /// at the same position in InitClass. A non-null argument contributes its DbValue,
            /// which must fit the column's type and MaxLength. A null argument puts null in the
            /// array, which ItemArray treats as no value given, so that cell keeps its column
            /// default. For the nine non-nullable columns, that default is still subject to the
            /// AllowDBNull rule when the row is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrliscRow AddSzrliscRow(global::Telvovio.General.GString aifo, global::Telvovio.General.GInt16 stav_aifo, global::Telvovio.General.GString jmeno, global::Telvovio.General.GInt16 stav_jmeno, global::Telvovio.General.GString prijmeni, global::Telvovio.General.GInt16 stav_prijmeni, global::Telvovio.General.GDate datum_narozeni, global::Telvovio.General.GInt16 stav_datum_naroz, global::Telvovio.General.GDate datum_umrti, global::Telvovio.General.GInt16 stav_datum_umrti, global::Telvovio.General.GDate dat_prav_moc_umrti, global::Telvovio.General.GInt16 stav_dat_pra_umr, global::Telvovio.General.GString rc, global::Telvovio.General.GString ostatni_jmena, global::Telvovio.General.GString pohlavi, global::Telvovio.General.GString rodne_prijmeni, global::Telvovio.General.GString rod_stav_kod, global::Telvovio.General.GString rod_stav_nazev, global::Telvovio.General.GDate rod_stav_dat_od, global::Telvovio.General.GDate skut_pobyt_dat_od, global::Telvovio.General.GDate skut_pobyt_dat_do, global::Telvovio.General.GString konec_pobytu_kod, global::Telvovio.General.GString konec_pobytu_nazev, global::Telvovio.General.GString povol_pobyt_cislo, global::Telvovio.General.GDate povol_pobyt_dat_od, global::Telvovio.General.GDate povol_pobyt_dat_do, global::Telvovio.General.GString prav_zp_kod, global::Telvovio.General.GString prav_zp_nazev, global::Telvovio.General.GString prav_zp_popis, global::Telvovio.General.GString typ_pobytu_kod, global::Telvovio.General.GString typ_pobytu_nazev, global::Telvovio.General.GString zarazen_do_sip, global::Telvovio.General.GString zivy, global::Telvovio.General.GDate minule_pohl_dat, global::Telvovio.General.GString ovm, global::Telvovio.General.GInt32 ais, global::Telvovio.General.GString agenda, global::Telvovio.General.GString agendova_role, global::Telvovio.General.GString uzivatel, global::Telvovio.General.GString duvod_ucel, global::Telvovio.General.GString agenda_zadost_id, global::Telvovio.General.GString iszr_zadost_id, global::Telvovio.General.GString reg_zadost_id, global::Telvovio.General.GDateTime cas_odpovedi, global::Telvovio.General.GInt16 nahradni_aifo) {
                // Uses NewRow rather than NewSzrliscRow, but both produce a detached SzrliscRow
                // through NewRowFromBuilder.
                SzrliscRow rowSzrliscRow = ((SzrliscRow)(this.NewRow()));
                // The array has exactly 45 entries in column order. ItemArray rejects an array
                // longer than the column count, and an entry in the wrong position would land in
                // the wrong column or fail its type conversion. The date arguments are read
                // through their own DbValue without the GDbType cast that the other arguments use.
                object[] columnValuesArray = new object[] {
                        (aifo != null) ? ((Telvovio.General.GDbType)aifo).DbValue : null,
                        (stav_aifo != null) ? ((Telvovio.General.GDbType)stav_aifo).DbValue : null,
                        (jmeno != null) ? ((Telvovio.General.GDbType)jmeno).DbValue : null,
                        (stav_jmeno != null) ? ((Telvovio.General.GDbType)stav_jmeno).DbValue : null,
                        (prijmeni != null) ? ((Telvovio.General.GDbType)prijmeni).DbValue : null,
                        (stav_prijmeni != null) ? ((Telvovio.General.GDbType)stav_prijmeni).DbValue : null,
                        (datum_narozeni != null) ? datum_narozeni.DbValue : null,
                        (stav_datum_naroz != null) ? ((Telvovio.General.GDbType)stav_datum_naroz).DbValue : null,
                        (datum_umrti != null) ? datum_umrti.DbValue : null,
                        (stav_datum_umrti != null) ? ((Telvovio.General.GDbType)stav_datum_umrti).DbValue : null,
                        (dat_prav_moc_umrti != null) ? dat_prav_moc_umrti.DbValue : null,
                        (stav_dat_pra_umr != null) ? ((Telvovio.General.GDbType)stav_dat_pra_umr).DbValue : null,
                        (rc != null) ? ((Telvovio.General.GDbType)rc).DbValue : null,
                        (ostatni_jmena != null) ? ((Telvovio.General.GDbType)ostatni_jmena).DbValue : null,
                        (pohlavi != null) ? ((Telvovio.General.GDbType)pohlavi).DbValue : null,
                        (rodne_prijmeni != null) ? ((Telvovio.General.GDbType)rodne_prijmeni).DbValue : null,
                        (rod_stav_kod != null) ? ((Telvovio.General.GDbType)rod_stav_kod).DbValue : null,
                        (rod_stav_nazev != null) ? ((Telvovio.General.GDbType)rod_stav_nazev).DbValue : null,
                        (rod_stav_dat_od != null) ? rod_stav_dat_od.DbValue : null,
                        (skut_pobyt_dat_od != null) ? skut_pobyt_dat_od.DbValue : null,
                        (skut_pobyt_dat_do != null) ? skut_pobyt_dat_do.DbValue : null,
                        (konec_pobytu_kod != null) ? ((Telvovio.General.GDbType)konec_pobytu_kod).DbValue : null,
                        (konec_pobytu_nazev != null) ? ((Telvovio.General.GDbType)konec_pobytu_nazev).DbValue : null,
                        (povol_pobyt_cislo != null) ? ((Telvovio.General.GDbType)povol_pobyt_cislo).DbValue : null,
                        (povol_pobyt_dat_od != null) ? povol_pobyt_dat_od.DbValue : null,
                        (povol_pobyt_dat_do != null) ? povol_pobyt_dat_do.DbValue : null,
                        (prav_zp_kod != null) ? ((Telvovio.General.GDbType)prav_zp_kod).DbValue : null,
                        (prav_zp_nazev != null) ? ((Telvovio.General.GDbType)prav_zp_nazev).DbValue : null,
                        (prav_zp_popis != null) ? ((Telvovio.General.GDbType)prav_zp_popis).DbValue : null,
                        (typ_pobytu_kod != null) ? ((Telvovio.General.GDbType)typ_pobytu_kod).DbValue : null,
                        (typ_pobytu_nazev != null) ? ((Telvovio.General.GDbType)typ_pobytu_nazev).DbValue : null,
                        (zarazen_do_sip != null) ? ((Telvovio.General.GDbType)zarazen_do_sip).DbValue : null,
                        (zivy != null) ? ((Telvovio.General.GDbType)zivy).DbValue : null,
                        (minule_pohl_dat != null) ? minule_pohl_dat.DbValue : null,
                        (ovm != null) ? ((Telvovio.General.GDbType)ovm).DbValue : null,
                        (ais != null) ? ((Telvovio.General.GDbType)ais).DbValue : null,
                        (agenda != null) ? ((Telvovio.General.GDbType)agenda).DbValue : null,
                        (agendova_role != null) ? ((Telvovio.General.GDbType)agendova_role).DbValue : null,
                        (uzivatel != null) ? ((Telvovio.General.GDbType)uzivatel).DbValue : null,
                        (duvod_ucel != null) ? ((Telvovio.General.GDbType)duvod_ucel).DbValue : null,
                        (agenda_zadost_id != null) ? ((Telvovio.General.GDbType)agenda_zadost_id).DbValue : null,
                        (iszr_zadost_id != null) ? ((Telvovio.General.GDbType)iszr_zadost_id).DbValue : null,
                        (reg_zadost_id != null) ? ((Telvovio.General.GDbType)reg_zadost_id).DbValue : null,
                        (cas_odpovedi != null) ? ((Telvovio.General.GDbType)cas_odpovedi).DbValue : null,
                        (nahradni_aifo != null) ? ((Telvovio.General.GDbType)nahradni_aifo).DbValue : null};
                // Values go in while the row is still detached; the row joins the table only on
                // the next line, through the typed Rows wrapper.
                rowSzrliscRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSzrliscRow);
                return rowSzrliscRow;
            }
            
            /// <summary>
            /// Adds a row without supplying any value, so each cell holds whatever default its
            /// column has; InitClass assigns no DefaultValue to any column, including the nine that
            /// reject DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrliscRow AddSzrliscRow() {
                SzrliscRow rowSzrliscRow = ((SzrliscRow)(this.NewRow()));
                this.Rows.Add(rowSzrliscRow);
                return rowSzrliscRow;
            }
            
            /// <summary>
            /// Lets foreach over the table yield SzrliscRow items directly, using the enumerator of
            /// the Rows wrapper. The method is virtual, so a derived table can change how its rows
            /// are enumerated.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SzrliscRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
    }
}

#pragma warning restore 1591
