/*
 * Defines the strongly typed table for the SeznamExternichSubjektu data set: a DataTable subclass
 * that also enumerates as SeznamExternichSubjektuRow and carries the GDataSetGenerator478 marker
 * interface. Each column is held in its own private DataColumn field. A matching getter-only
 * property hands that same object to callers, so they can index rows and build expressions with a
 * column reference instead of a name string. None of the members here assigns the fields. Each
 * property returns whatever its field currently holds, which is null until a column object has
 * been stored in it.
 */
#pragma warning disable 1591

namespace Telvovio.Esu.Interface {
    
    
    public partial class SeznamExternichSubjektuDataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SeznamExternichSubjektuDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamExternichSubjektuRow> {
            
            /// <summary>
            /// There is one private DataColumn reference per column, named "column" plus the suffix
            /// its property uses. The properties below read these fields directly with no lookup in
            /// Columns, so storing a different object in a field changes what its property returns.
            /// As reference-type fields they all start out null.
            /// </summary>
            private global::System.Data.DataColumn columnixs_esu;
            
            private global::System.Data.DataColumn columntyp_esu;
            
            /// <summary>
            /// typ_esu and typ_esu_txt are two independent DataColumn objects, and nothing here
            /// links the text column to the base one, so each value has to be written separately.
            /// The same pairing recurs for stupen_ver, stat, typ_org, typ_upadku and typ_adr with
            /// their _txt fields.
            /// </summary>
            private global::System.Data.DataColumn columntyp_esu_txt;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnnazev_isds;
            
            /// <summary>
            /// ico_isds is a separate column from ico and from ico_ds further down, so three
            /// distinct column objects exist for these names.
            /// </summary>
            private global::System.Data.DataColumn columnico_isds;
            
            private global::System.Data.DataColumn columnzkratka;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            private global::System.Data.DataColumn columntyp_org_txt;
            
            private global::System.Data.DataColumn columnstupen_ver;
            
            private global::System.Data.DataColumn columnstupen_ver_txt;
            
            private global::System.Data.DataColumn columnstat;
            
            private global::System.Data.DataColumn columnstat_txt;
            
            private global::System.Data.DataColumn columnpsc;
            
            private global::System.Data.DataColumn columnobec;
            
            private global::System.Data.DataColumn columncast_obce;
            
            private global::System.Data.DataColumn columnulice;
            
            private global::System.Data.DataColumn columncor;
            
            private global::System.Data.DataColumn columncpop;
            
            /// <summary>
            /// adresa_kod is its own column and is not built from the psc, obec, ulice, cor or cpop
            /// columns declared just above it.
            /// </summary>
            private global::System.Data.DataColumn columnadresa_kod;
            
            private global::System.Data.DataColumn columnpobox;
            
            private global::System.Data.DataColumn columntel;
            
            private global::System.Data.DataColumn columnmail;
            
            private global::System.Data.DataColumn columnfax;
            
            private global::System.Data.DataColumn columnob_jmeno;
            
            private global::System.Data.DataColumn columntyp_org;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columnico;
            
            private global::System.Data.DataColumn columndic;
            
            private global::System.Data.DataColumn columnrc;
            
            private global::System.Data.DataColumn columnjmeno;
            
            private global::System.Data.DataColumn columnprijmeni;
            
            private global::System.Data.DataColumn columntit_pred;
            
            private global::System.Data.DataColumn columntit_za;
            
            private global::System.Data.DataColumn columnesu_txt;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columndat_mpd;
            
            private global::System.Data.DataColumn columncnt_zo;
            
            private global::System.Data.DataColumn columndat_nar;
            
            private global::System.Data.DataColumn columndat_umrti;
            
            private global::System.Data.DataColumn columnurl;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnzmenu_prov_rf;
            
            /// <summary>
            /// revize is stored like every other column field, as a single DataColumn reference
            /// with no extra state kept alongside it in this class.
            /// </summary>
            private global::System.Data.DataColumn columnrevize;
            
            private global::System.Data.DataColumn columndat_akt_rob;
            
            private global::System.Data.DataColumn columndat_akt_ros;
            
            private global::System.Data.DataColumn columnprihlaseni_zmen_rob;
            
            private global::System.Data.DataColumn columntyp_upadku_txt;
            
            private global::System.Data.DataColumn columnur_pri;
            
            private global::System.Data.DataColumn columnpoc_adres;
            
            private global::System.Data.DataColumn columnpoc_doruc;
            
            private global::System.Data.DataColumn columnbu_exist;
            
            private global::System.Data.DataColumn columnixs_nad;
            
            private global::System.Data.DataColumn columnixs_prev;
            
            /// <summary>
            /// ixs_eko, ixs_eko_nazev and ixs_eko2 are three distinct columns. None of them is
            /// derived from another inside this class.
            /// </summary>
            private global::System.Data.DataColumn columnixs_eko;
            
            private global::System.Data.DataColumn columnixs_eko_nazev;
            
            private global::System.Data.DataColumn columnixs_eko2;
            
            private global::System.Data.DataColumn columnnazev_tooltip;
            
            private global::System.Data.DataColumn columnadresa_tooltip;
            
            /// <summary>
            /// st0 through st7 are eight separate fields rather than an array. Code that chooses
            /// one by number has to map that number to the matching field or property itself, for
            /// example 3 to columnst3 and st3Column.
            /// </summary>
            private global::System.Data.DataColumn columnst0;
            
            private global::System.Data.DataColumn columnst1;
            
            private global::System.Data.DataColumn columnst2;
            
            private global::System.Data.DataColumn columnst3;
            
            private global::System.Data.DataColumn columnst4;
            
            private global::System.Data.DataColumn columnst5;
            
            private global::System.Data.DataColumn columnst6;
            
            private global::System.Data.DataColumn columnst7;
            
            private global::System.Data.DataColumn columntyp_upadku;
            
            private global::System.Data.DataColumn columntyp_adr;
            
            private global::System.Data.DataColumn columnoc;
            
            private global::System.Data.DataColumn columntyp_adr_txt;
            
            private global::System.Data.DataColumn columnid_ds;
            
            private global::System.Data.DataColumn columnid_eu_gindexu;
            
            private global::System.Data.DataColumn columnid_gex;
            
            private global::System.Data.DataColumn columndat_akt_info_o_ds;
            
            private global::System.Data.DataColumn columndbstatus;
            
            /// <summary>
            /// druh_stav_r_txt1, druh_stav_r_txt2 and druh_stav_r_txt3, plus the unsuffixed
            /// druh_stav_r_txt, are four distinct columns. The unsuffixed one is not an alias for
            /// any of the numbered ones.
            /// </summary>
            private global::System.Data.DataColumn columndruh_stav_r_txt1;
            
            private global::System.Data.DataColumn columndruh_stav_r_txt2;
            
            private global::System.Data.DataColumn columndruh_stav_r_txt3;
            
            private global::System.Data.DataColumn columndruh_stav_r_txt;
            
            /// <summary>
            /// mi_jmeno and mi_prijmeni are separate columns from jmeno and prijmeni declared
            /// earlier. Writing one pair leaves the other untouched.
            /// </summary>
            private global::System.Data.DataColumn columnmi_jmeno;
            
            private global::System.Data.DataColumn columnmi_prijmeni;
            
            private global::System.Data.DataColumn columnuziv_sl_e;
            
            private global::System.Data.DataColumn columnico_ds;
            
            private global::System.Data.DataColumn columnpr_forma;
            
            private global::System.Data.DataColumn columnpr_forma_ares;
            
            private global::System.Data.DataColumn columnsk_edesk_id;
            
            private global::System.Data.DataColumn columneuid;
            
            private global::System.Data.DataColumn columnlei;
            
            private global::System.Data.DataColumn columneori;
            
            /// <summary>
            /// seed_id, id_eu and id_eu_gindexu are three separate column fields, each with its own
            /// reference.
            /// </summary>
            private global::System.Data.DataColumn columnseed_id;
            
            private global::System.Data.DataColumn columnid_eu;
            
            private global::System.Data.DataColumn columnrodne_jmeno;
            
            private global::System.Data.DataColumn columnm_vyber;
            
            private global::System.Data.DataColumn columnm_err;
            
            private global::System.Data.DataColumn columnpocet_ixs_eko;
            
            private global::System.Data.DataColumn columnpocet_ixs_prev;
            
            private global::System.Data.DataColumn columnpocet_id_int;
            
            private global::System.Data.DataColumn columnpocet_vaz_wfl;
            
            private global::System.Data.DataColumn columnpocet_ext_uz;
            
            private global::System.Data.DataColumn columnpocet_oso_uda;

            /// <summary>
            /// DebuggerNonUserCode marks the getter as non-user code, so a debugger running with
            /// Just My Code steps over it rather than stopping inside; the same attribute sits on
            /// every property in this class. ixs_esuColumn returns columnixs_esu exactly as stored,
            /// so callers can write row[table.ixs_esuColumn] and reuse one reference instead of
            /// resolving the column name each time.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esuColumn {
                get {
                    return this.columnixs_esu;
                }
            }
            
            /// <summary>
            /// Like every column property here, this one has no setter, so callers cannot swap the
            /// column object; only code inside the class can replace columntyp_esu.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_esuColumn {
                get {
                    return this.columntyp_esu;
                }
            }
            
            /// <summary>
            /// Returns the text counterpart columntyp_esu_txt, a different object from the one
            /// typ_esuColumn returns. Reading one never yields the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_esu_txtColumn {
                get {
                    return this.columntyp_esu_txt;
                }
            }
            
            /// <summary>
            /// A null result means columnnazev has not been assigned. Passing that null to the
            /// DataRow indexer that takes a DataColumn throws ArgumentNullException, so the problem
            /// surfaces at the first row access, not here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            /// <summary>
            /// nazev_isdsColumn and nazevColumn return different fields, so values read through one
            /// are unaffected by writes through the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_isdsColumn {
                get {
                    return this.columnnazev_isds;
                }
            }
            
            /// <summary>
            /// Returns columnico_isds, which is distinct from the columns returned by icoColumn and
            /// ico_dsColumn further down.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ico_isdsColumn {
                get {
                    return this.columnico_isds;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zkratkaColumn {
                get {
                    return this.columnzkratka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            /// <summary>
            /// The text column for typ_org is exposed here, while typ_orgColumn appears further
            /// down; declaration order has no effect on which field each property reads.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_org_txtColumn {
                get {
                    return this.columntyp_org_txt;
                }
            }
            
            /// <summary>
            /// Returns columnstupen_ver; its text counterpart comes from stupen_ver_txtColumn just
            /// below, as a separate object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stupen_verColumn {
                get {
                    return this.columnstupen_ver;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stupen_ver_txtColumn {
                get {
                    return this.columnstupen_ver_txt;
                }
            }
            
            /// <summary>
            /// statColumn and stat_txtColumn below follow the same base-and-text pairing as
            /// typ_esu. Neither getter converts or copies between them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn statColumn {
                get {
                    return this.columnstat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stat_txtColumn {
                get {
                    return this.columnstat_txt;
                }
            }
            
            /// <summary>
            /// The getter does no check on the column's DataType, name or constraints; whatever
            /// object is in columnpsc is returned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pscColumn {
                get {
                    return this.columnpsc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn obecColumn {
                get {
                    return this.columnobec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cast_obceColumn {
                get {
                    return this.columncast_obce;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uliceColumn {
                get {
                    return this.columnulice;
                }
            }
            
            /// <summary>
            /// corColumn and cpopColumn below return two separate fields, so the two values are
            /// stored in different columns of each row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn corColumn {
                get {
                    return this.columncor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cpopColumn {
                get {
                    return this.columncpop;
                }
            }
            
            /// <summary>
            /// adresa_kodColumn returns a stored column reference only and builds no value from the
            /// other address-named columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adresa_kodColumn {
                get {
                    return this.columnadresa_kod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poboxColumn {
                get {
                    return this.columnpobox;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn telColumn {
                get {
                    return this.columntel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mailColumn {
                get {
                    return this.columnmail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn faxColumn {
                get {
                    return this.columnfax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ob_jmenoColumn {
                get {
                    return this.columnob_jmeno;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_orgColumn {
                get {
                    return this.columntyp_org;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            /// <summary>
            /// icoColumn returns columnico, one of three ico-named columns together with
            /// ico_isdsColumn and ico_dsColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn icoColumn {
                get {
                    return this.columnico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dicColumn {
                get {
                    return this.columndic;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rcColumn {
                get {
                    return this.columnrc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn jmenoColumn {
                get {
                    return this.columnjmeno;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prijmeniColumn {
                get {
                    return this.columnprijmeni;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tit_predColumn {
                get {
                    return this.columntit_pred;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tit_zaColumn {
                get {
                    return this.columntit_za;
                }
            }
            
            /// <summary>
            /// esu_txtColumn is separate from typ_esu_txtColumn; the two names differ only by the
            /// typ_ prefix but reach different fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn esu_txtColumn {
                get {
                    return this.columnesu_txt;
                }
            }
            
            /// <summary>
            /// The getter says nothing about the column's DataType, so no date type should be
            /// assumed from the dat_ prefix without checking the column itself.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_mpdColumn {
                get {
                    return this.columndat_mpd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cnt_zoColumn {
                get {
                    return this.columncnt_zo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_narColumn {
                get {
                    return this.columndat_nar;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_umrtiColumn {
                get {
                    return this.columndat_umrti;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn urlColumn {
                get {
                    return this.columnurl;
                }
            }
            
            /// <summary>
            /// zmenu_provColumn and zmenu_prov_rfColumn below return two different fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_prov_rfColumn {
                get {
                    return this.columnzmenu_prov_rf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn revizeColumn {
                get {
                    return this.columnrevize;
                }
            }
            
            /// <summary>
            /// dat_akt_robColumn and dat_akt_rosColumn below differ by one letter but return
            /// different fields; picking the wrong one still compiles.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_akt_robColumn {
                get {
                    return this.columndat_akt_rob;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_akt_rosColumn {
                get {
                    return this.columndat_akt_ros;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prihlaseni_zmen_robColumn {
                get {
                    return this.columnprihlaseni_zmen_rob;
                }
            }
            
            /// <summary>
            /// Returns the text column for typ_upadku; the base typ_upadkuColumn is declared
            /// further down and returns a different field.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_upadku_txtColumn {
                get {
                    return this.columntyp_upadku_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ur_priColumn {
                get {
                    return this.columnur_pri;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poc_adresColumn {
                get {
                    return this.columnpoc_adres;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poc_dorucColumn {
                get {
                    return this.columnpoc_doruc;
                }
            }
            
            /// <summary>
            /// bu_existColumn returns its field like the others. Any value type or default is a
            /// property of the column object, not of this getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bu_existColumn {
                get {
                    return this.columnbu_exist;
                }
            }
            
            /// <summary>
            /// ixs_nadColumn, ixs_prevColumn and ixs_ekoColumn that follow each return their own
            /// field, with no relation expressed between them here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_nadColumn {
                get {
                    return this.columnixs_nad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_prevColumn {
                get {
                    return this.columnixs_prev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_ekoColumn {
                get {
                    return this.columnixs_eko;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_eko_nazevColumn {
                get {
                    return this.columnixs_eko_nazev;
                }
            }
            
            /// <summary>
            /// ixs_eko2Column is not the same object as ixs_ekoColumn; a trailing 2 is the only
            /// difference in the names.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_eko2Column {
                get {
                    return this.columnixs_eko2;
                }
            }
            
            /// <summary>
            /// nazev_tooltipColumn and adresa_tooltipColumn below return stored columns. Neither
            /// getter composes a tooltip from nazev or the address columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_tooltipColumn {
                get {
                    return this.columnnazev_tooltip;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adresa_tooltipColumn {
                get {
                    return this.columnadresa_tooltip;
                }
            }
            
            /// <summary>
            /// st0Column is the first of eight numbered getters, st0Column to st7Column, each
            /// returning the field with the same digit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st0Column {
                get {
                    return this.columnst0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st1Column {
                get {
                    return this.columnst1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st2Column {
                get {
                    return this.columnst2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st3Column {
                get {
                    return this.columnst3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st4Column {
                get {
                    return this.columnst4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st5Column {
                get {
                    return this.columnst5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st6Column {
                get {
                    return this.columnst6;
                }
            }
            
            /// <summary>
            /// st7Column is the last numbered getter; there is no st8 or range check, so numbered
            /// access stops at seven.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st7Column {
                get {
                    return this.columnst7;
                }
            }
            
            /// <summary>
            /// typ_upadkuColumn is the base column matching typ_upadku_txtColumn declared earlier.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_upadkuColumn {
                get {
                    return this.columntyp_upadku;
                }
            }
            
            /// <summary>
            /// typ_adrColumn and typ_adr_txtColumn below form another base-and-text pair of
            /// separate fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_adrColumn {
                get {
                    return this.columntyp_adr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ocColumn {
                get {
                    return this.columnoc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_adr_txtColumn {
                get {
                    return this.columntyp_adr_txt;
                }
            }
            
            /// <summary>
            /// id_dsColumn, id_eu_gindexuColumn and id_gexColumn return three separate fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_dsColumn {
                get {
                    return this.columnid_ds;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_eu_gindexuColumn {
                get {
                    return this.columnid_eu_gindexu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_gexColumn {
                get {
                    return this.columnid_gex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_akt_info_o_dsColumn {
                get {
                    return this.columndat_akt_info_o_ds;
                }
            }
            
            /// <summary>
            /// dbstatusColumn returns columndbstatus like any other column; nothing in the getter
            /// reacts to or sets its value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dbstatusColumn {
                get {
                    return this.columndbstatus;
                }
            }
            
            /// <summary>
            /// These three numbered druh_stav_r_txt getters and the unsuffixed one after them
            /// return four different fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn druh_stav_r_txt1Column {
                get {
                    return this.columndruh_stav_r_txt1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn druh_stav_r_txt2Column {
                get {
                    return this.columndruh_stav_r_txt2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn druh_stav_r_txt3Column {
                get {
                    return this.columndruh_stav_r_txt3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn druh_stav_r_txtColumn {
                get {
                    return this.columndruh_stav_r_txt;
                }
            }
            
            /// <summary>
            /// mi_jmenoColumn and mi_prijmeniColumn below are distinct from jmenoColumn and
            /// prijmeniColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mi_jmenoColumn {
                get {
                    return this.columnmi_jmeno;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mi_prijmeniColumn {
                get {
                    return this.columnmi_prijmeni;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_eColumn {
                get {
                    return this.columnuziv_sl_e;
                }
            }
            
            /// <summary>
            /// ico_dsColumn returns the third ico-named field, distinct from columnico and
            /// columnico_isds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ico_dsColumn {
                get {
                    return this.columnico_ds;
                }
            }
            
            /// <summary>
            /// pr_formaColumn and pr_forma_aresColumn below return two separate fields, so the two
            /// values live in different columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pr_formaColumn {
                get {
                    return this.columnpr_forma;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pr_forma_aresColumn {
                get {
                    return this.columnpr_forma_ares;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sk_edesk_idColumn {
                get {
                    return this.columnsk_edesk_id;
                }
            }
            
            /// <summary>
            /// euidColumn, leiColumn and eoriColumn below each return a field of their own.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn euidColumn {
                get {
                    return this.columneuid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn leiColumn {
                get {
                    return this.columnlei;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn eoriColumn {
                get {
                    return this.columneori;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn seed_idColumn {
                get {
                    return this.columnseed_id;
                }
            }
            
            /// <summary>
            /// id_euColumn is the last getter here. It returns columnid_eu, which is distinct from
            /// columnid_eu_gindexu.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_euColumn {
                get {
                    return this.columnid_eu;
                }
            }
        }
    }
}

#pragma warning restore 1591
