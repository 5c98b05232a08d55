/*
 * Defines a typed table of string, date and number columns whose rows are handed out as SzrsieoRow
 * objects and whose row events are re-raised as typed events. InitClass creates every column with
 * its type and constraints and adds it to the table, while InitVars only looks the same columns up
 * again by name in an existing Columns collection. Row creation goes through NewRowFromBuilder, so
 * NewSzrsieoRow and the typed events can cast rows to SzrsieoRow. GetTypedTableSchema builds an
 * XML schema type for the table and adds the dataset's schema to the caller's schema set unless a
 * byte-identical schema is already there.
 */
using Telvovio.General;
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Xml.Schema;

namespace Telvovio.SzrRob.Interface {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GSzrAiseoDataSet : GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator470 {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SzrsieoDataTable : DataTable, IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator470, System.Collections.Generic.IEnumerable<SzrsieoRow> {
            
            /// <summary>
            /// Re-binds each column field to the column of the same name already held in
            /// base.Columns, without creating anything. The string indexer of the column collection
            /// returns null for a name it does not hold, so a missing or renamed column leaves its
            /// field null rather than failing here. The names must match those given in InitClass
            /// exactly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnaifo = base.Columns["aifo"];
                this.columnnahradni_aifo = base.Columns["nahradni_aifo"];
                this.columnrc = base.Columns["rc"];
                this.columnjmeno = base.Columns["jmeno"];
                this.columnprijmeni = base.Columns["prijmeni"];
                this.columndatum_narozeni = base.Columns["datum_narozeni"];
                this.columndatum_umrti = base.Columns["datum_umrti"];
                this.columnpohlavi = base.Columns["pohlavi"];
                this.columnrodne_prijm = base.Columns["rodne_prijm"];
                this.columnrod_stav_kod = base.Columns["rod_stav_kod"];
                this.columnrod_stav_txt = base.Columns["rod_stav_txt"];
                this.columnrod_stav_pl = base.Columns["rod_stav_pl"];
                this.columnstav_dat_kod = base.Columns["stav_dat_kod"];
                this.columnstav_dat_txt = base.Columns["stav_dat_txt"];
                this.columnst_obcan_txt = base.Columns["st_obcan_txt"];
                this.columntyp_pobyt_kod = base.Columns["typ_pobyt_kod"];
                this.columntyp_pobyt_txt = base.Columns["typ_pobyt_txt"];
                this.columnst_obcan_csu = base.Columns["st_obcan_csu"];
                this.columnprohl_umr = base.Columns["prohl_umr"];
                this.columnumr_interval = base.Columns["umr_interval"];
                this.columnstav_osoby_do = base.Columns["stav_osoby_do"];
                this.columnumr_platnost = base.Columns["umr_platnost"];
                this.columnumr_dat_npm = base.Columns["umr_dat_npm"];
                this.columnumr_cj = base.Columns["umr_cj"];
                this.columntpcrod = base.Columns["tpcrod"];
                this.columntpcrdo = base.Columns["tpcrdo"];
                this.columnos_zpus_kod = base.Columns["os_zpus_kod"];
                this.columnos_zpus_txt = base.Columns["os_zpus_txt"];
                this.columnos_zpus_promez = base.Columns["os_zpus_promez"];
                this.columnos_zpus_przbav = base.Columns["os_zpus_przbav"];
                this.columnzz_nazev = base.Columns["zz_nazev"];
                this.columnzz_rc = base.Columns["zz_rc"];
                this.columnzz_adresa1 = base.Columns["zz_adresa1"];
                this.columnzz_adresa2 = base.Columns["zz_adresa2"];
                this.columnzz_adresa3 = base.Columns["zz_adresa3"];
                this.columnmanzdnpmnepl = base.Columns["manzdnpmnepl"];
                this.columnmanzdnpmneex = base.Columns["manzdnpmneex"];
                this.columnmanzdnpmrozv = base.Columns["manzdnpmrozv"];
                this.columnmanzzanikumr = base.Columns["manzzanikumr"];
                this.columnpartdnpmnepl = base.Columns["partdnpmnepl"];
                this.columnpartdnpmneex = base.Columns["partdnpmneex"];
                this.columnpartdnpmzrus = base.Columns["partdnpmzrus"];
                this.columnpartzanikumr = base.Columns["partzanikumr"];
                this.columnumrdatnpm = base.Columns["umrdatnpm"];
                this.columndatum_uzp = base.Columns["datum_uzp"];
                this.columnosvojeni_pr = base.Columns["osvojeni_pr"];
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
            }
            
            /// <summary>
            /// Creates each column with its CLR type and adds it to the table in a fixed order.
            /// That order sets each column's ordinal position. MappingType.Element makes every
            /// column serialize as a child XML element rather than an attribute. The constraints
            /// set at the end apply to every row added later.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnaifo = new DataColumn("aifo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaifo);
                // nahradni_aifo holds a short, not a string; together with aifo it is one of the
                // columns that reject null below.
                this.columnnahradni_aifo = new DataColumn("nahradni_aifo", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnahradni_aifo);
                this.columnrc = new DataColumn("rc", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrc);
                this.columnjmeno = new DataColumn("jmeno", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnjmeno);
                this.columnprijmeni = new DataColumn("prijmeni", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnprijmeni);
                // datum_narozeni, datum_umrti, stav_osoby_do and cas_odpovedi are the only
                // DateTime columns; the other date-like columns further down, such as umrdatnpm
                // and datum_uzp, are plain strings and hold whatever text is put in them,
                // unparsed.
                this.columndatum_narozeni = new DataColumn("datum_narozeni", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndatum_narozeni);
                this.columndatum_umrti = new DataColumn("datum_umrti", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndatum_umrti);
                this.columnpohlavi = new DataColumn("pohlavi", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpohlavi);
                this.columnrodne_prijm = new DataColumn("rodne_prijm", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrodne_prijm);
                this.columnrod_stav_kod = new DataColumn("rod_stav_kod", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrod_stav_kod);
                this.columnrod_stav_txt = new DataColumn("rod_stav_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrod_stav_txt);
                this.columnrod_stav_pl = new DataColumn("rod_stav_pl", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrod_stav_pl);
                this.columnstav_dat_kod = new DataColumn("stav_dat_kod", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_dat_kod);
                this.columnstav_dat_txt = new DataColumn("stav_dat_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_dat_txt);
                this.columnst_obcan_txt = new DataColumn("st_obcan_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnst_obcan_txt);
                this.columntyp_pobyt_kod = new DataColumn("typ_pobyt_kod", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_pobyt_kod);
                this.columntyp_pobyt_txt = new DataColumn("typ_pobyt_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_pobyt_txt);
                this.columnst_obcan_csu = new DataColumn("st_obcan_csu", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnst_obcan_csu);
                this.columnprohl_umr = new DataColumn("prohl_umr", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnprohl_umr);
                this.columnumr_interval = new DataColumn("umr_interval", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnumr_interval);
                this.columnstav_osoby_do = new DataColumn("stav_osoby_do", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_osoby_do);
                this.columnumr_platnost = new DataColumn("umr_platnost", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnumr_platnost);
                this.columnumr_dat_npm = new DataColumn("umr_dat_npm", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnumr_dat_npm);
                this.columnumr_cj = new DataColumn("umr_cj", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnumr_cj);
                this.columntpcrod = new DataColumn("tpcrod", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntpcrod);
                this.columntpcrdo = new DataColumn("tpcrdo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntpcrdo);
                this.columnos_zpus_kod = new DataColumn("os_zpus_kod", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnos_zpus_kod);
                this.columnos_zpus_txt = new DataColumn("os_zpus_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnos_zpus_txt);
                this.columnos_zpus_promez = new DataColumn("os_zpus_promez", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnos_zpus_promez);
                this.columnos_zpus_przbav = new DataColumn("os_zpus_przbav", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnos_zpus_przbav);
                this.columnzz_nazev = new DataColumn("zz_nazev", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzz_nazev);
                this.columnzz_rc = new DataColumn("zz_rc", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzz_rc);
                this.columnzz_adresa1 = new DataColumn("zz_adresa1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzz_adresa1);
                this.columnzz_adresa2 = new DataColumn("zz_adresa2", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzz_adresa2);
                this.columnzz_adresa3 = new DataColumn("zz_adresa3", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzz_adresa3);
                this.columnmanzdnpmnepl = new DataColumn("manzdnpmnepl", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmanzdnpmnepl);
                this.columnmanzdnpmneex = new DataColumn("manzdnpmneex", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmanzdnpmneex);
                this.columnmanzdnpmrozv = new DataColumn("manzdnpmrozv", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmanzdnpmrozv);
                this.columnmanzzanikumr = new DataColumn("manzzanikumr", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmanzzanikumr);
                this.columnpartdnpmnepl = new DataColumn("partdnpmnepl", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpartdnpmnepl);
                this.columnpartdnpmneex = new DataColumn("partdnpmneex", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpartdnpmneex);
                this.columnpartdnpmzrus = new DataColumn("partdnpmzrus", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpartdnpmzrus);
                this.columnpartzanikumr = new DataColumn("partzanikumr", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpartzanikumr);
                this.columnumrdatnpm = new DataColumn("umrdatnpm", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnumrdatnpm);
                this.columndatum_uzp = new DataColumn("datum_uzp", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndatum_uzp);
                this.columnosvojeni_pr = new DataColumn("osvojeni_pr", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnosvojeni_pr);
                this.columnovm = new DataColumn("ovm", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnovm);
                // ais is the only int column; assigning a value that cannot convert to Int32 fails
                // when the value is set, not when the row is added.
                this.columnais = new DataColumn("ais", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnais);
                this.columnagenda = new DataColumn("agenda", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnagenda);
                this.columnagendova_role = new DataColumn("agendova_role", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnagendova_role);
                this.columnuzivatel = new DataColumn("uzivatel", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuzivatel);
                this.columnduvod_ucel = new DataColumn("duvod_ucel", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnduvod_ucel);
                this.columnagenda_zadost_id = new DataColumn("agenda_zadost_id", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnagenda_zadost_id);
                this.columniszr_zadost_id = new DataColumn("iszr_zadost_id", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columniszr_zadost_id);
                this.columnreg_zadost_id = new DataColumn("reg_zadost_id", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnreg_zadost_id);
                this.columncas_odpovedi = new DataColumn("cas_odpovedi", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncas_odpovedi);
                // Only aifo, nahradni_aifo and cas_odpovedi reject DBNull. None of them has a
                // default value, so a row added without a value in any one of them is refused by
                // the table.
                this.columnaifo.AllowDBNull = false;
                // MaxLength limits string length, so a 25-character aifo is refused while one of
                // 24 or fewer is accepted. String columns given no MaxLength here keep the default
                // of -1, which means no limit.
                this.columnaifo.MaxLength = 24;
                this.columnnahradni_aifo.AllowDBNull = false;
                this.columnrc.MaxLength = 20;
                this.columnjmeno.MaxLength = 100;
                this.columnprijmeni.MaxLength = 100;
                this.columnpohlavi.MaxLength = 50;
                this.columnovm.MaxLength = 36;
                this.columnagenda.MaxLength = 15;
                this.columnagendova_role.MaxLength = 15;
                this.columnuzivatel.MaxLength = 100;
                this.columnduvod_ucel.MaxLength = 255;
                this.columnagenda_zadost_id.MaxLength = 36;
                this.columniszr_zadost_id.MaxLength = 36;
                this.columnreg_zadost_id.MaxLength = 36;
                // cas_odpovedi is a DateTime, so making it non-null means each row must carry a
                // response time before it can be added.
                this.columncas_odpovedi.AllowDBNull = false;
            }
            
            /// <summary>
            /// NewRow goes through the NewRowFromBuilder override, so the cast to SzrsieoRow always
            /// holds for rows made by this table. The row comes back detached and stays outside
            /// Rows until it is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrsieoRow NewSzrsieoRow() {
                return ((SzrsieoRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row this table creates, whether through NewRow, loading or merging, is built
            /// here. That is what makes the casts to SzrsieoRow in the event overrides and in
            /// NewSzrsieoRow hold.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SzrsieoRow(builder);
            }
            
            /// <summary>
            /// The base call runs first, so handlers on the untyped RowChanged event see the change
            /// before handlers on SzrsieoRowChanged. The null check skips building the typed event
            /// arguments when no typed handler is attached.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SzrsieoRowChanged != null)) {
                    this.SzrsieoRowChanged(this, new SzrsieoRowChangeEvent(((SzrsieoRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The base call comes first here too, so an untyped RowChanging handler that throws
            /// stops the change before the typed handler runs. The typed event carries the same row
            /// and action as the untyped one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SzrsieoRowChanging != null)) {
                    this.SzrsieoRowChanging(this, new SzrsieoRowChangeEvent(((SzrsieoRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after a row is marked deleted. The row is still reachable through the event
            /// arguments, but reading its current values then fails because a deleted row has no
            /// current version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SzrsieoRowDeleted != null)) {
                    this.SzrsieoRowDeleted(this, new SzrsieoRowChangeEvent(((SzrsieoRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the deletion takes effect, so handlers still read the row's current
            /// values. The base call runs first, as in the other overrides.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SzrsieoRowDeleting != null)) {
                    this.SzrsieoRowDeleting(this, new SzrsieoRowChangeEvent(((SzrsieoRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the collection entirely instead of only marking it
            /// Deleted, so no deleted row stays behind for later change tracking.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSzrsieoRow(SzrsieoRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Describes the table for XML schema consumers as a sequence of any XML Schema
            /// elements followed by one diffgram element, with fixed attributes naming the dataset
            /// namespace and the table type. As a side effect, it makes sure the dataset's own
            /// schema is in xs, adding it only when no schema already registered there under the
            /// same target namespace compares equal byte for byte.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new dataset instance is created only to read its Namespace and its
                // serializable schema. Nothing from it is kept beyond this call.
                GSzrAiseoDataSet ds = new GSzrAiseoDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 with MaxOccurs set to decimal.MaxValue lets the schema part hold any
                // number of elements, including none.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MaxOccurs is left at its default of 1, so exactly one diffgram element is
                // expected after the schema elements.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // FixedValue pins the attribute to the dataset namespace, so XML carrying any
                // other value for it does not validate against this type.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SzrsieoDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // This dataset schema is what gets compared with, and possibly added to, the
                // caller's set below.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // The byte comparison only runs when xs already holds some schema in the same
                // target namespace; otherwise the code goes straight to adding.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        // Each schema in the set that shares the target namespace is serialized
                        // into s2. SetLength(0) empties s2 for each candidate, so bytes from an
                        // earlier candidate cannot carry over.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Comparing lengths first skips the byte loop for candidates that
                            // cannot be equal. For example, schemas of 1200 and 1180 bytes move
                            // straight on to the next candidate.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Reads both streams in step and stops at the first pair of bytes
                                // that differ or when s1 runs out. The empty body is intended,
                                // since all the work happens in the loop condition.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 is taken as a match. The method then
                                // returns the type without touching xs, so the set does not
                                // receive a second copy of the schema.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both streams on every path, including the early
                        // return on a match and any exception thrown while writing a schema.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // This is reached when the namespace was absent or no candidate compared equal.
                // For example, a set holding one schema of the same length that differs early on
                // falls through to here, and afterwards holds both schemas under that namespace.
                xs.Add(dsSchema);
                return type;
            }
        }
    }
}

#pragma warning restore 1591
