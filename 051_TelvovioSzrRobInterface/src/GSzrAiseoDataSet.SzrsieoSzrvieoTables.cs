/*
 * Holds typed table classes nested in GSzrAiseoDataSet: Szrsieo, with row-adding and enumeration
 * members; Szrvieo, with its full column set, constructors, events and XML schema support; and
 * Szrsade, with column fields and their accessors. Rows are made through NewRow, which for Szrvieo
 * goes through NewRowFromBuilder to produce the typed row. The typed Add methods fill that row
 * from G-typed wrapper values through GDbType.DbValue and then add it. The Szrvieo column fields
 * are bound by InitClass in the public constructor, or looked up by name through InitVars after
 * deserialization or Clone, and its typed row events are raised after the matching base DataTable
 * handlers.
 */
namespace Telvovio.SzrRob.Interface {
    using System;

    using System.Data;

    using System.Collections;

    using System.Collections.Generic;

    using System.Runtime.Serialization;

    using System.ComponentModel;
    using Telvovio.General;




    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GSzrAiseoDataSet : GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator470 {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SzrsieoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator470, global::System.Collections.Generic.IEnumerable<SzrsieoRow> {
            /// <summary>
            /// Gets type-safe enumerable object
            /// </summary>
            public new GDataRowCollection<SzrsieoRow> Rows { get { return new GDataRowCollection<SzrsieoRow>(((System.Data.DataTable)(this)).Rows); } }
            /// <summary>
            /// Builds a detached row with NewRow, turns each wrapper argument into its DbValue and
            /// writes them all at once through ItemArray before adding the row to the table. A null
            /// argument puts null into the array, which ItemArray treats as no value given, so that
            /// column keeps the default the fresh row already holds. The array positions must
            /// follow the table's column order: adding, removing or reordering a column without
            /// changing this list and the parameter list shifts values into the wrong columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrsieoRow AddSzrsieoRow(GString aifo, GInt16 nahradni_aifo, GString rc, GString jmeno, GString prijmeni, GDateTime datum_narozeni, GDateTime datum_umrti, GString pohlavi, GString rodne_prijm, GString rod_stav_kod, GString rod_stav_txt, GString rod_stav_pl, GString stav_dat_kod, GString stav_dat_txt, GString st_obcan_txt, GString typ_pobyt_kod, GString typ_pobyt_txt, GString st_obcan_csu, GString prohl_umr, GString umr_interval, GDateTime stav_osoby_do, GString umr_platnost, GString umr_dat_npm, GString umr_cj, GString tpcrod, GString tpcrdo, GString os_zpus_kod, GString os_zpus_txt, GString os_zpus_promez, GString os_zpus_przbav, GString zz_nazev, GString zz_rc, GString zz_adresa1, GString zz_adresa2, GString zz_adresa3, GString manzdnpmnepl, GString manzdnpmneex, GString manzdnpmrozv, GString manzzanikumr, GString partdnpmnepl, GString partdnpmneex, GString partdnpmzrus, GString partzanikumr, GString umrdatnpm, GString datum_uzp, GString osvojeni_pr, GString ovm, GInt32 ais, GString agenda, GString agendova_role, GString uzivatel, GString duvod_ucel, GString agenda_zadost_id, GString iszr_zadost_id, GString reg_zadost_id, GDateTime cas_odpovedi) {
                // The cast holds because the table creates its rows as SzrsieoRow; the row stays
                // detached until the Add below.
                SzrsieoRow rowSzrsieoRow = ((SzrsieoRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((aifo == null) 
                                    ? null : ((GDbType)(aifo)).DbValue),
                        ((nahradni_aifo == null) 
                                    ? null : ((GDbType)(nahradni_aifo)).DbValue),
                        ((rc == null) 
                                    ? null : ((GDbType)(rc)).DbValue),
                        ((jmeno == null) 
                                    ? null : ((GDbType)(jmeno)).DbValue),
                        ((prijmeni == null) 
                                    ? null : ((GDbType)(prijmeni)).DbValue),
                        ((datum_narozeni == null) 
                                    ? null : ((GDbType)(datum_narozeni)).DbValue),
                        ((datum_umrti == null) 
                                    ? null : ((GDbType)(datum_umrti)).DbValue),
                        ((pohlavi == null) 
                                    ? null : ((GDbType)(pohlavi)).DbValue),
                        ((rodne_prijm == null) 
                                    ? null : ((GDbType)(rodne_prijm)).DbValue),
                        ((rod_stav_kod == null) 
                                    ? null : ((GDbType)(rod_stav_kod)).DbValue),
                        ((rod_stav_txt == null) 
                                    ? null : ((GDbType)(rod_stav_txt)).DbValue),
                        ((rod_stav_pl == null) 
                                    ? null : ((GDbType)(rod_stav_pl)).DbValue),
                        ((stav_dat_kod == null) 
                                    ? null : ((GDbType)(stav_dat_kod)).DbValue),
                        ((stav_dat_txt == null) 
                                    ? null : ((GDbType)(stav_dat_txt)).DbValue),
                        ((st_obcan_txt == null) 
                                    ? null : ((GDbType)(st_obcan_txt)).DbValue),
                        ((typ_pobyt_kod == null) 
                                    ? null : ((GDbType)(typ_pobyt_kod)).DbValue),
                        ((typ_pobyt_txt == null) 
                                    ? null : ((GDbType)(typ_pobyt_txt)).DbValue),
                        ((st_obcan_csu == null) 
                                    ? null : ((GDbType)(st_obcan_csu)).DbValue),
                        ((prohl_umr == null) 
                                    ? null : ((GDbType)(prohl_umr)).DbValue),
                        ((umr_interval == null) 
                                    ? null : ((GDbType)(umr_interval)).DbValue),
                        ((stav_osoby_do == null) 
                                    ? null : ((GDbType)(stav_osoby_do)).DbValue),
                        ((umr_platnost == null) 
                                    ? null : ((GDbType)(umr_platnost)).DbValue),
                        ((umr_dat_npm == null) 
                                    ? null : ((GDbType)(umr_dat_npm)).DbValue),
                        ((umr_cj == null) 
                                    ? null : ((GDbType)(umr_cj)).DbValue),
                        ((tpcrod == null) 
                                    ? null : ((GDbType)(tpcrod)).DbValue),
                        ((tpcrdo == null) 
                                    ? null : ((GDbType)(tpcrdo)).DbValue),
                        ((os_zpus_kod == null) 
                                    ? null : ((GDbType)(os_zpus_kod)).DbValue),
                        ((os_zpus_txt == null) 
                                    ? null : ((GDbType)(os_zpus_txt)).DbValue),
                        ((os_zpus_promez == null) 
                                    ? null : ((GDbType)(os_zpus_promez)).DbValue),
                        ((os_zpus_przbav == null) 
                                    ? null : ((GDbType)(os_zpus_przbav)).DbValue),
                        ((zz_nazev == null) 
                                    ? null : ((GDbType)(zz_nazev)).DbValue),
                        ((zz_rc == null) 
                                    ? null : ((GDbType)(zz_rc)).DbValue),
                        ((zz_adresa1 == null) 
                                    ? null : ((GDbType)(zz_adresa1)).DbValue),
                        ((zz_adresa2 == null) 
                                    ? null : ((GDbType)(zz_adresa2)).DbValue),
                        ((zz_adresa3 == null) 
                                    ? null : ((GDbType)(zz_adresa3)).DbValue),
                        ((manzdnpmnepl == null) 
                                    ? null : ((GDbType)(manzdnpmnepl)).DbValue),
                        ((manzdnpmneex == null) 
                                    ? null : ((GDbType)(manzdnpmneex)).DbValue),
                        ((manzdnpmrozv == null) 
                                    ? null : ((GDbType)(manzdnpmrozv)).DbValue),
                        ((manzzanikumr == null) 
                                    ? null : ((GDbType)(manzzanikumr)).DbValue),
                        ((partdnpmnepl == null) 
                                    ? null : ((GDbType)(partdnpmnepl)).DbValue),
                        ((partdnpmneex == null) 
                                    ? null : ((GDbType)(partdnpmneex)).DbValue),
                        ((partdnpmzrus == null) 
                                    ? null : ((GDbType)(partdnpmzrus)).DbValue),
                        ((partzanikumr == null) 
                                    ? null : ((GDbType)(partzanikumr)).DbValue),
                        ((umrdatnpm == null) 
                                    ? null : ((GDbType)(umrdatnpm)).DbValue),
                        ((datum_uzp == null) 
                                    ? null : ((GDbType)(datum_uzp)).DbValue),
                        ((osvojeni_pr == null) 
                                    ? null : ((GDbType)(osvojeni_pr)).DbValue),
                        ((ovm == null) 
                                    ? null : ((GDbType)(ovm)).DbValue),
                        ((ais == null) 
                                    ? null : ((GDbType)(ais)).DbValue),
                        ((agenda == null) 
                                    ? null : ((GDbType)(agenda)).DbValue),
                        ((agendova_role == null) 
                                    ? null : ((GDbType)(agendova_role)).DbValue),
                        ((uzivatel == null) 
                                    ? null : ((GDbType)(uzivatel)).DbValue),
                        ((duvod_ucel == null) 
                                    ? null : ((GDbType)(duvod_ucel)).DbValue),
                        ((agenda_zadost_id == null) 
                                    ? null : ((GDbType)(agenda_zadost_id)).DbValue),
                        ((iszr_zadost_id == null) 
                                    ? null : ((GDbType)(iszr_zadost_id)).DbValue),
                        ((reg_zadost_id == null) 
                                    ? null : ((GDbType)(reg_zadost_id)).DbValue),
                        ((cas_odpovedi == null) 
                                    ? null : ((GDbType)(cas_odpovedi)).DbValue)};
                // Values are written while the row is still detached, so the table's column rules
                // are applied when the row joins the table and not one value at a time.
                rowSzrsieoRow.ItemArray = columnValuesArray;
                // Rows here is the hiding property, which wraps the base DataTable row collection
                // in a new GDataRowCollection on every access.
                this.Rows.Add(rowSzrsieoRow);
                return rowSzrsieoRow;
            }

            /// <summary>
            /// Adds a row that holds only the defaults NewRow gives each column and returns it so
            /// the caller can set values afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrsieoRow AddSzrsieoRow() {
                SzrsieoRow rowSzrsieoRow = ((SzrsieoRow)(this.NewRow()));
                this.Rows.Add(rowSzrsieoRow);
                return rowSzrsieoRow;
            }

            /// <summary>
            /// Hides the base enumerator so that foreach over the table yields SzrsieoRow values
            /// directly, through the same Rows wrapper used for adding.
            /// </summary>
            public virtual new IEnumerator<SzrsieoRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "476.4.0.0")]
        public class SzrvieoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator470, global::System.Collections.Generic.IEnumerable<SzrvieoRow> {

            /// <summary>
            /// The seven column fields below are cached references into base.Columns; they are set
            /// by InitClass in the public constructor or by InitVars, and stay null until one of
            /// these has run.
            /// </summary>
            private global::System.Data.DataColumn columnaifo;

            private global::System.Data.DataColumn columnaifo_vzb;

            private global::System.Data.DataColumn columntyp_vaifo;

            private global::System.Data.DataColumn columnovm;

            private global::System.Data.DataColumn columnais;

            private global::System.Data.DataColumn columnagenda;

            private global::System.Data.DataColumn columncas_odpovedi;

            /// <summary>
            /// Returns the cached aifo column; after InitVars this is null when the table has no
            /// column of that name, because the name lookup returns null instead of throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aifoColumn {
                get {
                    return this.columnaifo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aifo_vzbColumn {
                get {
                    return this.columnaifo_vzb;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_vaifoColumn {
                get {
                    return this.columntyp_vaifo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ovmColumn {
                get {
                    return this.columnovm;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aisColumn {
                get {
                    return this.columnais;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn agendaColumn {
                get {
                    return this.columnagenda;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cas_odpovediColumn {
                get {
                    return this.columncas_odpovedi;
                }
            }

            /// <summary>
            /// Counts rows through the Rows wrapper, so it matches what enumeration and the indexer
            /// see.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Gets type-safe enumerable object
            /// </summary>
            public new GDataRowCollection<SzrvieoRow> Rows { get { return new GDataRowCollection<SzrvieoRow>(((System.Data.DataTable)(this)).Rows); } }

            /// <summary>
            /// Casts the row at the given position to SzrvieoRow; the cast holds because
            /// NewRowFromBuilder makes every row of this table a SzrvieoRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrvieoRow this[int index] {
                get {
                    return ((SzrvieoRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// The four typed events are raised by the OnRow overrides below, each after the base
            /// DataTable handling for the same change.
            /// </summary>
            public event SzrvieoRowChangeEventHandler SzrvieoRowChanging;

            public event SzrvieoRowChangeEventHandler SzrvieoRowChanged;

            public event SzrvieoRowChangeEventHandler SzrvieoRowDeleting;

            public event SzrvieoRowChangeEventHandler SzrvieoRowDeleted;

            /// <summary>
            /// The table name is set before InitClass, and column creation runs between BeginInit
            /// and EndInit, the DataTable initialization bracket.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrvieoDataTable() {
                base.TableName = "Szrvieo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies only table-level settings from another table; no columns or rows are taken
            /// over, and the column fields stay null here until InitVars is called. Reads
            /// table.DataSet, so the source table must belong to a DataSet or the comparisons fail
            /// with a null reference.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SzrvieoDataTable(global::System.Data.DataTable table) {
                base.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only where the source differs
                // from its DataSet, so settings that match the DataSet are left to follow it.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    base.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string form, that is by culture name, not by
                // reference.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    base.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    base.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally.
                base.Prefix = table.Prefix;
                base.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// The base constructor restores columns and rows from the serialized data; InitVars
            /// then binds the column fields to those restored columns by name, since InitClass does
            /// not run on this path.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SzrvieoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Adds a row that is already built, normally one from NewSzrvieoRow; the row is
            /// expected to come from this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSzrvieoRow(SzrvieoRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// The non-generic enumerator uses the same Rows wrapper, so both kinds of enumeration
            /// see the same rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// The base Clone makes the new instance through CreateInstance and copies the schema;
            /// InitVars then rebinds the clone's column fields by name, so the clone's accessors
            /// return its own columns and not those of the source table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SzrvieoDataTable cln = ((SzrvieoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// The base DataTable calls this when it needs a fresh instance of the same table, for
            /// example during Clone, so copies stay SzrvieoDataTable and keep their typed members.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SzrvieoDataTable();
            }

            /// <summary>
            /// Looks every column up by name in the existing column collection instead of creating
            /// it; any name that is missing leaves its field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnaifo = base.Columns["aifo"];
                this.columnaifo_vzb = base.Columns["aifo_vzb"];
                this.columntyp_vaifo = base.Columns["typ_vaifo"];
                this.columnovm = base.Columns["ovm"];
                this.columnais = base.Columns["ais"];
                this.columnagenda = base.Columns["agenda"];
                this.columncas_odpovedi = base.Columns["cas_odpovedi"];
            }

            /// <summary>
            /// Creates the seven columns in a fixed order, which is also the ItemArray order
            /// AddSzrvieoRow relies on: aifo, aifo_vzb, typ_vaifo, ovm, ais, agenda, cas_odpovedi,
            /// with typ_vaifo as short, ais as int and cas_odpovedi as DateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnaifo = new global::System.Data.DataColumn("aifo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaifo);
                this.columnaifo_vzb = new global::System.Data.DataColumn("aifo_vzb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaifo_vzb);
                this.columntyp_vaifo = new global::System.Data.DataColumn("typ_vaifo", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_vaifo);
                this.columnovm = new global::System.Data.DataColumn("ovm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnovm);
                this.columnais = new global::System.Data.DataColumn("ais", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnais);
                this.columnagenda = new global::System.Data.DataColumn("agenda", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnagenda);
                this.columncas_odpovedi = new global::System.Data.DataColumn("cas_odpovedi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncas_odpovedi);
                // aifo and cas_odpovedi are the only columns declared non-null; no default is set
                // for them, so a row that never receives a value for them holds DBNull there.
                this.columnaifo.AllowDBNull = false;
                // MaxLength limits the string columns aifo, ovm and agenda; for example a
                // 25-character aifo exceeds the limit of 24 and is rejected with an
                // ArgumentException when assigned, while aifo_vzb has no limit set.
                this.columnaifo.MaxLength = 24;
                this.columnovm.MaxLength = 36;
                this.columnagenda.MaxLength = 15;
                this.columncas_odpovedi.AllowDBNull = false;
            }

            /// <summary>
            /// Returns a detached typed row that is not yet part of the table; it must be passed to
            /// AddSzrvieoRow to be stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrvieoRow NewSzrvieoRow() {
                return ((SzrvieoRow)(this.NewRow()));
            }

            /// <summary>
            /// NewRow calls this hook to build each row, which is why every row of this table is a
            /// SzrvieoRow and the casts elsewhere in the class hold.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SzrvieoRow(builder);
            }

            /// <summary>
            /// Base handling runs first, so untyped RowChanged subscribers are notified before the
            /// typed SzrvieoRowChanged subscribers; the typed event carries the same row and
            /// action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SzrvieoRowChanged != null)) {
                    this.SzrvieoRowChanged(this, new SzrvieoRowChangeEvent(((SzrvieoRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Same order as OnRowChanged for the change that is about to happen: base handlers
            /// first, then SzrvieoRowChanging.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SzrvieoRowChanging != null)) {
                    this.SzrvieoRowChanging(this, new SzrvieoRowChangeEvent(((SzrvieoRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Raises SzrvieoRowDeleted after the base handlers, passing the deleted row cast to
            /// SzrvieoRow and the action from the base event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SzrvieoRowDeleted != null)) {
                    this.SzrvieoRowDeleted(this, new SzrvieoRowChangeEvent(((SzrvieoRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Raises SzrvieoRowDeleting after the base handlers, before the delete takes effect.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SzrvieoRowDeleting != null)) {
                    this.SzrvieoRowDeleting(this, new SzrvieoRowChangeEvent(((SzrvieoRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Removes the row from the table through the Rows wrapper; unlike marking it deleted,
            /// this takes the row out of the collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSzrvieoRow(SzrvieoRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Named by the XmlSchemaProvider attribute on this class, so XML serialization calls
            /// it to get the table's schema type. It returns a complex type made of an open
            /// sequence plus two fixed attributes, and makes sure the owning dataset's schema is
            /// present in the given schema set, adding it when no existing schema for the same
            /// target namespace compares equal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new dataset is built on each call only to read its Namespace and its
                // serializable schema.
                GSzrAiseoDataSet ds = new GSzrAiseoDataSet();
                // First item: any number, zero or more, of elements from the XML Schema namespace,
                // validated laxly.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Second item: at least one element from the DataSet diffgram namespace, also
                // validated laxly; no MaxOccurs is set here.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The namespace attribute is fixed to the dataset namespace and tableTypeName to
                // this class name, so the type states which table it describes.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SzrvieoDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // The byte comparison below runs only when the set already holds schemas for the
                // dataset's target namespace; otherwise the schema is added directly.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        // The dataset schema is written once into s1 and compared against each
                        // existing schema written into s2.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is emptied before each candidate so that no bytes from the
                            // previous schema remain.
                            s2.SetLength(0);
                            current.Write(s2);
                            // Only schemas whose written length matches are compared byte by byte;
                            // a different length moves straight on to the next candidate.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Reads pairs of bytes from both streams and stops as soon as a
                                // pair differs or s1 reaches its end.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // When s1 has been read to its end the method returns the type
                                // without adding the dataset schema to the set.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both memory streams are closed on every path, including the early return
                        // from inside the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when the namespace was absent or no candidate stopped at the end of s1;
                // the dataset schema is then added to the set.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Fills a new row from seven wrapper values in InitClass order and adds it. For
            /// example typ_vaifo arrives as a GInt16 for the short column and ais as a GInt32 for
            /// the int column, each passed on through its DbValue. A null aifo or cas_odpovedi
            /// leaves DBNull in a column that InitClass declares non-null, so the AllowDBNull rule
            /// on those columns applies when the row is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrvieoRow AddSzrvieoRow(GString aifo, GString aifo_vzb, GInt16 typ_vaifo, GString ovm, GInt32 ais, GString agenda, GDateTime cas_odpovedi) {
                SzrvieoRow rowSzrvieoRow = ((SzrvieoRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((aifo == null) 
                                    ? null : ((GDbType)(aifo)).DbValue),
                        ((aifo_vzb == null) 
                                    ? null : ((GDbType)(aifo_vzb)).DbValue),
                        ((typ_vaifo == null) 
                                    ? null : ((GDbType)(typ_vaifo)).DbValue),
                        ((ovm == null) 
                                    ? null : ((GDbType)(ovm)).DbValue),
                        ((ais == null) 
                                    ? null : ((GDbType)(ais)).DbValue),
                        ((agenda == null) 
                                    ? null : ((GDbType)(agenda)).DbValue),
                        ((cas_odpovedi == null) 
                                    ? null : ((GDbType)(cas_odpovedi)).DbValue)};
                // ItemArray is set while the row is detached, so MaxLength and type conversion
                // apply here, and the non-null rule applies when the row joins the table.
                rowSzrvieoRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSzrvieoRow);
                return rowSzrvieoRow;
            }

            /// <summary>
            /// Adds a row holding only the defaults NewRow gives each column and returns it so
            /// values can be set afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrvieoRow AddSzrvieoRow() {
                SzrvieoRow rowSzrvieoRow = ((SzrvieoRow)(this.NewRow()));
                this.Rows.Add(rowSzrvieoRow);
                return rowSzrvieoRow;
            }

            /// <summary>
            /// Hides the base enumerator so that foreach over the table yields SzrvieoRow values
            /// through the Rows wrapper.
            /// </summary>
            public virtual new IEnumerator<SzrvieoRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "476.4.0.0")]
        public partial class SzrsadeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator470, global::System.Collections.Generic.IEnumerable<SzrsadeRow> {

            /// <summary>
            /// Cached references to the Szrsade columns; each accessor below returns its field as
            /// stored, so it is null until the field has been bound to a column of the table.
            /// </summary>
            private global::System.Data.DataColumn columnaifo;

            private global::System.Data.DataColumn columntyp_ade;

            private global::System.Data.DataColumn columntyp_ade_txt;

            private global::System.Data.DataColumn columnpor_cislo;

            private global::System.Data.DataColumn columncislo_domu;

            private global::System.Data.DataColumn columncislo_domu_dr;

            private global::System.Data.DataColumn columncislo_o;

            private global::System.Data.DataColumn columncislo_oznak;

            private global::System.Data.DataColumn columnpsc;

            private global::System.Data.DataColumn columnadr_statut_kod;

            private global::System.Data.DataColumn columnadr_statut_txt;

            private global::System.Data.DataColumn columnulice_kod;

            private global::System.Data.DataColumn columnulice_txt;

            private global::System.Data.DataColumn columnc_obec_kod;

            private global::System.Data.DataColumn columnc_obec_txt;

            private global::System.Data.DataColumn columnmc_obec_kod;

            private global::System.Data.DataColumn columnmc_obec_txt;

            private global::System.Data.DataColumn columnobec_kod;

            private global::System.Data.DataColumn columnobec_txt;

            private global::System.Data.DataColumn columnokres_kod;

            private global::System.Data.DataColumn columnokres_txt;

            private global::System.Data.DataColumn columnsp_obec_kod;

            private global::System.Data.DataColumn columnsp_obec_txt;

            private global::System.Data.DataColumn columntyp_pobytu_kod;

            private global::System.Data.DataColumn columntyp_pobytu_txt;

            private global::System.Data.DataColumn columntyp_pobytu_od;

            private global::System.Data.DataColumn columnc_obec_csu;

            private global::System.Data.DataColumn columnmc_obec_csu;

            private global::System.Data.DataColumn columnobec_csu;

            private global::System.Data.DataColumn columnokres_csu;

            private global::System.Data.DataColumn columnsp_obec_csu;

            private global::System.Data.DataColumn columnstat_kod;

            private global::System.Data.DataColumn columnstat_txt;

            private global::System.Data.DataColumn columnstat_csu;

            private global::System.Data.DataColumn columnovm;

            private global::System.Data.DataColumn columnais;

            private global::System.Data.DataColumn columnagenda;

            private global::System.Data.DataColumn columncas_odpovedi;

            /// <summary>
            /// Each accessor returns its cached column field unchanged, with no lookup by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aifoColumn {
                get {
                    return this.columnaifo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_adeColumn {
                get {
                    return this.columntyp_ade;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_ade_txtColumn {
                get {
                    return this.columntyp_ade_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cisloColumn {
                get {
                    return this.columnpor_cislo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cislo_domuColumn {
                get {
                    return this.columncislo_domu;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cislo_domu_drColumn {
                get {
                    return this.columncislo_domu_dr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cislo_oColumn {
                get {
                    return this.columncislo_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cislo_oznakColumn {
                get {
                    return this.columncislo_oznak;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pscColumn {
                get {
                    return this.columnpsc;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adr_statut_kodColumn {
                get {
                    return this.columnadr_statut_kod;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adr_statut_txtColumn {
                get {
                    return this.columnadr_statut_txt;
                }
            }
        }
    }
}
#pragma warning restore 1591
