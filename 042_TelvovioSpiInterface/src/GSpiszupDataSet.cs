/*
 * Defines a strongly typed DataTable, nested in GSpiszupDataSet, whose rows are SpiszupRow objects
 * keyed by the string column ixs_zup. InitClass builds the 56 columns, their length and null rules
 * and the primary key, and InitVars binds the cached column fields to those columns by name after
 * deserialization or cloning. Rows are made through NewRowFromBuilder, added, found and removed
 * through the Rows wrapper property, and each DataTable row event is raised again as a typed
 * event. GetTypedTableSchema describes the table for XML schema export and registers the dataset's
 * schema in a schema set unless a matching one is already there.
 */
namespace Telvovio.Spi.Interface {
    using System;
    using System.Data;
    using System.Xml.Serialization;

    public partial class GSpiszupDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        public partial class SpiszupDataTable : DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<Telvovio.Spi.Interface.GSpiszupDataSet.SpiszupRow> {

            /// <summary>
            /// Copies table-level settings from an existing DataTable, but no columns or rows. The
            /// source table must belong to a DataSet, because table.DataSet is dereferenced without
            /// a null check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SpiszupDataTable(DataTable table) {
                // TableName, Prefix and MinimumCapacity are copied unconditionally, whatever the
                // source's dataset uses.
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source table
                // overrides its dataset's value, so values inherited from the dataset are not
                // pinned on this table.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string form (the culture name), not by reference,
                // so two separate CultureInfo objects for the same culture count as equal and
                // nothing is copied.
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
            /// Serialization constructor: the base constructor restores columns and data from the
            /// stream, and InitVars then binds the column fields to those restored columns; without
            /// that call every cached column field would stay null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SpiszupDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds through the Rows wrapper property rather than base.Rows; the row is expected to
            /// come from NewSpiszupRow on this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSpiszupRow(Telvovio.Spi.Interface.GSpiszupDataSet.SpiszupRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Looks up a row by its primary key value. The one-element key array matches the
            /// single-column key that InitClass declares on ixs_zup. If the lookup yields null, the
            /// cast passes that null through unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.Spi.Interface.GSpiszupDataSet.SpiszupRow FindByixs_zup(string ixs_zup) {
                return ((Telvovio.Spi.Interface.GSpiszupDataSet.SpiszupRow)(this.Rows.Find(new object[] {
                            ixs_zup})));
            }
            
            /// <summary>
            /// Non-generic enumeration goes through the Rows wrapper, so it yields the same rows as
            /// the typed accessors.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The base Clone creates the new table through CreateInstance and copies the column
            /// structure into it, which is why the cast to SpiszupDataTable holds. InitVars must
            /// then run on the clone so that its cached column fields point at the clone's own
            /// columns and not at this table's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                Telvovio.Spi.Interface.GSpiszupDataSet.SpiszupDataTable cln = ((Telvovio.Spi.Interface.GSpiszupDataSet.SpiszupDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable calls this when it needs a fresh table of the same kind, as Clone does
            /// above, so the copy is a SpiszupDataTable and not a plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new SpiszupDataTable();
            }
            
            /// <summary>
            /// Binds each cached column field to the column of the same name in the current column
            /// collection. The string indexer returns null for a missing name, so a table whose
            /// schema lacks one of these columns ends up with a null field for it. This method must
            /// run after the columns exist, as both the serialization constructor and Clone ensure.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Each field name is the word column followed by the column name, so ixs_zup is
                // held in columnixs_zup.
                this.columnixs_zup = base.Columns["ixs_zup"];
                this.columnixs_ulm = base.Columns["ixs_ulm"];
                this.columnixs_zup_nad = base.Columns["ixs_zup_nad"];
                this.columnpriz_nad = base.Columns["priz_nad"];
                this.columnpocet_pis = base.Columns["pocet_pis"];
                this.columnpocet_j = base.Columns["pocet_j"];
                this.columnstav_sul = base.Columns["stav_sul"];
                this.columnpriz_skn = base.Columns["priz_skn"];
                this.columnpriz_vyp = base.Columns["priz_vyp"];
                this.columnkod_tyz = base.Columns["kod_tyz"];
                this.columntyp_bal_add = base.Columns["typ_bal_add"];
                this.columnspis_pl = base.Columns["spis_pl"];
                this.columnspis_znak = base.Columns["spis_znak"];
                this.columnskar_znak = base.Columns["skar_znak"];
                this.columnskar_lhuta = base.Columns["skar_lhuta"];
                this.columnnazev = base.Columns["nazev"];
                this.columnpopis = base.Columns["popis"];
                this.columnrok_skartace = base.Columns["rok_skartace"];
                this.columnbm = base.Columns["bm"];
                this.columnbm_pos = base.Columns["bm_pos"];
                this.columnkubatura = base.Columns["kubatura"];
                this.columnumisteni = base.Columns["umisteni"];
                this.columnixs_su_od = base.Columns["ixs_su_od"];
                this.columnixs_spi_do = base.Columns["ixs_spi_do"];
                this.columnixs_fun_do = base.Columns["ixs_fun_do"];
                this.columnixs_spi_akt = base.Columns["ixs_spi_akt"];
                this.columnixs_fun_akt = base.Columns["ixs_fun_akt"];
                this.columndat_skartace = base.Columns["dat_skartace"];
                this.columndat_vzniku = base.Columns["dat_vzniku"];
                this.columndat_uloz_spi = base.Columns["dat_uloz_spi"];
                this.columndat_prij_spi = base.Columns["dat_prij_spi"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnpoz_skar = base.Columns["poz_skar"];
                this.columnvaha = base.Columns["vaha"];
                this.columnpolice = base.Columns["police"];
                this.columnpaprsek = base.Columns["paprsek"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnixs_zmp_od = base.Columns["ixs_zmp_od"];
                this.columnskar_lhuta_spra = base.Columns["skar_lhuta_spra"];
                this.columnrok_predani_spra = base.Columns["rok_predani_spra"];
                this.columnrok_od = base.Columns["rok_od"];
                this.columnrok_do = base.Columns["rok_do"];
                this.columnpriz_rok_prep = base.Columns["priz_rok_prep"];
                this.columnpriz_rok_sk_pre = base.Columns["priz_rok_sk_pre"];
                this.columnpoc_krabic = base.Columns["poc_krabic"];
                this.columnpocet_listu = base.Columns["pocet_listu"];
                this.columnixs_lpc = base.Columns["ixs_lpc"];
                // The same naming rule applies to short column names: s_ele and s_fyz are held in
                // columns_ele and columns_fyz.
                this.columns_ele = base.Columns["s_ele"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columnpocet_j_fyz = base.Columns["pocet_j_fyz"];
                this.columnpocet_pis_fyz = base.Columns["pocet_pis_fyz"];
                this.columnpriz_poc_prep = base.Columns["priz_poc_prep"];
                this.columnpriz_skzn_prep = base.Columns["priz_skzn_prep"];
                this.columnpriz_trans_log = base.Columns["priz_trans_log"];
                this.columnixb_aip = base.Columns["ixb_aip"];
            }
            
            /// <summary>
            /// Builds the schema from scratch: it creates and adds every column in a fixed order,
            /// which sets their ordinal positions, then adds the primary key and the length and
            /// null rules. Column types are string, short, int, decimal and DateTime.
            /// MappingType.Element makes each column serialize as a child XML element rather than
            /// an attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_zup = new DataColumn("ixs_zup", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zup);
                this.columnixs_ulm = new DataColumn("ixs_ulm", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulm);
                this.columnixs_zup_nad = new DataColumn("ixs_zup_nad", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zup_nad);
                // Several flag-like and year-like columns, such as priz_nad, stav_sul and
                // rok_skartace, are stored as short, so assigned values must fit its range of
                // -32768 to 32767.
                this.columnpriz_nad = new DataColumn("priz_nad", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_nad);
                this.columnpocet_pis = new DataColumn("pocet_pis", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_pis);
                this.columnpocet_j = new DataColumn("pocet_j", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_j);
                this.columnstav_sul = new DataColumn("stav_sul", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_sul);
                this.columnpriz_skn = new DataColumn("priz_skn", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_skn);
                this.columnpriz_vyp = new DataColumn("priz_vyp", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_vyp);
                this.columnkod_tyz = new DataColumn("kod_tyz", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnkod_tyz);
                this.columntyp_bal_add = new DataColumn("typ_bal_add", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_bal_add);
                this.columnspis_pl = new DataColumn("spis_pl", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_pl);
                this.columnspis_znak = new DataColumn("spis_znak", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_znak);
                this.columnskar_znak = new DataColumn("skar_znak", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_znak);
                this.columnskar_lhuta = new DataColumn("skar_lhuta", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_lhuta);
                this.columnnazev = new DataColumn("nazev", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnpopis = new DataColumn("popis", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                this.columnrok_skartace = new DataColumn("rok_skartace", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_skartace);
                // bm, bm_pos, kubatura and vaha are stored as decimal and the count columns as
                // int; only ixs_zup and dat_vzniku get null rules further down.
                this.columnbm = new DataColumn("bm", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnbm);
                this.columnbm_pos = new DataColumn("bm_pos", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnbm_pos);
                this.columnkubatura = new DataColumn("kubatura", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnkubatura);
                this.columnumisteni = new DataColumn("umisteni", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnumisteni);
                this.columnixs_su_od = new DataColumn("ixs_su_od", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su_od);
                this.columnixs_spi_do = new DataColumn("ixs_spi_do", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_spi_do);
                this.columnixs_fun_do = new DataColumn("ixs_fun_do", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_do);
                this.columnixs_spi_akt = new DataColumn("ixs_spi_akt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_spi_akt);
                this.columnixs_fun_akt = new DataColumn("ixs_fun_akt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_akt);
                // The five dat_ columns hold DateTime values; only dat_vzniku is later made
                // non-nullable.
                this.columndat_skartace = new DataColumn("dat_skartace", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_skartace);
                this.columndat_vzniku = new DataColumn("dat_vzniku", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vzniku);
                this.columndat_uloz_spi = new DataColumn("dat_uloz_spi", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_uloz_spi);
                this.columndat_prij_spi = new DataColumn("dat_prij_spi", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_prij_spi);
                this.columndat_zmena = new DataColumn("dat_zmena", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnpoz_skar = new DataColumn("poz_skar", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoz_skar);
                this.columnvaha = new DataColumn("vaha", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvaha);
                this.columnpolice = new DataColumn("police", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpolice);
                this.columnpaprsek = new DataColumn("paprsek", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpaprsek);
                this.columnpoznamka = new DataColumn("poznamka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnixs_zmp_od = new DataColumn("ixs_zmp_od", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zmp_od);
                this.columnskar_lhuta_spra = new DataColumn("skar_lhuta_spra", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_lhuta_spra);
                this.columnrok_predani_spra = new DataColumn("rok_predani_spra", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_predani_spra);
                this.columnrok_od = new DataColumn("rok_od", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_od);
                this.columnrok_do = new DataColumn("rok_do", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_do);
                this.columnpriz_rok_prep = new DataColumn("priz_rok_prep", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_rok_prep);
                this.columnpriz_rok_sk_pre = new DataColumn("priz_rok_sk_pre", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_rok_sk_pre);
                this.columnpoc_krabic = new DataColumn("poc_krabic", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoc_krabic);
                this.columnpocet_listu = new DataColumn("pocet_listu", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_listu);
                this.columnixs_lpc = new DataColumn("ixs_lpc", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_lpc);
                this.columns_ele = new DataColumn("s_ele", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columns_fyz = new DataColumn("s_fyz", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columns_fyz);
                this.columnpocet_j_fyz = new DataColumn("pocet_j_fyz", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_j_fyz);
                this.columnpocet_pis_fyz = new DataColumn("pocet_pis_fyz", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_pis_fyz);
                this.columnpriz_poc_prep = new DataColumn("priz_poc_prep", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_poc_prep);
                this.columnpriz_skzn_prep = new DataColumn("priz_skzn_prep", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_skzn_prep);
                this.columnpriz_trans_log = new DataColumn("priz_trans_log", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_trans_log);
                this.columnixb_aip = new DataColumn("ixb_aip", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_aip);
                // The last argument true makes this unique constraint the table's primary key, on
                // the single column ixs_zup. FindByixs_zup depends on that key, and adding a
                // second row with an existing ixs_zup value raises a constraint exception.
                this.Constraints.Add(new UniqueConstraint("PrimaryKey", new DataColumn[] {
                                this.columnixs_zup}, true));
                // The key column is also set to reject DBNull and duplicates explicitly, so a new
                // row must have ixs_zup assigned before it can be added.
                this.columnixs_zup.AllowDBNull = false;
                this.columnixs_zup.Unique = true;
                // MaxLength limits the string columns it is set on; assigning a longer string, for
                // example a 13-character ixs_zup, is rejected with an exception when the value is
                // set.
                this.columnixs_zup.MaxLength = 12;
                this.columnixs_ulm.MaxLength = 12;
                this.columnixs_zup_nad.MaxLength = 12;
                // spis_pl allows only 5 characters and skar_znak only 2, far less than the other
                // text columns.
                this.columnspis_pl.MaxLength = 5;
                this.columnspis_znak.MaxLength = 50;
                this.columnskar_znak.MaxLength = 2;
                this.columnnazev.MaxLength = 100;
                this.columnpopis.MaxLength = 100;
                this.columnumisteni.MaxLength = 100;
                this.columnixs_su_od.MaxLength = 12;
                this.columnixs_spi_do.MaxLength = 12;
                this.columnixs_fun_do.MaxLength = 12;
                this.columnixs_spi_akt.MaxLength = 12;
                this.columnixs_fun_akt.MaxLength = 12;
                // Besides the key, dat_vzniku is the only column that refuses DBNull, so every row
                // added to the table needs a creation date value; every other column accepts
                // missing values.
                this.columndat_vzniku.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnpoz_skar.MaxLength = 50;
                this.columnpolice.MaxLength = 20;
                this.columnpaprsek.MaxLength = 20;
                this.columnpoznamka.MaxLength = 50;
                this.columnixs_zmp_od.MaxLength = 12;
                this.columnixs_lpc.MaxLength = 12;
                // String columns not listed here, such as umisteni or poznamka, keep MaxLength
                // values set above; any string column given no MaxLength has no length limit.
                this.columnixb_aip.MaxLength = 12;
            }
            
            /// <summary>
            /// NewRow builds the row through NewRowFromBuilder, so the cast always holds. The new
            /// row is detached and carries the column defaults until it is passed to AddSpiszupRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.Spi.Interface.GSpiszupDataSet.SpiszupRow NewSpiszupRow() {
                return ((Telvovio.Spi.Interface.GSpiszupDataSet.SpiszupRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes every row this table creates, including rows made while loading or merging
            /// data, a SpiszupRow, which the casts in the typed methods and events rely on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SpiszupRow(builder);
            }
            
            /// <summary>
            /// The base call runs first, so ordinary RowChanged handlers see the change before
            /// handlers of the typed event. The typed event carries the same row, cast to
            /// SpiszupRow, and the same DataRowAction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SpiszupRowChanged != null)) {
                    this.SpiszupRowChanged(this, new SpiszupRowChangeEvent(((Telvovio.Spi.Interface.GSpiszupDataSet.SpiszupRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change is applied; an exception thrown by a handler of either the
            /// base or the typed event propagates to the code that made the change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SpiszupRowChanging != null)) {
                    this.SpiszupRowChanging(this, new SpiszupRowChangeEvent(((Telvovio.Spi.Interface.GSpiszupDataSet.SpiszupRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after a row has been deleted, once the base RowDeleted handlers have run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SpiszupRowDeleted != null)) {
                    this.SpiszupRowDeleted(this, new SpiszupRowChangeEvent(((Telvovio.Spi.Interface.GSpiszupDataSet.SpiszupRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a row is deleted, with the same ordering of base and typed handlers as
            /// the other row events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SpiszupRowDeleting != null)) {
                    this.SpiszupRowDeleting(this, new SpiszupRowChangeEvent(((Telvovio.Spi.Interface.GSpiszupDataSet.SpiszupRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Goes through the Rows wrapper, the same path AddSpiszupRow uses to add rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSpiszupRow(Telvovio.Spi.Interface.GSpiszupDataSet.SpiszupRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Describes this table as an XML schema complex type for typed dataset serialization
            /// and makes sure the dataset's schema is present in the given set. The returned type
            /// is the same whether the schema was added or already found.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                // The sequence built below allows any number of elements from the XML Schema
                // namespace, for an inline schema, followed by one element from the diffgram
                // namespace.
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A throwaway dataset instance, used only to read its namespace and its
                // serializable schema.
                GSpiszupDataSet ds = new GSpiszupDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue stands for an unbounded maxOccurs in the written schema.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // any2 keeps the default maxOccurs of one, so exactly one diffgram element is
                // expected.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The fixed attributes record the dataset namespace and the table type name in the
                // schema.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SpiszupDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // A schema for the same target namespace may already be in the set; each one found
                // there is compared with this dataset's schema by its written bytes before the
                // dataset's schema is added.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // The dataset schema is written to s1 once; each candidate schema is
                        // written into s2 in turn.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // Truncating s2 lets one stream be reused for every candidate without
                            // leftover bytes from the previous one.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Candidates of a different serialized length are skipped without
                            // reading any bytes.
                            if ((s1.Length == s2.Length)) {
                                // Both streams are rewound because writing left their positions at
                                // the end.
                                s1.Position = 0;
                                s2.Position = 0;
                                // The loop has an empty body; all its work is done by the two
                                // ReadByte calls in the condition, which advance both streams in
                                // step until a byte differs or s1 runs out.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // When s1's position ends at its length, the candidate is treated
                                // as the same schema and the method returns without adding it
                                // again.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both memory streams on every exit path,
                        // including the early return above.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when the set has no schema for that namespace or none of them matched,
                // so the dataset's schema is added to the set here.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Every get builds a new GDataRowCollection over base.Rows. AddSpiszupRow,
            /// FindByixs_zup, RemoveSpiszupRow and the non-generic enumerator all go through this
            /// property instead of base.Rows.
            /// </summary>
            public Telvovio.General.GDataRowCollection<SpiszupRow> Rows
            {
                get
                {
                    return new Telvovio.General.GDataRowCollection<SpiszupRow>(base.Rows);
                }
            }
        }
            
    }
}
