#pragma warning disable 1591

namespace Telvovio.Wfl.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DetailWflDokumentuDataSet : global::Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DetailWflDokumentuDataTable : global::System.Data.DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<DetailWflDokumentuRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DetailWflDokumentuDataSet ds = new DetailWflDokumentuDataSet();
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
                attribute2.FixedValue = "DetailWflDokumentuDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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
                xs.Add(dsSchema);
                return type;
            }
            
            public new global::Telvovio.General.GDataRowCollection<DetailWflDokumentuRow> Rows {
                get {
                    return new global::Telvovio.General.GDataRowCollection<DetailWflDokumentuRow>(base.Rows);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailWflDokumentuRow AddDetailWflDokumentuRow(Telvovio.General.GString ixp, Telvovio.General.GString lic, Telvovio.General.GString spis_pl, Telvovio.General.GString spis_znak, Telvovio.General.GString ixs_vsk, Telvovio.General.GString ixp_spis, Telvovio.General.GString ixp_top, Telvovio.General.GString ixp_spis_prir, Telvovio.General.GInt16 typ_duv_del, Telvovio.General.GInt16 priz_spis, Telvovio.General.GInt16 typ_spis, Telvovio.General.GString ixs_fun_akt, Telvovio.General.GString ixs_su_akt, Telvovio.General.GString nazev, Telvovio.General.GString akt_znacka, Telvovio.General.GString cj, Telvovio.General.GInt16 stav_dist, Telvovio.General.GInt16 stav_pis, Telvovio.General.GString stav_pis_txt, Telvovio.General.GInt16 typ_ag, Telvovio.General.GString typ_ag_txt, Telvovio.General.GInt16 puvod, Telvovio.General.GInt16 ktg_typ, Telvovio.General.GString ixs_typ, Telvovio.General.GInt16 s_prij, Telvovio.General.GInt16 s_ssl, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GInt16 s_ele, Telvovio.General.GInt16 s_fyz, Telvovio.General.GString misto_vzniku, Telvovio.General.GInt16 s_sgn, Telvovio.General.GDateTime dat_pod, Telvovio.General.GString cs_akt_znacka, Telvovio.General.GInt16 priz_view_ssl, Telvovio.General.GString uzo, Telvovio.General.GInt16 rok, Telvovio.General.GInt16 status_pis, Telvovio.General.GString ele_name, Telvovio.General.GString ele_ixb, Telvovio.General.GInt64 ele_velikost, Telvovio.General.GInt32 ele_verze, Telvovio.General.GInt16 s_uloz, Telvovio.General.GDateTime dat_uloz, Telvovio.General.GInt16 s_odes, Telvovio.General.GDateTime dat_vyriz, Telvovio.General.GString ixs_su_wfl, Telvovio.General.GString ele_ixs_ulo, Telvovio.General.GString ixs_fun_wfl, Telvovio.General.GInt16 priz_cj, Telvovio.General.GDateTime dat_mpd0, Telvovio.General.GInt64 priz_v_baliku, Telvovio.General.GString ixs_zup, Telvovio.General.GInt32 st_utaj_id, Telvovio.General.GInt32 st_utaj_id_orig, Telvovio.General.GInt64 priz_rsp, Telvovio.General.GString ixs_frm_gform, Telvovio.General.GString ixs_frm_gform_spi, Telvovio.General.GInt64 stav_pis_spis, Telvovio.General.GString ixs_cj, Telvovio.General.GString umisteni, Telvovio.General.GString ixs_su_cil, Telvovio.General.GString ixs_su_do, Telvovio.General.GInt16 s_schval, Telvovio.General.GString uziv_sl_1, Telvovio.General.GString uziv_sl_2, Telvovio.General.GString uziv_sl_3, Telvovio.General.GString uziv_sl_4, Telvovio.General.GString uziv_sl_5, Telvovio.General.GInt16 skar_lhuta, Telvovio.General.GString skar_znak, Telvovio.General.GInt64 rak, Telvovio.General.GInt64 epk, Telvovio.General.GInt64 epk_pri, Telvovio.General.GInt64 epk_vrac, Telvovio.General.GInt64 epk_stav_vyriz, Telvovio.General.GInt64 epk_pos_kladna, Telvovio.General.GInt64 epk_pos_zaporna, Telvovio.General.GInt64 epk_pos_nevyrizena, Telvovio.General.GString epk_po_pozad_vyr, Telvovio.General.GInt16 skar_lhuta2, Telvovio.General.GInt16 priz_poz_skar, Telvovio.General.GString duvod_poz_skar, Telvovio.General.GString popis_spo_uda, Telvovio.General.GString ixs_spu, Telvovio.General.GInt16 rok_skartace, Telvovio.General.GInt16 rok_spo_uda, Telvovio.General.GString skar_znak2, Telvovio.General.GString poc_listu, Telvovio.General.GInt32 poc_stran, Telvovio.General.GInt32 poc_kop, Telvovio.General.GInt32 poc_priloh, Telvovio.General.GString poc_l_priloh, Telvovio.General.GString wfldtrp_nazev, Telvovio.General.GString ixs_ext, Telvovio.General.GInt32 priz_dupli, Telvovio.General.GInt16 rok_do_poz_skar, Telvovio.General.GInt16 zup_stav_sul, Telvovio.General.GInt16 priz_skn, Telvovio.General.GInt16 stav_sul, Telvovio.General.GInt16 stav_ext_arch, Telvovio.General.GString barcode, Telvovio.General.GInt64 epk_moje, Telvovio.General.GInt64 epk_moje_vyriz, Telvovio.General.GInt32 poc_vla_akt, Telvovio.General.GString ulozeno_nl_priloh, Telvovio.General.GInt32 stupen_utaj, Telvovio.General.GInt32 rezim_nakl, Telvovio.General.GInt32 ulozeno_listu, Telvovio.General.GString ixs_obd, Telvovio.General.GInt32 por_cislo_obd, Telvovio.General.GDateTime dat_prenosu, Telvovio.General.GDateTime dat_znepristupneni, Telvovio.General.GString ixs_skr, Telvovio.General.GInt16 rok_kon_spu, Telvovio.General.GString id_ext_arch, Telvovio.General.GInt16 priz_zob_zast, Telvovio.General.GString ext_akt_znacka, Telvovio.General.GString ixp_soucast, Telvovio.General.GString ixp_tss, Telvovio.General.GInt16 priz_konflikt_ska) {
                DetailWflDokumentuRow rowDetailWflDokumentuRow = ((DetailWflDokumentuRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        (ixp == null) ? null : ixp.DbValue,
                        (lic == null) ? null : lic.DbValue,
                        (spis_pl == null) ? null : spis_pl.DbValue,
                        (spis_znak == null) ? null : spis_znak.DbValue,
                        (ixs_vsk == null) ? null : ixs_vsk.DbValue,
                        (ixp_spis == null) ? null : ixp_spis.DbValue,
                        (ixp_top == null) ? null : ixp_top.DbValue,
                        (ixp_spis_prir == null) ? null : ixp_spis_prir.DbValue,
                        (typ_duv_del == null) ? null : typ_duv_del.DbValue,
                        (priz_spis == null) ? null : priz_spis.DbValue,
                        (typ_spis == null) ? null : typ_spis.DbValue,
                        (ixs_fun_akt == null) ? null : ixs_fun_akt.DbValue,
                        (ixs_su_akt == null) ? null : ixs_su_akt.DbValue,
                        (nazev == null) ? null : nazev.DbValue,
                        (akt_znacka == null) ? null : akt_znacka.DbValue,
                        (cj == null) ? null : cj.DbValue,
                        (stav_dist == null) ? null : stav_dist.DbValue,
                        (stav_pis == null) ? null : stav_pis.DbValue,
                        (stav_pis_txt == null) ? null : stav_pis_txt.DbValue,
                        (typ_ag == null) ? null : typ_ag.DbValue,
                        (typ_ag_txt == null) ? null : typ_ag_txt.DbValue,
                        (puvod == null) ? null : puvod.DbValue,
                        (ktg_typ == null) ? null : ktg_typ.DbValue,
                        (ixs_typ == null) ? null : ixs_typ.DbValue,
                        (s_prij == null) ? null : s_prij.DbValue,
                        (s_ssl == null) ? null : s_ssl.DbValue,
                        (dat_zmena == null) ? null : dat_zmena.DbValue,
                        (zmenu_prov == null) ? null : zmenu_prov.DbValue,
                        (s_ele == null) ? null : s_ele.DbValue,
                        (s_fyz == null) ? null : s_fyz.DbValue,
                        (misto_vzniku == null) ? null : misto_vzniku.DbValue,
                        (s_sgn == null) ? null : s_sgn.DbValue,
                        (dat_pod == null) ? null : dat_pod.DbValue,
                        (cs_akt_znacka == null) ? null : cs_akt_znacka.DbValue,
                        (priz_view_ssl == null) ? null : priz_view_ssl.DbValue,
                        (uzo == null) ? null : uzo.DbValue,
                        (rok == null) ? null : rok.DbValue,
                        (status_pis == null) ? null : status_pis.DbValue,
                        (ele_name == null) ? null : ele_name.DbValue,
                        (ele_ixb == null) ? null : ele_ixb.DbValue,
                        (ele_velikost == null) ? null : ele_velikost.DbValue,
                        (ele_verze == null) ? null : ele_verze.DbValue,
                        (s_uloz == null) ? null : s_uloz.DbValue,
                        (dat_uloz == null) ? null : dat_uloz.DbValue,
                        (s_odes == null) ? null : s_odes.DbValue,
                        (dat_vyriz == null) ? null : dat_vyriz.DbValue,
                        (ixs_su_wfl == null) ? null : ixs_su_wfl.DbValue,
                        (ele_ixs_ulo == null) ? null : ele_ixs_ulo.DbValue,
                        (ixs_fun_wfl == null) ? null : ixs_fun_wfl.DbValue,
                        (priz_cj == null) ? null : priz_cj.DbValue,
                        (dat_mpd0 == null) ? null : dat_mpd0.DbValue,
                        (priz_v_baliku == null) ? null : priz_v_baliku.DbValue,
                        (ixs_zup == null) ? null : ixs_zup.DbValue,
                        (st_utaj_id == null) ? null : st_utaj_id.DbValue,
                        (st_utaj_id_orig == null) ? null : st_utaj_id_orig.DbValue,
                        (priz_rsp == null) ? null : priz_rsp.DbValue,
                        (ixs_frm_gform == null) ? null : ixs_frm_gform.DbValue,
                        (ixs_frm_gform_spi == null) ? null : ixs_frm_gform_spi.DbValue,
                        (stav_pis_spis == null) ? null : stav_pis_spis.DbValue,
                        (ixs_cj == null) ? null : ixs_cj.DbValue,
                        (umisteni == null) ? null : umisteni.DbValue,
                        (ixs_su_cil == null) ? null : ixs_su_cil.DbValue,
                        (ixs_su_do == null) ? null : ixs_su_do.DbValue,
                        (s_schval == null) ? null : s_schval.DbValue,
                        (uziv_sl_1 == null) ? null : uziv_sl_1.DbValue,
                        (uziv_sl_2 == null) ? null : uziv_sl_2.DbValue,
                        (uziv_sl_3 == null) ? null : uziv_sl_3.DbValue,
                        (uziv_sl_4 == null) ? null : uziv_sl_4.DbValue,
                        (uziv_sl_5 == null) ? null : uziv_sl_5.DbValue,
                        (skar_lhuta == null) ? null : skar_lhuta.DbValue,
                        (skar_znak == null) ? null : skar_znak.DbValue,
                        (rak == null) ? null : rak.DbValue,
                        (epk == null) ? null : epk.DbValue,
                        (epk_pri == null) ? null : epk_pri.DbValue,
                        (epk_vrac == null) ? null : epk_vrac.DbValue,
                        (epk_stav_vyriz == null) ? null : epk_stav_vyriz.DbValue,
                        (epk_pos_kladna == null) ? null : epk_pos_kladna.DbValue,
                        (epk_pos_zaporna == null) ? null : epk_pos_zaporna.DbValue,
                        (epk_pos_nevyrizena == null) ? null : epk_pos_nevyrizena.DbValue,
                        (epk_po_pozad_vyr == null) ? null : epk_po_pozad_vyr.DbValue,
                        (skar_lhuta2 == null) ? null : skar_lhuta2.DbValue,
                        (priz_poz_skar == null) ? null : priz_poz_skar.DbValue,
                        (duvod_poz_skar == null) ? null : duvod_poz_skar.DbValue,
                        (popis_spo_uda == null) ? null : popis_spo_uda.DbValue,
                        (ixs_spu == null) ? null : ixs_spu.DbValue,
                        (rok_skartace == null) ? null : rok_skartace.DbValue,
                        (rok_spo_uda == null) ? null : rok_spo_uda.DbValue,
                        (skar_znak2 == null) ? null : skar_znak2.DbValue,
                        (poc_listu == null) ? null : poc_listu.DbValue,
                        (poc_stran == null) ? null : poc_stran.DbValue,
                        (poc_kop == null) ? null : poc_kop.DbValue,
                        (poc_priloh == null) ? null : poc_priloh.DbValue,
                        (poc_l_priloh == null) ? null : poc_l_priloh.DbValue,
                        (wfldtrp_nazev == null) ? null : wfldtrp_nazev.DbValue,
                        (ixs_ext == null) ? null : ixs_ext.DbValue,
                        (priz_dupli == null) ? null : priz_dupli.DbValue,
                        (rok_do_poz_skar == null) ? null : rok_do_poz_skar.DbValue,
                        (zup_stav_sul == null) ? null : zup_stav_sul.DbValue,
                        (priz_skn == null) ? null : priz_skn.DbValue,
                        (stav_sul == null) ? null : stav_sul.DbValue,
                        (stav_ext_arch == null) ? null : stav_ext_arch.DbValue,
                        (barcode == null) ? null : barcode.DbValue,
                        (epk_moje == null) ? null : epk_moje.DbValue,
                        (epk_moje_vyriz == null) ? null : epk_moje_vyriz.DbValue,
                        (poc_vla_akt == null) ? null : poc_vla_akt.DbValue,
                        (ulozeno_nl_priloh == null) ? null : ulozeno_nl_priloh.DbValue,
                        (stupen_utaj == null) ? null : stupen_utaj.DbValue,
                        (rezim_nakl == null) ? null : rezim_nakl.DbValue,
                        (ulozeno_listu == null) ? null : ulozeno_listu.DbValue,
                        (ixs_obd == null) ? null : ixs_obd.DbValue,
                        (por_cislo_obd == null) ? null : por_cislo_obd.DbValue,
                        (dat_prenosu == null) ? null : dat_prenosu.DbValue,
                        (dat_znepristupneni == null) ? null : dat_znepristupneni.DbValue,
                        (ixs_skr == null) ? null : ixs_skr.DbValue,
                        (rok_kon_spu == null) ? null : rok_kon_spu.DbValue,
                        (id_ext_arch == null) ? null : id_ext_arch.DbValue,
                        (priz_zob_zast == null) ? null : priz_zob_zast.DbValue,
                        (ext_akt_znacka == null) ? null : ext_akt_znacka.DbValue,
                        (ixp_soucast == null) ? null : ixp_soucast.DbValue,
                        (ixp_tss == null) ? null : ixp_tss.DbValue,
                        (priz_konflikt_ska == null) ? null : priz_konflikt_ska.DbValue};
                rowDetailWflDokumentuRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDetailWflDokumentuRow);
                return rowDetailWflDokumentuRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailWflDokumentuRow AddDetailWflDokumentuRow() {
                DetailWflDokumentuRow rowDetailWflDokumentuRow = ((DetailWflDokumentuRow)(this.NewRow()));
                this.Rows.Add(rowDetailWflDokumentuRow);
                return rowDetailWflDokumentuRow;
            }
            
            public virtual global::System.Collections.Generic.IEnumerator<DetailWflDokumentuRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public partial class DetailWflDokumentuRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            private DetailWflDokumentuDataTable tableDetailWflDokumentu;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailWflDokumentuRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDetailWflDokumentu = ((DetailWflDokumentuDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixp {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tableDetailWflDokumentu.ixpColumn], ((ushort)(this.tableDetailWflDokumentu.ixpColumn.MaxLength)), true)));
                }
                set {
                    object currentValue = this[this.tableDetailWflDokumentu.ixpColumn];
                    if (value == null || value.IsNull) {
                        if (
                                (currentValue != global::System.DBNull.Value)) {
                            this[this.tableDetailWflDokumentu.ixpColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string equalValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string))
                                    || (equalValue != ((string)(currentValue))))) {
                            this[this.tableDetailWflDokumentu.ixpColumn] = equalValue;
                        }
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
