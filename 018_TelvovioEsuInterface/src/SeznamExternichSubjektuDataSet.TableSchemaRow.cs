/*
 * Part of a typed DataSet: a nested table class describes itself as an XML schema type, creates
 * rows and enumerates them as typed rows, and a nested row class exposes columns as wrapper-typed
 * properties. Rows come from the table's NewRow, and the row constructor caches the typed table so
 * that every property can reach its column object through it. The full add method turns each
 * non-null wrapper argument into its DbValue in a positional array, assigns that array to the row
 * in one step and then adds the row. Property getters wrap the raw column value with the matching
 * wrapper Parse. Setters write to the column only when the stored value actually changes.
 */
namespace Telvovio.Esu.Interface {
    // using Telvovio.Ids2.Interface;
    using System;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    using System.Data;
    using System.Collections;
    using System.Xml;
    using System.Diagnostics;
    using System.Collections.Generic;
    using Telvovio.Psr.Interface;
    using Telvovio.Esu;
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SeznamExternichSubjektuDataSet : GDataSet, GDataSetGenerator478 {
        #region DataTables
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SeznamExternichSubjektuDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamExternichSubjektuRow> {
            /// <summary>
            ///Gets the typed DataTable's schema.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                // Builds a complex type for this table as a sequence of two wildcards plus two
                // fixed attributes. It also makes sure that the DataSet's own schema is present in
                // xs, adding it only when no byte-identical schema with the same target namespace
                // is already there.
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh DataSet instance is made only to read its Namespace and its serializable
                // schema; it is not stored or returned.
                SeznamExternichSubjektuDataSet ds = new SeznamExternichSubjektuDataSet();
                // First wildcard: zero to effectively unbounded elements (decimal.MaxValue) from
                // the XML Schema namespace, so an inline schema may appear; Lax means such
                // elements are validated only when a matching schema is known.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Second wildcard: a diffgram element with MinOccurs 1 and MaxOccurs left at the
                // particle default of 1, so exactly one such element is expected.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Both attributes carry fixed values, the DataSet namespace and the table type
                // name, so a reader of the schema can tell which typed table the content belongs
                // to.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamExternichSubjektuDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The DataSet schema is the one compared against xs below and added to it when no
                // equal copy is found.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // When xs already has schemas for this target namespace, each is serialized and
                // compared byte for byte with dsSchema, so a second call with the same set does
                // not add the schema again.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // Two in-memory buffers: s1 holds dsSchema once, and s2 is refilled for each
                    // candidate schema.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // Truncating s2 before each write leaves only the current candidate in
                            // it, so its length and bytes do not mix with the previous schema.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Equal length is checked first; candidates of another size are
                            // skipped without any byte reads.
                            if ((s1.Length == s2.Length)) {
                                // Both streams are rewound because writing left their positions at
                                // the end.
                                s1.Position = 0;
                                s2.Position = 0;
                                // The loop body is empty; all work happens in the condition, which
                                // reads one byte from each stream per pass and stops when s1 is
                                // exhausted or a byte pair differs.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // An exhausted s1 counts as a match, so the method returns without
                                // adding dsSchema; the finally block still runs first.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both streams on every exit path, including the
                        // early return inside the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when xs had no schema for the namespace or none compared equal. The
                // schema is added before the type is returned.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Hides DataTable.Rows with a typed collection that wraps base.Rows. Each access
            /// creates a new wrapper, so the add methods and GetEnumerator all go through a fresh
            /// wrapper over the same underlying rows.
            /// </summary>
            public GDataRowCollection<SeznamExternichSubjektuRow> Rows { get { return new GDataRowCollection<SeznamExternichSubjektuRow>(base.Rows); } }

            /// <summary>
            ///Adds a SeznamExternichSubjektuRow row to the SeznamExternichSubjektuDataTable table.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamExternichSubjektuRow AddSeznamExternichSubjektuRow(GString ixs_esu, GInt16 typ_esu, GString typ_esu_txt, GString nazev, GString nazev_isds, GInt64 ico_isds, GString zkratka, GString poznamka, GString typ_org_txt, GInt16 stupen_ver, GString stupen_ver_txt, GInt16 stat, GString stat_txt, GString psc, GString obec, GString cast_obce, GString ulice, GString cor, GString cpop, GString adresa_kod, GString pobox, GString tel, GString mail, GString fax, GString ob_jmeno, GInt16 typ_org, GInt16 aktivita, GString ico, GString dic, GString rc, GString jmeno, GString prijmeni, GString tit_pred, GString tit_za, GString esu_txt, GDateTime dat_zmena, GDateTime dat_mpd, GDecimal cnt_zo, GDate dat_nar, GDateTime dat_umrti, GString url, GString zmenu_prov, GString zmenu_prov_rf, GString revize, GDateTime dat_akt_rob, GDateTime dat_akt_ros, GInt16 prihlaseni_zmen_rob, GString typ_upadku_txt, GInt16 ur_pri, GDecimal poc_adres, GDecimal poc_doruc, GDecimal bu_exist, GString ixs_nad, GString ixs_prev, GString ixs_eko, GString ixs_eko_nazev, GString ixs_eko2, GString nazev_tooltip, GString adresa_tooltip, GString st0, GString st1, GString st2, GString st3, GString st4, GString st5, GString st6, GString st7, GInt16 typ_upadku, GInt16 typ_adr, GString oc, GString typ_adr_txt, GString id_ds, GString id_eu_gindexu, GString id_gex, GDateTime dat_akt_info_o_ds, GString dbstatus, GString druh_stav_r_txt1, GString druh_stav_r_txt2, GString druh_stav_r_txt3, GString druh_stav_r_txt, GString mi_jmeno, GString mi_prijmeni, GString uziv_sl_e, GString ico_ds, GString pr_forma, GString pr_forma_ares, GString sk_edesk_id, GString euid, GString lei, GString eori, GString seed_id, GString id_eu, GString rodne_jmeno, GInt16 m_vyber, GString m_err, GInt64 pocet_ixs_eko, GInt64 pocet_ixs_prev, GInt64 pocet_id_int, GInt64 pocet_vaz_wfl, GInt64 pocet_ext_uz, GInt64 pocet_oso_uda) {
                // NewRow gives a detached row filled with column defaults. The cast relies on this
                // table producing SeznamExternichSubjektuRow instances; any other row type would
                // throw InvalidCastException here.
                SeznamExternichSubjektuRow rowSeznamExternichSubjektuRow = ((SeznamExternichSubjektuRow)(this.NewRow()));
                // One slot per parameter, in column order: the slot index, not the order of the
                // blocks below, decides which column a value lands in. A slot left null tells
                // ItemArray that no value was given, so that column keeps what NewRow put there.
                // If the table had fewer than 101 columns, the ItemArray assignment would throw.
                object[] columnValuesArray = new object[101];
                // Every argument follows the same pattern. For example, passing ixs_esu as null
                // leaves slot 0 null and the column at its default, while a non-null wrapper
                // stores its DbValue.
                if (ixs_esu != null) {
                    columnValuesArray[0] = ixs_esu.DbValue;
                }

                if (typ_esu != null) {
                    columnValuesArray[1] = typ_esu.DbValue;
                }

                if (typ_esu_txt != null) {
                    columnValuesArray[2] = typ_esu_txt.DbValue;
                }

                if (nazev != null) {
                    columnValuesArray[3] = nazev.DbValue;
                }

                if (nazev_isds != null) {
                    columnValuesArray[4] = nazev_isds.DbValue;
                }

                if (ico_isds != null) {
                    columnValuesArray[5] = ico_isds.DbValue;
                }

                if (zkratka != null) {
                    columnValuesArray[6] = zkratka.DbValue;
                }

                if (poznamka != null) {
                    columnValuesArray[7] = poznamka.DbValue;
                }

                if (typ_org_txt != null) {
                    columnValuesArray[8] = typ_org_txt.DbValue;
                }

                // Short-typed wrappers such as stupen_ver go through DbValue just like the
                // strings; the value is converted to the column's type when ItemArray is assigned.
                if (stupen_ver != null) {
                    columnValuesArray[9] = stupen_ver.DbValue;
                }

                if (stupen_ver_txt != null) {
                    columnValuesArray[10] = stupen_ver_txt.DbValue;
                }

                if (stat != null) {
                    columnValuesArray[11] = stat.DbValue;
                }

                if (stat_txt != null) {
                    columnValuesArray[12] = stat_txt.DbValue;
                }

                if (psc != null) {
                    columnValuesArray[13] = psc.DbValue;
                }

                if (obec != null) {
                    columnValuesArray[14] = obec.DbValue;
                }

                if (cast_obce != null) {
                    columnValuesArray[15] = cast_obce.DbValue;
                }

                if (ulice != null) {
                    columnValuesArray[16] = ulice.DbValue;
                }

                if (cor != null) {
                    columnValuesArray[17] = cor.DbValue;
                }

                if (cpop != null) {
                    columnValuesArray[18] = cpop.DbValue;
                }

                if (adresa_kod != null) {
                    columnValuesArray[19] = adresa_kod.DbValue;
                }

                if (pobox != null) {
                    columnValuesArray[20] = pobox.DbValue;
                }

                if (tel != null) {
                    columnValuesArray[21] = tel.DbValue;
                }

                if (mail != null) {
                    columnValuesArray[22] = mail.DbValue;
                }

                if (fax != null) {
                    columnValuesArray[23] = fax.DbValue;
                }

                if (ob_jmeno != null) {
                    columnValuesArray[24] = ob_jmeno.DbValue;
                }

                if (typ_org != null) {
                    columnValuesArray[25] = typ_org.DbValue;
                }

                if (aktivita != null) {
                    columnValuesArray[26] = aktivita.DbValue;
                }

                if (ico != null) {
                    columnValuesArray[27] = ico.DbValue;
                }

                if (dic != null) {
                    columnValuesArray[28] = dic.DbValue;
                }

                if (rc != null) {
                    columnValuesArray[29] = rc.DbValue;
                }

                if (jmeno != null) {
                    columnValuesArray[30] = jmeno.DbValue;
                }

                if (prijmeni != null) {
                    columnValuesArray[31] = prijmeni.DbValue;
                }

                if (tit_pred != null) {
                    columnValuesArray[32] = tit_pred.DbValue;
                }

                if (tit_za != null) {
                    columnValuesArray[33] = tit_za.DbValue;
                }

                if (esu_txt != null) {
                    columnValuesArray[34] = esu_txt.DbValue;
                }

                // Date, decimal and long wrappers are handled the same way; any conversion failure
                // surfaces only at the ItemArray assignment, before the row is added.
                if (dat_zmena != null) {
                    columnValuesArray[35] = dat_zmena.DbValue;
                }

                if (dat_mpd != null) {
                    columnValuesArray[36] = dat_mpd.DbValue;
                }

                if (cnt_zo != null) {
                    columnValuesArray[37] = cnt_zo.DbValue;
                }

                if (dat_nar != null) {
                    columnValuesArray[38] = dat_nar.DbValue;
                }

                if (dat_umrti != null) {
                    columnValuesArray[39] = dat_umrti.DbValue;
                }

                if (url != null) {
                    columnValuesArray[40] = url.DbValue;
                }

                if (zmenu_prov != null) {
                    columnValuesArray[41] = zmenu_prov.DbValue;
                }

                if (zmenu_prov_rf != null) {
                    columnValuesArray[42] = zmenu_prov_rf.DbValue;
                }

                if (revize != null) {
                    columnValuesArray[43] = revize.DbValue;
                }

                if (dat_akt_rob != null) {
                    columnValuesArray[44] = dat_akt_rob.DbValue;
                }

                if (dat_akt_ros != null) {
                    columnValuesArray[45] = dat_akt_ros.DbValue;
                }

                if (prihlaseni_zmen_rob != null) {
                    columnValuesArray[46] = prihlaseni_zmen_rob.DbValue;
                }

                if (typ_upadku_txt != null) {
                    columnValuesArray[47] = typ_upadku_txt.DbValue;
                }

                if (ur_pri != null) {
                    columnValuesArray[48] = ur_pri.DbValue;
                }

                if (poc_adres != null) {
                    columnValuesArray[49] = poc_adres.DbValue;
                }

                if (poc_doruc != null) {
                    columnValuesArray[50] = poc_doruc.DbValue;
                }

                if (bu_exist != null) {
                    columnValuesArray[51] = bu_exist.DbValue;
                }

                if (ixs_nad != null) {
                    columnValuesArray[52] = ixs_nad.DbValue;
                }

                if (ixs_prev != null) {
                    columnValuesArray[53] = ixs_prev.DbValue;
                }

                if (ixs_eko != null) {
                    columnValuesArray[54] = ixs_eko.DbValue;
                }

                if (ixs_eko_nazev != null) {
                    columnValuesArray[55] = ixs_eko_nazev.DbValue;
                }

                if (ixs_eko2 != null) {
                    columnValuesArray[56] = ixs_eko2.DbValue;
                }

                if (nazev_tooltip != null) {
                    columnValuesArray[57] = nazev_tooltip.DbValue;
                }

                if (adresa_tooltip != null) {
                    columnValuesArray[58] = adresa_tooltip.DbValue;
                }

                // The eight st values fill the consecutive slots 59 to 66.
                if (st0 != null) {
                    columnValuesArray[59] = st0.DbValue;
                }

                if (st1 != null) {
                    columnValuesArray[60] = st1.DbValue;
                }

                if (st2 != null) {
                    columnValuesArray[61] = st2.DbValue;
                }

                if (st3 != null) {
                    columnValuesArray[62] = st3.DbValue;
                }

                if (st4 != null) {
                    columnValuesArray[63] = st4.DbValue;
                }

                if (st5 != null) {
                    columnValuesArray[64] = st5.DbValue;
                }

                if (st6 != null) {
                    columnValuesArray[65] = st6.DbValue;
                }

                if (st7 != null) {
                    columnValuesArray[66] = st7.DbValue;
                }

                if (typ_upadku != null) {
                    columnValuesArray[67] = typ_upadku.DbValue;
                }

                if (typ_adr != null) {
                    columnValuesArray[68] = typ_adr.DbValue;
                }

                if (oc != null) {
                    columnValuesArray[69] = oc.DbValue;
                }

                if (typ_adr_txt != null) {
                    columnValuesArray[70] = typ_adr_txt.DbValue;
                }

                if (id_ds != null) {
                    columnValuesArray[71] = id_ds.DbValue;
                }

                if (id_eu_gindexu != null) {
                    columnValuesArray[72] = id_eu_gindexu.DbValue;
                }

                if (id_gex != null) {
                    columnValuesArray[73] = id_gex.DbValue;
                }

                if (dat_akt_info_o_ds != null) {
                    columnValuesArray[74] = dat_akt_info_o_ds.DbValue;
                }

                if (dbstatus != null) {
                    columnValuesArray[75] = dbstatus.DbValue;
                }

                if (druh_stav_r_txt1 != null) {
                    columnValuesArray[76] = druh_stav_r_txt1.DbValue;
                }

                if (druh_stav_r_txt2 != null) {
                    columnValuesArray[77] = druh_stav_r_txt2.DbValue;
                }

                if (druh_stav_r_txt3 != null) {
                    columnValuesArray[78] = druh_stav_r_txt3.DbValue;
                }

                if (druh_stav_r_txt != null) {
                    columnValuesArray[79] = druh_stav_r_txt.DbValue;
                }

                if (mi_jmeno != null) {
                    columnValuesArray[80] = mi_jmeno.DbValue;
                }

                if (mi_prijmeni != null) {
                    columnValuesArray[81] = mi_prijmeni.DbValue;
                }

                if (uziv_sl_e != null) {
                    columnValuesArray[82] = uziv_sl_e.DbValue;
                }

                if (ico_ds != null) {
                    columnValuesArray[83] = ico_ds.DbValue;
                }

                if (pr_forma != null) {
                    columnValuesArray[84] = pr_forma.DbValue;
                }

                if (pr_forma_ares != null) {
                    columnValuesArray[85] = pr_forma_ares.DbValue;
                }

                if (sk_edesk_id != null) {
                    columnValuesArray[86] = sk_edesk_id.DbValue;
                }

                if (euid != null) {
                    columnValuesArray[87] = euid.DbValue;
                }

                if (lei != null) {
                    columnValuesArray[88] = lei.DbValue;
                }

                if (eori != null) {
                    columnValuesArray[89] = eori.DbValue;
                }

                if (seed_id != null) {
                    columnValuesArray[90] = seed_id.DbValue;
                }

                if (id_eu != null) {
                    columnValuesArray[91] = id_eu.DbValue;
                }

                if (rodne_jmeno != null) {
                    columnValuesArray[92] = rodne_jmeno.DbValue;
                }

                if (m_vyber != null) {
                    columnValuesArray[93] = m_vyber.DbValue;
                }

                if (m_err != null) {
                    columnValuesArray[94] = m_err.DbValue;
                }

                // The six count arguments fill the last slots, 95 to 100.
                if (pocet_ixs_eko != null) {
                    columnValuesArray[95] = pocet_ixs_eko.DbValue;
                }

                if (pocet_ixs_prev != null) {
                    columnValuesArray[96] = pocet_ixs_prev.DbValue;
                }

                if (pocet_id_int != null) {
                    columnValuesArray[97] = pocet_id_int.DbValue;
                }

                if (pocet_vaz_wfl != null) {
                    columnValuesArray[98] = pocet_vaz_wfl.DbValue;
                }

                if (pocet_ext_uz != null) {
                    columnValuesArray[99] = pocet_ext_uz.DbValue;
                }

                if (pocet_oso_uda != null) {
                    // Index 100 is the last slot of the 101-element array, matching the final
                    // parameter.
                    columnValuesArray[100] = pocet_oso_uda.DbValue;
                }

                // All values are set on the still-detached row in one assignment. If one value is
                // rejected, this throws and the row is never added to the table.
                rowSeznamExternichSubjektuRow.ItemArray = columnValuesArray;
                // Only after this Add does the row belong to the table, so constraint violations
                // such as duplicate keys would surface here rather than at the ItemArray step.
                this.Rows.Add(rowSeznamExternichSubjektuRow);
                return rowSeznamExternichSubjektuRow;
            }

            /// <summary>
            ///Adds a SeznamExternichSubjektuRow row to the SeznamExternichSubjektuDataTable table.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamExternichSubjektuRow AddSeznamExternichSubjektuRow() {
                // Adds a row that holds only NewRow's defaults. Callers fill its properties
                // afterwards, so every property set then acts on a row that is already in the
                // table.
                SeznamExternichSubjektuRow rowSeznamExternichSubjektuRow = ((SeznamExternichSubjektuRow)(this.NewRow()));
                this.Rows.Add(rowSeznamExternichSubjektuRow);
                return rowSeznamExternichSubjektuRow;
            }

            /// <summary>
            /// The enumerator comes from the typed Rows wrapper, so a foreach over the table yields
            /// SeznamExternichSubjektuRow items directly.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamExternichSubjektuRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        #endregion

        #region DataRows
        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public partial class SeznamExternichSubjektuRow : GDataRow, GDataSetGenerator478 {
            /// <summary>
            /// Typed table reference, set once in the constructor; each property uses it to reach
            /// its DataColumn.
            /// </summary>
            private SeznamExternichSubjektuDataTable tableSeznamExternichSubjektu;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamExternichSubjektuRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The constructor is internal and takes a DataRowBuilder, so rows are made through
                // the table's NewRow. The cast assumes this.Table is the typed table.
                this.tableSeznamExternichSubjektu = ((SeznamExternichSubjektuDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(12, 0)]
            public GString ixs_esu {
                get {
                    // The column's MaxLength is cast to ushort. In the default unchecked context,
                    // a MaxLength of -1 (no limit) becomes 65535.
                    return GString.Parse(this[this.tableSeznamExternichSubjektu.ixs_esuColumn], maxLength: (ushort)this.tableSeznamExternichSubjektu.ixs_esuColumn.MaxLength, nullable: true);
                }
                set {
                    // The current value is read first so the setter can skip writes that would not
                    // change anything.
                    object columnValue = this[this.tableSeznamExternichSubjektu.ixs_esuColumn];
                    // A null reference and a wrapper whose IsNull is true both mean DBNull. DBNull
                    // is written only if the column is not already DBNull, so clearing an empty
                    // column raises no column-change events.
                    if ((value == null || value.IsNull == true)) {
                        if (columnValue != System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.ixs_esuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        // Because || short-circuits, the cast to string is reached only when the
                        // stored value really is a string. With DBNull stored and "ABC" given, the
                        // type test fails and "ABC" is written; with "ABC" stored and "ABC" given,
                        // nothing is written.
                        if (columnValue.GetType() != typeof(string) || baseValue != (string)columnValue) {
                            this[this.tableSeznamExternichSubjektu.ixs_esuColumn] = baseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 typ_esu {
                get {
                    // Unlike the string getters, no length or nullable options are passed; Parse
                    // receives the raw value, which may be DBNull.
                    return GInt16.Parse(this[this.tableSeznamExternichSubjektu.typ_esuColumn]);
                }
                set {
                    object columnValue = this[this.tableSeznamExternichSubjektu.typ_esuColumn];
                    if ((value == null || value.IsNull == true)) {
                        if (columnValue != System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.typ_esuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        // The unboxing to short runs only after the type test confirms a boxed
                        // short, so a DBNull or other stored type causes a write instead of an
                        // InvalidCastException.
                        short baseValue = value.BaseValue;
                        if (columnValue.GetType() != typeof(short) || baseValue != (short)columnValue) {
                            this[this.tableSeznamExternichSubjektu.typ_esuColumn] = baseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(254, 0)]
            public GString typ_esu_txt {
                get {
                    // Same pattern as ixs_esu; the GLength attribute here states 254 while the
                    // length passed to Parse comes from the column itself.
                    return GString.Parse(this[this.tableSeznamExternichSubjektu.typ_esu_txtColumn], maxLength: (ushort)this.tableSeznamExternichSubjektu.typ_esu_txtColumn.MaxLength, nullable: true);
                }
                set {
                    object columnValue = this[this.tableSeznamExternichSubjektu.typ_esu_txtColumn];
                    if ((value == null || value.IsNull == true)) {
                        if (columnValue != System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.typ_esu_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        // A string is written only when the stored value is not a string or
                        // differs by ordinal comparison; an identical value leaves the row
                        // untouched.
                        if (columnValue.GetType() != typeof(string) || baseValue != (string)columnValue) {
                            this[this.tableSeznamExternichSubjektu.typ_esu_txtColumn] = baseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(100, 0)]
            public GString nazev {
                get {
                    // The maximum length again comes from nazevColumn.MaxLength at run time, not
                    // from the GLength(100, 0) attribute above.
                    return GString.Parse(this[this.tableSeznamExternichSubjektu.nazevColumn], maxLength: (ushort)this.tableSeznamExternichSubjektu.nazevColumn.MaxLength, nullable: true);
                }
                set {
                    object columnValue = this[this.tableSeznamExternichSubjektu.nazevColumn];
                    if ((value == null || value.IsNull == true)) {
                        if (columnValue != System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.nazevColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        // Only changed text reaches the indexer, so repeatedly setting the same
                        // name raises no ColumnChanging or ColumnChanged events.
                        if (columnValue.GetType() != typeof(string) || baseValue != (string)columnValue) {
                            this[this.tableSeznamExternichSubjektu.nazevColumn] = baseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(254, 0)]
            public GString nazev_isds {
                get {
                    // Read through the same string wrapper as the other text columns, with the
                    // length taken from nazev_isdsColumn.
                    return GString.Parse(this[this.tableSeznamExternichSubjektu.nazev_isdsColumn], maxLength: (ushort)this.tableSeznamExternichSubjektu.nazev_isdsColumn.MaxLength, nullable: true);
                }
                set {
                    object columnValue = this[this.tableSeznamExternichSubjektu.nazev_isdsColumn];
                    if ((value == null || value.IsNull == true)) {
                        if (columnValue != System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.nazev_isdsColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        // As in the other string setters, the type test comes first, so DBNull in
                        // the column always leads to a write of the new text.
                        if (columnValue.GetType() != typeof(string) || baseValue != (string)columnValue) {
                            this[this.tableSeznamExternichSubjektu.nazev_isdsColumn] = baseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt64 ico_isds {
                get {
                    // The long column is wrapped by GInt64.Parse, again without length options.
                    return GInt64.Parse(this[this.tableSeznamExternichSubjektu.ico_isdsColumn]);
                }
                set {
                    object columnValue = this[this.tableSeznamExternichSubjektu.ico_isdsColumn];
                    if ((value == null || value.IsNull == true)) {
                        if (columnValue != System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.ico_isdsColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        long baseValue = value.BaseValue;
                        // A stored value that is boxed as any type other than long, for example
                        // DBNull, fails the type test and is replaced by the long value. The
                        // unboxing cast runs only when the stored value is already a long.
                        if (columnValue.GetType() != typeof(long) || baseValue != (long)columnValue) {
                            this[this.tableSeznamExternichSubjektu.ico_isdsColumn] = baseValue;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
