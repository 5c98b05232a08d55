namespace Telvovio.Spi.Interface {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Xml.Serialization;

    using Telvovio.General;
    using Telvovio.General.GeneratedBy;

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GSpiszupDataSet : GDataSet, GDataSetGenerator478 {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, GDataSetGenerator478, IEnumerable<SeznamRow> {
            
            [DebuggerNonUserCode()]
            public SeznamRow AddSeznamRow(GString ixs_zup, GString ixs_ulm, GString ixs_zup_nad, GInt16 priz_nad, GInt32 pocet_pis, GInt32 pocet_j, GInt16 stav_sul, GInt16 priz_skn, GInt16 priz_vyp, GInt16 kod_tyz, GInt16 typ_bal_add, GString spis_znak_nazev, GString kod_tyz_txt, GString spis_pl, GString spis_znak, GString skar_znak, GInt16 skar_lhuta, GString nazev, GString popis, GString znacka_zup, GString prevzato_od_txt, GString prevzal_txt, GString m_err, GInt16 rok_skartace, GInt16 rok_skartace_new, GDecimal bm, GDecimal bm_pos, GString umisteni, GDecimal kubatura, GString ixs_su_od, GString ixs_spi_do, GString ixs_fun_do, GString ixs_spi_akt, GString ixs_fun_akt, GDateTime dat_skartace, GDateTime dat_vzniku, GDateTime dat_uloz_spi, GDateTime dat_prij_spi, GDateTime dat_zmena, GString zmenu_prov, GString poz_skar, GDecimal vaha, GString police, GString paprsek, GString poznamka, GString ixs_zmp_od, GInt16 skar_lhuta_spra, GInt16 rok_predani_spra, GInt16 rok_predani_spra_new, GInt16 rok_od, GInt16 rok_do, GInt16 priz_rok_prep, GInt16 priz_rok_sk_pre, GInt32 poc_krabic, GInt32 pocet_listu, GString ixs_lpc, GInt16 m_vyber, GString pocet_pis_jed_txt_add, GString rozsah_add, GString rozsah_new_add, GString ixs_ska, GString nazev_ska, GInt16 s_ele, GInt16 s_fyz, GInt16 por_cislo, GString zkratka, GInt16 rok, GString ukladaci_znacka, GString nazev_su_od, GString nazev_fun_od, GString nazev_ref_od, GInt32 pocet_j_fyz, GInt32 pocet_pis_fyz, GInt16 priz_poc_prep, GInt16 priz_skzn_prep, GInt16 info_ikon_add, GString skar_znak_spz, GInt16 skar_lhuta_spz, GInt16 priz_skar, GString ixb_aip) {
                SeznamRow rowSeznamRow = (SeznamRow)this.NewRow();
                object[] columnValuesArray = new object[] {
                        ((ixs_zup == null)?null:(((GDbType)(ixs_zup)).DbValue)),
                        ((ixs_ulm == null)?null:(((GDbType)(ixs_ulm)).DbValue)),
                        ((ixs_zup_nad == null)?null:(((GDbType)(ixs_zup_nad)).DbValue)),
                        ((priz_nad == null)?null:(((GDbType)(priz_nad)).DbValue)),
                        ((pocet_pis == null)?null:(((GDbType)(pocet_pis)).DbValue)),
                        ((pocet_j == null)?null:(((GDbType)(pocet_j)).DbValue)),
                        ((stav_sul == null)?null:(((GDbType)(stav_sul)).DbValue)),
                        ((priz_skn == null)?null:(((GDbType)(priz_skn)).DbValue)),
                        ((priz_vyp == null)?null:(((GDbType)(priz_vyp)).DbValue)),
                        ((kod_tyz == null)?null:(((GDbType)(kod_tyz)).DbValue)),
                        ((typ_bal_add == null)?null:(((GDbType)(typ_bal_add)).DbValue)),
                        ((spis_znak_nazev == null)?null:(((GDbType)(spis_znak_nazev)).DbValue)),
                        ((kod_tyz_txt == null)?null:(((GDbType)(kod_tyz_txt)).DbValue)),
                        ((spis_pl == null)?null:(((GDbType)(spis_pl)).DbValue)),
                        ((spis_znak == null)?null:(((GDbType)(spis_znak)).DbValue)),
                        ((skar_znak == null)?null:(((GDbType)(skar_znak)).DbValue)),
                        ((skar_lhuta == null)?null:(((GDbType)(skar_lhuta)).DbValue)),
                        ((nazev == null)?null:(((GDbType)(nazev)).DbValue)),
                        ((popis == null)?null:(((GDbType)(popis)).DbValue)),
                        ((znacka_zup == null)?null:(((GDbType)(znacka_zup)).DbValue)),
                        ((prevzato_od_txt == null)?null:(((GDbType)(prevzato_od_txt)).DbValue)),
                        ((prevzal_txt == null)?null:(((GDbType)(prevzal_txt)).DbValue)),
                        ((m_err == null)?null:(((GDbType)(m_err)).DbValue)),
                        ((rok_skartace == null)?null:(((GDbType)(rok_skartace)).DbValue)),
                        ((rok_skartace_new == null)?null:(((GDbType)(rok_skartace_new)).DbValue)),
                        ((bm == null)?null:(((GDbType)(bm)).DbValue)),
                        ((bm_pos == null)?null:(((GDbType)(bm_pos)).DbValue)),
                        ((umisteni == null)?null:(((GDbType)(umisteni)).DbValue)),
                        ((kubatura == null)?null:(((GDbType)(kubatura)).DbValue)),
                        ((ixs_su_od == null)?null:(((GDbType)(ixs_su_od)).DbValue)),
                        ((ixs_spi_do == null)?null:(((GDbType)(ixs_spi_do)).DbValue)),
                        ((ixs_fun_do == null)?null:(((GDbType)(ixs_fun_do)).DbValue)),
                        ((ixs_spi_akt == null)?null:(((GDbType)(ixs_spi_akt)).DbValue)),
                        ((ixs_fun_akt == null)?null:(((GDbType)(ixs_fun_akt)).DbValue)),
                        ((dat_skartace == null)?null:(((GDbType)(dat_skartace)).DbValue)),
                        ((dat_vzniku == null)?null:(((GDbType)(dat_vzniku)).DbValue)),
                        ((dat_uloz_spi == null)?null:(((GDbType)(dat_uloz_spi)).DbValue)),
                        ((dat_prij_spi == null)?null:(((GDbType)(dat_prij_spi)).DbValue)),
                        ((dat_zmena == null)?null:(((GDbType)(dat_zmena)).DbValue)),
                        ((zmenu_prov == null)?null:(((GDbType)(zmenu_prov)).DbValue)),
                        ((poz_skar == null)?null:(((GDbType)(poz_skar)).DbValue)),
                        ((vaha == null)?null:(((GDbType)(vaha)).DbValue)),
                        ((police == null)?null:(((GDbType)(police)).DbValue)),
                        ((paprsek == null)?null:(((GDbType)(paprsek)).DbValue)),
                        ((poznamka == null)?null:(((GDbType)(poznamka)).DbValue)),
                        ((ixs_zmp_od == null)?null:(((GDbType)(ixs_zmp_od)).DbValue)),
                        ((skar_lhuta_spra == null)?null:(((GDbType)(skar_lhuta_spra)).DbValue)),
                        ((rok_predani_spra == null)?null:(((GDbType)(rok_predani_spra)).DbValue)),
                        ((rok_predani_spra_new == null)?null:(((GDbType)(rok_predani_spra_new)).DbValue)),
                        ((rok_od == null)?null:(((GDbType)(rok_od)).DbValue)),
                        ((rok_do == null)?null:(((GDbType)(rok_do)).DbValue)),
                        ((priz_rok_prep == null)?null:(((GDbType)(priz_rok_prep)).DbValue)),
                        ((priz_rok_sk_pre == null)?null:(((GDbType)(priz_rok_sk_pre)).DbValue)),
                        ((poc_krabic == null)?null:(((GDbType)(poc_krabic)).DbValue)),
                        ((pocet_listu == null)?null:(((GDbType)(pocet_listu)).DbValue)),
                        ((ixs_lpc == null)?null:(((GDbType)(ixs_lpc)).DbValue)),
                        ((m_vyber == null)?null:(((GDbType)(m_vyber)).DbValue)),
                        ((pocet_pis_jed_txt_add == null)?null:(((GDbType)(pocet_pis_jed_txt_add)).DbValue)),
                        ((rozsah_add == null)?null:(((GDbType)(rozsah_add)).DbValue)),
                        ((rozsah_new_add == null)?null:(((GDbType)(rozsah_new_add)).DbValue)),
                        ((ixs_ska == null)?null:(((GDbType)(ixs_ska)).DbValue)),
                        ((nazev_ska == null)?null:(((GDbType)(nazev_ska)).DbValue)),
                        ((s_ele == null)?null:(((GDbType)(s_ele)).DbValue)),
                        ((s_fyz == null)?null:(((GDbType)(s_fyz)).DbValue)),
                        ((por_cislo == null)?null:(((GDbType)(por_cislo)).DbValue)),
                        ((zkratka == null)?null:(((GDbType)(zkratka)).DbValue)),
                        ((rok == null)?null:(((GDbType)(rok)).DbValue)),
                        ((ukladaci_znacka == null)?null:(((GDbType)(ukladaci_znacka)).DbValue)),
                        ((nazev_su_od == null)?null:(((GDbType)(nazev_su_od)).DbValue)),
                        ((nazev_fun_od == null)?null:(((GDbType)(nazev_fun_od)).DbValue)),
                        ((nazev_ref_od == null)?null:(((GDbType)(nazev_ref_od)).DbValue)),
                        ((pocet_j_fyz == null)?null:(((GDbType)(pocet_j_fyz)).DbValue)),
                        ((pocet_pis_fyz == null)?null:(((GDbType)(pocet_pis_fyz)).DbValue)),
                        ((priz_poc_prep == null)?null:(((GDbType)(priz_poc_prep)).DbValue)),
                        ((priz_skzn_prep == null)?null:(((GDbType)(priz_skzn_prep)).DbValue)),
                        ((info_ikon_add == null)?null:(((GDbType)(info_ikon_add)).DbValue)),
                        ((skar_znak_spz == null)?null:(((GDbType)(skar_znak_spz)).DbValue)),
                        ((skar_lhuta_spz == null)?null:(((GDbType)(skar_lhuta_spz)).DbValue)),
                        ((priz_skar == null)?null:(((GDbType)(priz_skar)).DbValue)),
                        ((ixb_aip == null)?null:(((GDbType)(ixb_aip)).DbValue))};
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            [DebuggerNonUserCode()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = (SeznamRow)this.NewRow();
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            public virtual IEnumerator<SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public partial class SpiszupDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, GDataSetGenerator478, IEnumerable<SpiszupRow> {
            
            private DataColumn columnixs_zup;
            
            private DataColumn columnixs_ulm;
            
            private DataColumn columnixs_zup_nad;
            
            private DataColumn columnpriz_nad;
            
            private DataColumn columnpocet_pis;
            
            private DataColumn columnpocet_j;
            
            private DataColumn columnstav_sul;
            
            private DataColumn columnpriz_skn;
            
            private DataColumn columnpriz_vyp;
            
            private DataColumn columnkod_tyz;
            
            private DataColumn columntyp_bal_add;
            
            private DataColumn columnspis_pl;
            
            private DataColumn columnspis_znak;
            
            private DataColumn columnskar_znak;
            
            private DataColumn columnskar_lhuta;
            
            private DataColumn columnnazev;
            
            private DataColumn columnpopis;
            
            private DataColumn columnrok_skartace;
            
            private DataColumn columnbm;
            
            private DataColumn columnbm_pos;
            
            private DataColumn columnkubatura;
            
            private DataColumn columnumisteni;
            
            private DataColumn columnixs_su_od;
            
            private DataColumn columnixs_spi_do;
            
            private DataColumn columnixs_fun_do;
            
            private DataColumn columnixs_spi_akt;
            
            private DataColumn columnixs_fun_akt;
            
            private DataColumn columndat_skartace;
            
            private DataColumn columndat_vzniku;
            
            private DataColumn columndat_uloz_spi;
            
            private DataColumn columndat_prij_spi;
            
            private DataColumn columndat_zmena;
            
            private DataColumn columnzmenu_prov;
            
            private DataColumn columnpoz_skar;
            
            private DataColumn columnvaha;
            
            private DataColumn columnpolice;
            
            private DataColumn columnpaprsek;
            
            private DataColumn columnpoznamka;
            
            private DataColumn columnixs_zmp_od;
            
            private DataColumn columnskar_lhuta_spra;
            
            private DataColumn columnrok_predani_spra;
            
            private DataColumn columnrok_od;
            
            private DataColumn columnrok_do;
            
            private DataColumn columnpriz_rok_prep;
            
            private DataColumn columnpriz_rok_sk_pre;
            
            private DataColumn columnpoc_krabic;
            
            private DataColumn columnpocet_listu;
            
            private DataColumn columnixs_lpc;
            
            private DataColumn columns_ele;
            
            private DataColumn columns_fyz;
            
            private DataColumn columnpocet_j_fyz;
            
            private DataColumn columnpocet_pis_fyz;
            
            private DataColumn columnpriz_poc_prep;
            
            private DataColumn columnpriz_skzn_prep;
            
            private DataColumn columnpriz_trans_log;
            
            private DataColumn columnixb_aip;
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_zupColumn {
                get {
                    return this.columnixs_zup;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_ulmColumn {
                get {
                    return this.columnixs_ulm;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_zup_nadColumn {
                get {
                    return this.columnixs_zup_nad;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn priz_nadColumn {
                get {
                    return this.columnpriz_nad;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn pocet_pisColumn {
                get {
                    return this.columnpocet_pis;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn pocet_jColumn {
                get {
                    return this.columnpocet_j;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn stav_sulColumn {
                get {
                    return this.columnstav_sul;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn priz_sknColumn {
                get {
                    return this.columnpriz_skn;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn priz_vypColumn {
                get {
                    return this.columnpriz_vyp;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn kod_tyzColumn {
                get {
                    return this.columnkod_tyz;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn typ_bal_addColumn {
                get {
                    return this.columntyp_bal_add;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn spis_plColumn {
                get {
                    return this.columnspis_pl;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn spis_znakColumn {
                get {
                    return this.columnspis_znak;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn skar_znakColumn {
                get {
                    return this.columnskar_znak;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn skar_lhutaColumn {
                get {
                    return this.columnskar_lhuta;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn popisColumn {
                get {
                    return this.columnpopis;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn rok_skartaceColumn {
                get {
                    return this.columnrok_skartace;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn bmColumn {
                get {
                    return this.columnbm;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn bm_posColumn {
                get {
                    return this.columnbm_pos;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn kubaturaColumn {
                get {
                    return this.columnkubatura;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn umisteniColumn {
                get {
                    return this.columnumisteni;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_su_odColumn {
                get {
                    return this.columnixs_su_od;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_spi_doColumn {
                get {
                    return this.columnixs_spi_do;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_fun_doColumn {
                get {
                    return this.columnixs_fun_do;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_spi_aktColumn {
                get {
                    return this.columnixs_spi_akt;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_fun_aktColumn {
                get {
                    return this.columnixs_fun_akt;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn dat_skartaceColumn {
                get {
                    return this.columndat_skartace;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn dat_vznikuColumn {
                get {
                    return this.columndat_vzniku;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn dat_uloz_spiColumn {
                get {
                    return this.columndat_uloz_spi;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn dat_prij_spiColumn {
                get {
                    return this.columndat_prij_spi;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn poz_skarColumn {
                get {
                    return this.columnpoz_skar;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn vahaColumn {
                get {
                    return this.columnvaha;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn policeColumn {
                get {
                    return this.columnpolice;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn paprsekColumn {
                get {
                    return this.columnpaprsek;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_zmp_odColumn {
                get {
                    return this.columnixs_zmp_od;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn skar_lhuta_spraColumn {
                get {
                    return this.columnskar_lhuta_spra;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn rok_predani_spraColumn {
                get {
                    return this.columnrok_predani_spra;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn rok_odColumn {
                get {
                    return this.columnrok_od;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn rok_doColumn {
                get {
                    return this.columnrok_do;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn priz_rok_prepColumn {
                get {
                    return this.columnpriz_rok_prep;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn priz_rok_sk_preColumn {
                get {
                    return this.columnpriz_rok_sk_pre;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn poc_krabicColumn {
                get {
                    return this.columnpoc_krabic;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn pocet_listuColumn {
                get {
                    return this.columnpocet_listu;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_lpcColumn {
                get {
                    return this.columnixs_lpc;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn s_eleColumn {
                get {
                    return this.columns_ele;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn s_fyzColumn {
                get {
                    return this.columns_fyz;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn pocet_j_fyzColumn {
                get {
                    return this.columnpocet_j_fyz;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn pocet_pis_fyzColumn {
                get {
                    return this.columnpocet_pis_fyz;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn priz_poc_prepColumn {
                get {
                    return this.columnpriz_poc_prep;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn priz_skzn_prepColumn {
                get {
                    return this.columnpriz_skzn_prep;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn priz_trans_logColumn {
                get {
                    return this.columnpriz_trans_log;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixb_aipColumn {
                get {
                    return this.columnixb_aip;
                }
            }

            [DebuggerNonUserCode()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [DebuggerNonUserCode()]
            public SpiszupRow this[int index] {
                get {
                    return ((SpiszupRow)(this.Rows[index]));
                }
            }
            
            public event SpiszupRowChangeEventHandler SpiszupRowChanging;
            
            public event SpiszupRowChangeEventHandler SpiszupRowChanged;
            
            public event SpiszupRowChangeEventHandler SpiszupRowDeleting;
            
            public event SpiszupRowChangeEventHandler SpiszupRowDeleted;
            
            [DebuggerNonUserCode()]
            public SpiszupDataTable() {
                this.TableName = "Spiszup";
                BeginInit();
                InitClass();
                EndInit();
            }
        }
    }
}
#pragma warning restore 1591
