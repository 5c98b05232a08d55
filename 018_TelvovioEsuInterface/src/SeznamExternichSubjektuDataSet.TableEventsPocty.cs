/*
 * Gives typed access to the SeznamExternichSubjektu table: properties expose cached DataColumn
 * fields, a count and an index over Rows, and four row-change events of one handler type. The
 * fields are filled by InitVars, which looks up each column in base.Columns by its name and stores
 * the result. The deserializing constructor and Clone both call InitVars once the base class has
 * built the columns, so the fields point at that table's own columns. CreateInstance makes the
 * base DataTable cloning logic produce this typed class, and the internal constructor copies only
 * table-level settings from another table.
 */
namespace Telvovio.Esu.Interface {
    public partial class SeznamExternichSubjektuDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        public partial class SeznamExternichSubjektuDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamExternichSubjektuRow> {
            /// <summary>
            /// These are field-like events, so each one is null until a handler subscribes, and any
            /// code that raises them has to check for null first.
            /// </summary>
            public event SeznamExternichSubjektuRowChangeEventHandler SeznamExternichSubjektuRowChanging;

            public event SeznamExternichSubjektuRowChangeEventHandler SeznamExternichSubjektuRowChanged;

            public event SeznamExternichSubjektuRowChangeEventHandler SeznamExternichSubjektuRowDeleting;

            public event SeznamExternichSubjektuRowChangeEventHandler SeznamExternichSubjektuRowDeleted;

            /// <summary>
            /// Like the column properties after it, this returns the field that InitVars set. If
            /// InitVars has not run yet, or no column with this name exists, the property returns
            /// null and does not throw, because DataColumnCollection's string indexer returns null
            /// for an unknown name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rodne_jmenoColumn {
                get {
                    return this.columnrodne_jmeno;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn m_vyberColumn {
                get {
                    return this.columnm_vyber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn m_errColumn {
                get {
                    return this.columnm_err;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pocet_ixs_ekoColumn {
                get {
                    return this.columnpocet_ixs_eko;
                }
            }

            /// <summary>
            /// Each pocet_* property below works the same way. Its field is bound by name at the
            /// end of InitVars, so renaming the column without also changing the string there
            /// leaves the property returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pocet_ixs_prevColumn {
                get {
                    return this.columnpocet_ixs_prev;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pocet_id_intColumn {
                get {
                    return this.columnpocet_id_int;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pocet_vaz_wflColumn {
                get {
                    return this.columnpocet_vaz_wfl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pocet_ext_uzColumn {
                get {
                    return this.columnpocet_ext_uz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pocet_oso_udaColumn {
                get {
                    return this.columnpocet_oso_uda;
                }
            }

            /// <summary>
            /// Rows.Count includes rows marked Deleted until AcceptChanges removes them. For
            /// example, with 5 rows of which one is deleted, this returns 5 until then.
            /// Browsable(false) hides the property from designer property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Rows[index] throws IndexOutOfRangeException when index is below 0 or at least Count.
            /// The cast assumes that every row in this table is a SeznamExternichSubjektuRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamExternichSubjektuRow this[int index] {
                get {
                    return ((SeznamExternichSubjektuRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamExternichSubjektuDataTable() {
                // The name is set before InitClass, so any schema work done during initialization
                // already sees the table under its final name.
                this.TableName = "SeznamExternichSubjektu";
                // InitClass runs between BeginInit and EndInit, so the DataTable treats the whole
                // setup as one initialization, and EndInit completes it after all of the setup has
                // run.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies settings from another table, but not its columns or rows. It does not call
            /// InitVars, so the column fields stay unset. The source table must belong to a
            /// DataSet, because table.DataSet is dereferenced with no null check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamExternichSubjektuDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive is copied only when the source overrides its DataSet's value.
                // Otherwise this table keeps its default and can follow whatever DataSet it is
                // added to later.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared through ToString, which gives the culture name. For
                // example, a table set to cs-CZ inside a DataSet set to en-US differs, so cs-CZ is
                // copied. If both are cs-CZ, nothing is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // As with the two settings above, the namespace is set only when the source table
                // declared one that differs from its DataSet's namespace.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied without any check, because these are
                // per-table settings that are not compared against the DataSet.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// The base constructor rebuilds the columns and data from the serialized stream.
            /// InitVars must run afterwards, because the column fields are not serialized and would
            /// otherwise stay null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamExternichSubjektuDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Rows.Add throws ArgumentException if the row already belongs to this table or to
            /// another table. The row must therefore be created by this table and not yet added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamExternichSubjektuRow(SeznamExternichSubjektuRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Rows are enumerated as plain DataRow objects through the DataRowCollection
            /// enumerator. Adding or removing rows during enumeration invalidates the enumerator.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone copies only the schema and calls CreateInstance, so the result is a
                // SeznamExternichSubjektuDataTable and the cast succeeds.
                SeznamExternichSubjektuDataTable cln = ((SeznamExternichSubjektuDataTable)(base.Clone()));
                // Without this step the clone's column fields would not point at the clone's own
                // Columns collection. Looking the columns up again by name binds them to the new
                // columns.
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// The base DataTable calls this when it needs a new empty table of the same kind, for
            /// example during Clone, so copies keep this typed class instead of becoming plain
            /// DataTable objects.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamExternichSubjektuDataTable();
            }

            /// <summary>
            /// Rebinds every cached column field to whatever column currently has that name in
            /// base.Columns. The order of the lines does not matter, and running it again is
            /// harmless. An absent name yields a null field and no error, and each name must match
            /// the column name exactly, or differ only in case.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columntyp_esu = base.Columns["typ_esu"];
                this.columntyp_esu_txt = base.Columns["typ_esu_txt"];
                this.columnnazev = base.Columns["nazev"];
                this.columnnazev_isds = base.Columns["nazev_isds"];
                this.columnico_isds = base.Columns["ico_isds"];
                this.columnzkratka = base.Columns["zkratka"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columntyp_org_txt = base.Columns["typ_org_txt"];
                this.columnstupen_ver = base.Columns["stupen_ver"];
                this.columnstupen_ver_txt = base.Columns["stupen_ver_txt"];
                this.columnstat = base.Columns["stat"];
                this.columnstat_txt = base.Columns["stat_txt"];
                this.columnpsc = base.Columns["psc"];
                this.columnobec = base.Columns["obec"];
                this.columncast_obce = base.Columns["cast_obce"];
                this.columnulice = base.Columns["ulice"];
                this.columncor = base.Columns["cor"];
                this.columncpop = base.Columns["cpop"];
                this.columnadresa_kod = base.Columns["adresa_kod"];
                this.columnpobox = base.Columns["pobox"];
                this.columntel = base.Columns["tel"];
                this.columnmail = base.Columns["mail"];
                this.columnfax = base.Columns["fax"];
                this.columnob_jmeno = base.Columns["ob_jmeno"];
                this.columntyp_org = base.Columns["typ_org"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnico = base.Columns["ico"];
                this.columndic = base.Columns["dic"];
                this.columnrc = base.Columns["rc"];
                this.columnjmeno = base.Columns["jmeno"];
                this.columnprijmeni = base.Columns["prijmeni"];
                this.columntit_pred = base.Columns["tit_pred"];
                this.columntit_za = base.Columns["tit_za"];
                this.columnesu_txt = base.Columns["esu_txt"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columndat_mpd = base.Columns["dat_mpd"];
                this.columncnt_zo = base.Columns["cnt_zo"];
                this.columndat_nar = base.Columns["dat_nar"];
                this.columndat_umrti = base.Columns["dat_umrti"];
                this.columnurl = base.Columns["url"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnzmenu_prov_rf = base.Columns["zmenu_prov_rf"];
                this.columnrevize = base.Columns["revize"];
                this.columndat_akt_rob = base.Columns["dat_akt_rob"];
                this.columndat_akt_ros = base.Columns["dat_akt_ros"];
                this.columnprihlaseni_zmen_rob = base.Columns["prihlaseni_zmen_rob"];
                this.columntyp_upadku_txt = base.Columns["typ_upadku_txt"];
                this.columnur_pri = base.Columns["ur_pri"];
                this.columnpoc_adres = base.Columns["poc_adres"];
                this.columnpoc_doruc = base.Columns["poc_doruc"];
                this.columnbu_exist = base.Columns["bu_exist"];
                this.columnixs_nad = base.Columns["ixs_nad"];
                this.columnixs_prev = base.Columns["ixs_prev"];
                this.columnixs_eko = base.Columns["ixs_eko"];
                this.columnixs_eko_nazev = base.Columns["ixs_eko_nazev"];
                this.columnixs_eko2 = base.Columns["ixs_eko2"];
                this.columnnazev_tooltip = base.Columns["nazev_tooltip"];
                this.columnadresa_tooltip = base.Columns["adresa_tooltip"];
                this.columnst0 = base.Columns["st0"];
                this.columnst1 = base.Columns["st1"];
                this.columnst2 = base.Columns["st2"];
                this.columnst3 = base.Columns["st3"];
                this.columnst4 = base.Columns["st4"];
                this.columnst5 = base.Columns["st5"];
                this.columnst6 = base.Columns["st6"];
                this.columnst7 = base.Columns["st7"];
                this.columntyp_upadku = base.Columns["typ_upadku"];
                this.columntyp_adr = base.Columns["typ_adr"];
                this.columnoc = base.Columns["oc"];
                this.columntyp_adr_txt = base.Columns["typ_adr_txt"];
                this.columnid_ds = base.Columns["id_ds"];
                this.columnid_eu_gindexu = base.Columns["id_eu_gindexu"];
                this.columnid_gex = base.Columns["id_gex"];
                this.columndat_akt_info_o_ds = base.Columns["dat_akt_info_o_ds"];
                this.columndbstatus = base.Columns["dbstatus"];
                this.columndruh_stav_r_txt1 = base.Columns["druh_stav_r_txt1"];
                this.columndruh_stav_r_txt2 = base.Columns["druh_stav_r_txt2"];
                this.columndruh_stav_r_txt3 = base.Columns["druh_stav_r_txt3"];
                this.columndruh_stav_r_txt = base.Columns["druh_stav_r_txt"];
                this.columnmi_jmeno = base.Columns["mi_jmeno"];
                this.columnmi_prijmeni = base.Columns["mi_prijmeni"];
                this.columnuziv_sl_e = base.Columns["uziv_sl_e"];
                this.columnico_ds = base.Columns["ico_ds"];
                this.columnpr_forma = base.Columns["pr_forma"];
                this.columnpr_forma_ares = base.Columns["pr_forma_ares"];
                this.columnsk_edesk_id = base.Columns["sk_edesk_id"];
                this.columneuid = base.Columns["euid"];
                this.columnlei = base.Columns["lei"];
                this.columneori = base.Columns["eori"];
                this.columnseed_id = base.Columns["seed_id"];
                this.columnid_eu = base.Columns["id_eu"];
                // The last nine lookups feed the public properties defined at the top of this
                // class. Each string here must stay in step with the matching column's name.
                this.columnrodne_jmeno = base.Columns["rodne_jmeno"];
                this.columnm_vyber = base.Columns["m_vyber"];
                this.columnm_err = base.Columns["m_err"];
                this.columnpocet_ixs_eko = base.Columns["pocet_ixs_eko"];
                this.columnpocet_ixs_prev = base.Columns["pocet_ixs_prev"];
                this.columnpocet_id_int = base.Columns["pocet_id_int"];
                this.columnpocet_vaz_wfl = base.Columns["pocet_vaz_wfl"];
                this.columnpocet_ext_uz = base.Columns["pocet_ext_uz"];
                this.columnpocet_oso_uda = base.Columns["pocet_oso_uda"];
            }
        }
    }
}
