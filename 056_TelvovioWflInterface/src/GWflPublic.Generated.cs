/*
 * Defines typed DataTable classes nested in SeznamPodpisovaKnihaDataSet, which derives from
 * GDataSet, so callers work with PodpisovaKnihaRow and PrehledPoctuZadostiEpkRow instead of plain
 * DataRow. PodpisovaKnihaDataTable takes a long list of G-wrapper arguments and turns them into
 * one positional value array. It assigns that array to a freshly created row and appends the row;
 * a parameterless overload appends a row with no values given. PrehledPoctuZadostiEpkDataTable
 * exposes its DataColumn fields through read-only properties, along with a count, an indexer and
 * four row events. Both tables hide DataTable.Rows with a property that builds a new
 * GDataRowCollection wrapper around the base row collection on every read, and adding, counting,
 * indexing and enumerating all go through that wrapper. The PrehledPoctuZadostiEpk constructor
 * sets the table name and then runs InitClass between BeginInit and EndInit.
 */
namespace Telvovio.Wfl.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SeznamPodpisovaKnihaDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PodpisovaKnihaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamPodpisovaKnihaDataSet.PodpisovaKnihaRow> {
            /// <summary>
            /// Hides DataTable.Rows rather than overriding it. Code holding the table as
            /// PodpisovaKnihaDataTable gets the typed collection. Code holding the same object as a
            /// plain DataTable still reaches the untyped DataRowCollection. Keep this in mind when
            /// passing the table to general-purpose helpers.
            /// </summary>
            public new global::Telvovio.General.GDataRowCollection<SeznamPodpisovaKnihaDataSet.PodpisovaKnihaRow> Rows {
                get {
                    // The cast to DataTable is what reaches the base Rows. Writing this.Rows here
                    // would bind back to this hiding property and recurse until the stack
                    // overflows. A new wrapper is built on every read, so two reads are never the
                    // same object. Hold the result in a local when it is used several times in a
                    // row.
                    return new global::Telvovio.General.GDataRowCollection<SeznamPodpisovaKnihaDataSet.PodpisovaKnihaRow>(((global::System.Data.DataTable)(this)).Rows);
                }
            }

            /// <summary>
            ///Adds a PodpisovaKnihaRow row to the DataTable.
            ///</summary>
            ///<param name="ser_cislo">type: System.Int32</param>
            ///<param name="ixp">type: System.String</param>
            ///<param name="ixs_fun_od">type: System.String</param>
            ///<param name="ixs_fun_komu">type: System.String</param>
            ///<param name="typ_pozad_pod">type: System.Int16</param>
            ///<param name="typ_pozad_pod_txt">type: System.String</param>
            ///<param name="dat_pozad">type: System.DateTime</param>
            ///<param name="zpus_vyriz">type: System.Int16</param>
            ///<param name="vyrizeni_txt">type: System.String</param>
            ///<param name="dat_vyrizeni">type: System.DateTime</param>
            ///<param name="dat_zmena">type: System.DateTime</param>
            ///<param name="zmenu_prov">type: System.String</param>
            ///<param name="ixs_lpc">type: System.String</param>
            ///<param name="cj">type: System.String</param>
            ///<param name="vec">type: System.String</param>
            ///<param name="popis">type: System.String</param>
            ///<param name="fun_od_txt">type: System.String</param>
            ///<param name="soubor">type: System.String</param>
            ///<param name="poc_priloh">type: System.String</param>
            ///<param name="fun_od_nazevrf">type: System.String</param>
            ///<param name="typ_poz_txt">type: System.String</param>
            ///<param name="typ_poz_v_txt">type: System.String</param>
            ///<param name="kod_pro_vyrizeni">type: System.String</param>
            ///<param name="ixb">type: System.String</param>
            ///<param name="aa">type: System.String</param>
            ///<param name="typ_spis">type: System.Int16</param>
            ///<param name="priz_spis">type: System.Int16</param>
            ///<param name="stav_pis">type: System.Int16</param>
            ///<param name="typ_ag">type: System.Int16</param>
            ///<param name="stav_dist">type: System.Int16</param>
            ///<param name="spis_img_int">type: System.Int16</param>
            ///<param name="el_img_int">type: System.Int16</param>
            ///<param name="s_ele">type: System.Int16</param>
            ///<param name="s_fyz">type: System.Int16</param>
            ///<param name="s_sgn">type: System.Int16</param>
            ///<param name="s_prij">type: System.Int16</param>
            ///<param name="puvod">type: System.Int16</param>
            ///<param name="Spis_dok">type: System.String</param>
            ///<param name="Ele_dok">type: System.String</param>
            ///<param name="Detail_dok">type: System.String</param>
            ///<param name="Error_img">type: System.String</param>
            ///<param name="Over_img">type: System.String</param>
            ///<param name="dat_pod">type: System.DateTime</param>
            ///<param name="dat_zmena_wflspid">type: System.DateTime</param>
            ///<param name="ixs_su_akt">type: System.String</param>
            ///<param name="nazev_su_akt">type: System.String</param>
            ///<param name="ixs_fun">type: System.String</param>
            ///<param name="nazev_fun_akt">type: System.String</param>
            ///<param name="ixs_typ">type: System.String</param>
            ///<param name="ixp_prim">type: System.String</param>
            ///<param name="nazev_typ">type: System.String</param>
            ///<param name="zpus_vyriz_txt">type: System.String</param>
            ///<param name="sch_pov">type: System.Int16</param>
            ///<param name="soubor_pri">type: System.String</param>
            ///<param name="dat_vyriz_plan">type: System.DateTime</param>
            ///<param name="aktivita">type: System.Int16</param>
            ///<param name="ixb_vyriz_epk">type: System.String</param>
            ///<param name="poc_souv_dok">type: System.Int32</param>
            ///<param name="ixs_spd">type: System.String</param>
            ///<param name="s_pri">type: System.Int16</param>
            ///<param name="fun_komu_rf">type: System.String</param>
            ///<param name="sch_uroven">type: System.Int16</param>
            ///<param name="priorita">type: System.Int16</param>
            ///<param name="priz_rsp">type: System.Int16</param>
            ///<param name="zmenu_prov_rf">type: System.String</param>
            ///<param name="ixs_dpo">type: System.String</param>
            ///<param name="ixs_sro">type: System.String</param>
            ///<param name="ixs_ssa">type: System.String</param>
            ///<param name="ser_cislo_el_obraz">type: System.Int32</param>
            ///<param name="ixb_elp">type: System.String</param>
            ///<param name="ser_cislo_elp">type: System.Int32</param>
            ///<param name="typ_elp">type: System.Int16</param>
            ///<param name="krg_rsp">type: System.Int16</param>
            ///<param name="krg_rsp_txt">type: System.String</param>
            ///<param name="ktg_typ">type: System.Int16</param>
            ///<param name="titulek_elp">type: System.String</param>
            ///<param name="ac_ag_eko">type: System.String</param>
            ///<param name="ixs_typ_eko">type: System.String</param>
            ///<param name="ixs_esu_eko_ico">type: System.String</param>
            ///<param name="ixs_esu_eko_nazev">type: System.String</param>
            ///<param name="ixs_esu_eko_adresa">type: System.String</param>
            ///<param name="ixs_esu_eko">type: System.String</param>
            ///<param name="popis_eko">type: System.String</param>
            ///<param name="c_mena_eko">type: System.Decimal</param>
            ///<param name="mena_eko_zkr">type: System.String</param>
            ///<param name="c_celk_eko">type: System.Decimal</param>
            ///<param name="c_sch_eko">type: System.Decimal</param>
            ///<param name="ixp_pfk_eko">type: System.String</param>
            ///<param name="popis_dfk_po">type: System.String</param>
            ///<param name="popis_dfk_sr">type: System.String</param>
            ///<param name="popis_dfk_hu">type: System.String</param>
            ///<param name="nazev_typ_eko">type: System.String</param>
            ///<param name="dat_spl_eko">type: System.DateTime</param>
            ///<param name="typ_pozad_pod_v">type: System.Int16</param>
            ///<param name="typ_entity_ico">type: System.Int32</param>
            ///<param name="vlastnictvi_doruceni_ico">type: System.Int32</param>
            ///<param name="technicke_vlastnosti_ico">type: System.Int32</param>
            ///<param name="stav_zpracovani_ico">type: System.Int32</param>
            ///<param name="uzo">type: System.String</param>
            ///<param name="priz_epk_pocet">type: System.Int16</param>
            ///<param name="s_odes_epk">type: System.Int16</param>
            ///<param name="stav_vyriz">type: System.Int16</param>
            ///<param name="poc_souv_dok_epk">type: System.Int16</param>
            ///<param name="ixs_zmp_od_nazevrf">type: System.String</param>
            ///<param name="ixs_zmp_vyriz_nazevrf">type: System.String</param>
            ///<param name="ixs_zmp_od">type: System.String</param>
            ///<param name="ixs_zmp_vyriz">type: System.String</param>
            ///<param name="priz_fikce_vyrizen">type: System.Int16</param>
            ///<param name="priz_konv">type: System.Int16</param>
            ///<param name="akce_epk">type: System.Int16</param>
            ///<param name="radek_sab">type: System.Int16</param>
            ///<param name="stav_schvproc">type: System.Int16</param>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PodpisovaKnihaRow AddPodpisovaKnihaRow(global::Telvovio.General.GInt32 ser_cislo, global::Telvovio.General.GString ixp, global::Telvovio.General.GString ixs_fun_od, global::Telvovio.General.GString ixs_fun_komu, global::Telvovio.General.GInt16 typ_pozad_pod, global::Telvovio.General.GString typ_pozad_pod_txt, global::Telvovio.General.GDateTime dat_pozad, global::Telvovio.General.GInt16 zpus_vyriz, global::Telvovio.General.GString vyrizeni_txt, global::Telvovio.General.GDateTime dat_vyrizeni, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GString zmenu_prov, global::Telvovio.General.GString ixs_lpc, global::Telvovio.General.GString cj, global::Telvovio.General.GString vec, global::Telvovio.General.GString popis, global::Telvovio.General.GString fun_od_txt, global::Telvovio.General.GString soubor, global::Telvovio.General.GString poc_priloh, global::Telvovio.General.GString fun_od_nazevrf, global::Telvovio.General.GString typ_poz_txt, global::Telvovio.General.GString typ_poz_v_txt, global::Telvovio.General.GString kod_pro_vyrizeni, global::Telvovio.General.GString ixb, global::Telvovio.General.GString aa, global::Telvovio.General.GInt16 typ_spis, global::Telvovio.General.GInt16 priz_spis, global::Telvovio.General.GInt16 stav_pis, global::Telvovio.General.GInt16 typ_ag, global::Telvovio.General.GInt16 stav_dist, global::Telvovio.General.GInt16 spis_img_int, global::Telvovio.General.GInt16 el_img_int, global::Telvovio.General.GInt16 s_ele, global::Telvovio.General.GInt16 s_fyz, global::Telvovio.General.GInt16 s_sgn, global::Telvovio.General.GInt16 s_prij, global::Telvovio.General.GInt16 puvod, global::Telvovio.General.GString Spis_dok, global::Telvovio.General.GString Ele_dok, global::Telvovio.General.GString Detail_dok, global::Telvovio.General.GString Error_img, global::Telvovio.General.GString Over_img, global::Telvovio.General.GDateTime dat_pod, global::Telvovio.General.GDateTime dat_zmena_wflspid, global::Telvovio.General.GString ixs_su_akt, global::Telvovio.General.GString nazev_su_akt, global::Telvovio.General.GString ixs_fun, global::Telvovio.General.GString nazev_fun_akt, global::Telvovio.General.GString ixs_typ, global::Telvovio.General.GString ixp_prim, global::Telvovio.General.GString nazev_typ, global::Telvovio.General.GString zpus_vyriz_txt, global::Telvovio.General.GInt16 sch_pov, global::Telvovio.General.GString soubor_pri, global::Telvovio.General.GDateTime dat_vyriz_plan, global::Telvovio.General.GInt16 aktivita, global::Telvovio.General.GString ixb_vyriz_epk, global::Telvovio.General.GInt32 poc_souv_dok, global::Telvovio.General.GString ixs_spd, global::Telvovio.General.GInt16 s_pri, global::Telvovio.General.GString fun_komu_rf, global::Telvovio.General.GInt16 sch_uroven, global::Telvovio.General.GInt16 priorita, global::Telvovio.General.GInt16 priz_rsp, global::Telvovio.General.GString zmenu_prov_rf, global::Telvovio.General.GString ixs_dpo, global::Telvovio.General.GString ixs_sro, global::Telvovio.General.GString ixs_ssa, global::Telvovio.General.GInt32 ser_cislo_el_obraz, global::Telvovio.General.GString ixb_elp, global::Telvovio.General.GInt32 ser_cislo_elp, global::Telvovio.General.GInt16 typ_elp, global::Telvovio.General.GInt16 krg_rsp, global::Telvovio.General.GString krg_rsp_txt, global::Telvovio.General.GInt16 ktg_typ, global::Telvovio.General.GString titulek_elp, global::Telvovio.General.GString ac_ag_eko, global::Telvovio.General.GString ixs_typ_eko, global::Telvovio.General.GString ixs_esu_eko_ico, global::Telvovio.General.GString ixs_esu_eko_nazev, global::Telvovio.General.GString ixs_esu_eko_adresa, global::Telvovio.General.GString ixs_esu_eko, global::Telvovio.General.GString popis_eko, global::Telvovio.General.GDecimal c_mena_eko, global::Telvovio.General.GString mena_eko_zkr, global::Telvovio.General.GDecimal c_celk_eko, global::Telvovio.General.GDecimal c_sch_eko, global::Telvovio.General.GString ixp_pfk_eko, global::Telvovio.General.GString popis_dfk_po, global::Telvovio.General.GString popis_dfk_sr, global::Telvovio.General.GString popis_dfk_hu, global::Telvovio.General.GString nazev_typ_eko, global::Telvovio.General.GDateTime dat_spl_eko, global::Telvovio.General.GInt16 typ_pozad_pod_v, global::Telvovio.General.GInt32 typ_entity_ico, global::Telvovio.General.GInt32 vlastnictvi_doruceni_ico, global::Telvovio.General.GInt32 technicke_vlastnosti_ico, global::Telvovio.General.GInt32 stav_zpracovani_ico, global::Telvovio.General.GString uzo, global::Telvovio.General.GInt16 priz_epk_pocet, global::Telvovio.General.GInt16 s_odes_epk, global::Telvovio.General.GInt16 stav_vyriz, global::Telvovio.General.GInt16 poc_souv_dok_epk, global::Telvovio.General.GString ixs_zmp_od_nazevrf, global::Telvovio.General.GString ixs_zmp_vyriz_nazevrf, global::Telvovio.General.GString ixs_zmp_od, global::Telvovio.General.GString ixs_zmp_vyriz, global::Telvovio.General.GInt16 priz_fikce_vyrizen, global::Telvovio.General.GInt16 priz_konv, global::Telvovio.General.GInt16 akce_epk, global::Telvovio.General.GInt16 radek_sab, global::Telvovio.General.GInt16 stav_schvproc) {
                // NewRow creates a detached row carrying this table's schema. The cast assumes
                // that row comes back as PodpisovaKnihaRow and throws InvalidCastException if it
                // does not. The row is not part of the table until the Rows.Add call below, so
                // nothing in the table changes during the value-building steps.
                SeznamPodpisovaKnihaDataSet.PodpisovaKnihaRow rowPodpisovaKnihaRow = ((SeznamPodpisovaKnihaDataSet.PodpisovaKnihaRow)(this.NewRow()));
                // Builds one entry per parameter in declaration order, because ItemArray assigns
                // values by position: ser_cislo goes to index 0, ixp to index 1, ixs_fun_od to
                // index 2, and so on until stav_schvproc fills the last slot. A null argument
                // becomes a null entry, which ItemArray treats as no value supplied, so that
                // column keeps the value NewRow gave it. A non-null argument contributes its
                // DbValue, read through GDbType. This order must follow the table's column order,
                // so adding, removing or reordering a parameter means changing this list in step,
                // or values land in the wrong columns.
                object[] columnValuesArray = new object[] {
                        ((ser_cislo != null) ? ((global::Telvovio.General.GDbType)(ser_cislo)).DbValue : null),
                        ((ixp != null) ? ((global::Telvovio.General.GDbType)(ixp)).DbValue : null),
                        ((ixs_fun_od != null) ? ((global::Telvovio.General.GDbType)(ixs_fun_od)).DbValue : null),
                        ((ixs_fun_komu != null) ? ((global::Telvovio.General.GDbType)(ixs_fun_komu)).DbValue : null),
                        ((typ_pozad_pod != null) ? ((global::Telvovio.General.GDbType)(typ_pozad_pod)).DbValue : null),
                        ((typ_pozad_pod_txt != null) ? ((global::Telvovio.General.GDbType)(typ_pozad_pod_txt)).DbValue : null),
                        ((dat_pozad != null) ? ((global::Telvovio.General.GDbType)(dat_pozad)).DbValue : null),
                        ((zpus_vyriz != null) ? ((global::Telvovio.General.GDbType)(zpus_vyriz)).DbValue : null),
                        ((vyrizeni_txt != null) ? ((global::Telvovio.General.GDbType)(vyrizeni_txt)).DbValue : null),
                        ((dat_vyrizeni != null) ? ((global::Telvovio.General.GDbType)(dat_vyrizeni)).DbValue : null),
                        ((dat_zmena != null) ? ((global::Telvovio.General.GDbType)(dat_zmena)).DbValue : null),
                        ((zmenu_prov != null) ? ((global::Telvovio.General.GDbType)(zmenu_prov)).DbValue : null),
                        ((ixs_lpc != null) ? ((global::Telvovio.General.GDbType)(ixs_lpc)).DbValue : null),
                        ((cj != null) ? ((global::Telvovio.General.GDbType)(cj)).DbValue : null),
                        ((vec != null) ? ((global::Telvovio.General.GDbType)(vec)).DbValue : null),
                        ((popis != null) ? ((global::Telvovio.General.GDbType)(popis)).DbValue : null),
                        ((fun_od_txt != null) ? ((global::Telvovio.General.GDbType)(fun_od_txt)).DbValue : null),
                        ((soubor != null) ? ((global::Telvovio.General.GDbType)(soubor)).DbValue : null),
                        ((poc_priloh != null) ? ((global::Telvovio.General.GDbType)(poc_priloh)).DbValue : null),
                        ((fun_od_nazevrf != null) ? ((global::Telvovio.General.GDbType)(fun_od_nazevrf)).DbValue : null),
                        ((typ_poz_txt != null) ? ((global::Telvovio.General.GDbType)(typ_poz_txt)).DbValue : null),
                        ((typ_poz_v_txt != null) ? ((global::Telvovio.General.GDbType)(typ_poz_v_txt)).DbValue : null),
                        ((kod_pro_vyrizeni != null) ? ((global::Telvovio.General.GDbType)(kod_pro_vyrizeni)).DbValue : null),
                        ((ixb != null) ? ((global::Telvovio.General.GDbType)(ixb)).DbValue : null),
                        ((aa != null) ? ((global::Telvovio.General.GDbType)(aa)).DbValue : null),
                        ((typ_spis != null) ? ((global::Telvovio.General.GDbType)(typ_spis)).DbValue : null),
                        ((priz_spis != null) ? ((global::Telvovio.General.GDbType)(priz_spis)).DbValue : null),
                        ((stav_pis != null) ? ((global::Telvovio.General.GDbType)(stav_pis)).DbValue : null),
                        ((typ_ag != null) ? ((global::Telvovio.General.GDbType)(typ_ag)).DbValue : null),
                        ((stav_dist != null) ? ((global::Telvovio.General.GDbType)(stav_dist)).DbValue : null),
                        ((spis_img_int != null) ? ((global::Telvovio.General.GDbType)(spis_img_int)).DbValue : null),
                        ((el_img_int != null) ? ((global::Telvovio.General.GDbType)(el_img_int)).DbValue : null),
                        ((s_ele != null) ? ((global::Telvovio.General.GDbType)(s_ele)).DbValue : null),
                        ((s_fyz != null) ? ((global::Telvovio.General.GDbType)(s_fyz)).DbValue : null),
                        ((s_sgn != null) ? ((global::Telvovio.General.GDbType)(s_sgn)).DbValue : null),
                        ((s_prij != null) ? ((global::Telvovio.General.GDbType)(s_prij)).DbValue : null),
                        ((puvod != null) ? ((global::Telvovio.General.GDbType)(puvod)).DbValue : null),
                        ((Spis_dok != null) ? ((global::Telvovio.General.GDbType)(Spis_dok)).DbValue : null),
                        ((Ele_dok != null) ? ((global::Telvovio.General.GDbType)(Ele_dok)).DbValue : null),
                        ((Detail_dok != null) ? ((global::Telvovio.General.GDbType)(Detail_dok)).DbValue : null),
                        ((Error_img != null) ? ((global::Telvovio.General.GDbType)(Error_img)).DbValue : null),
                        ((Over_img != null) ? ((global::Telvovio.General.GDbType)(Over_img)).DbValue : null),
                        ((dat_pod != null) ? ((global::Telvovio.General.GDbType)(dat_pod)).DbValue : null),
                        ((dat_zmena_wflspid != null) ? ((global::Telvovio.General.GDbType)(dat_zmena_wflspid)).DbValue : null),
                        ((ixs_su_akt != null) ? ((global::Telvovio.General.GDbType)(ixs_su_akt)).DbValue : null),
                        ((nazev_su_akt != null) ? ((global::Telvovio.General.GDbType)(nazev_su_akt)).DbValue : null),
                        ((ixs_fun != null) ? ((global::Telvovio.General.GDbType)(ixs_fun)).DbValue : null),
                        ((nazev_fun_akt != null) ? ((global::Telvovio.General.GDbType)(nazev_fun_akt)).DbValue : null),
                        ((ixs_typ != null) ? ((global::Telvovio.General.GDbType)(ixs_typ)).DbValue : null),
                        ((ixp_prim != null) ? ((global::Telvovio.General.GDbType)(ixp_prim)).DbValue : null),
                        ((nazev_typ != null) ? ((global::Telvovio.General.GDbType)(nazev_typ)).DbValue : null),
                        ((zpus_vyriz_txt != null) ? ((global::Telvovio.General.GDbType)(zpus_vyriz_txt)).DbValue : null),
                        ((sch_pov != null) ? ((global::Telvovio.General.GDbType)(sch_pov)).DbValue : null),
                        ((soubor_pri != null) ? ((global::Telvovio.General.GDbType)(soubor_pri)).DbValue : null),
                        ((dat_vyriz_plan != null) ? ((global::Telvovio.General.GDbType)(dat_vyriz_plan)).DbValue : null),
                        ((aktivita != null) ? ((global::Telvovio.General.GDbType)(aktivita)).DbValue : null),
                        ((ixb_vyriz_epk != null) ? ((global::Telvovio.General.GDbType)(ixb_vyriz_epk)).DbValue : null),
                        ((poc_souv_dok != null) ? ((global::Telvovio.General.GDbType)(poc_souv_dok)).DbValue : null),
                        ((ixs_spd != null) ? ((global::Telvovio.General.GDbType)(ixs_spd)).DbValue : null),
                        ((s_pri != null) ? ((global::Telvovio.General.GDbType)(s_pri)).DbValue : null),
                        ((fun_komu_rf != null) ? ((global::Telvovio.General.GDbType)(fun_komu_rf)).DbValue : null),
                        ((sch_uroven != null) ? ((global::Telvovio.General.GDbType)(sch_uroven)).DbValue : null),
                        ((priorita != null) ? ((global::Telvovio.General.GDbType)(priorita)).DbValue : null),
                        ((priz_rsp != null) ? ((global::Telvovio.General.GDbType)(priz_rsp)).DbValue : null),
                        ((zmenu_prov_rf != null) ? ((global::Telvovio.General.GDbType)(zmenu_prov_rf)).DbValue : null),
                        ((ixs_dpo != null) ? ((global::Telvovio.General.GDbType)(ixs_dpo)).DbValue : null),
                        ((ixs_sro != null) ? ((global::Telvovio.General.GDbType)(ixs_sro)).DbValue : null),
                        ((ixs_ssa != null) ? ((global::Telvovio.General.GDbType)(ixs_ssa)).DbValue : null),
                        ((ser_cislo_el_obraz != null) ? ((global::Telvovio.General.GDbType)(ser_cislo_el_obraz)).DbValue : null),
                        ((ixb_elp != null) ? ((global::Telvovio.General.GDbType)(ixb_elp)).DbValue : null),
                        ((ser_cislo_elp != null) ? ((global::Telvovio.General.GDbType)(ser_cislo_elp)).DbValue : null),
                        ((typ_elp != null) ? ((global::Telvovio.General.GDbType)(typ_elp)).DbValue : null),
                        ((krg_rsp != null) ? ((global::Telvovio.General.GDbType)(krg_rsp)).DbValue : null),
                        ((krg_rsp_txt != null) ? ((global::Telvovio.General.GDbType)(krg_rsp_txt)).DbValue : null),
                        ((ktg_typ != null) ? ((global::Telvovio.General.GDbType)(ktg_typ)).DbValue : null),
                        ((titulek_elp != null) ? ((global::Telvovio.General.GDbType)(titulek_elp)).DbValue : null),
                        ((ac_ag_eko != null) ? ((global::Telvovio.General.GDbType)(ac_ag_eko)).DbValue : null),
                        ((ixs_typ_eko != null) ? ((global::Telvovio.General.GDbType)(ixs_typ_eko)).DbValue : null),
                        ((ixs_esu_eko_ico != null) ? ((global::Telvovio.General.GDbType)(ixs_esu_eko_ico)).DbValue : null),
                        ((ixs_esu_eko_nazev != null) ? ((global::Telvovio.General.GDbType)(ixs_esu_eko_nazev)).DbValue : null),
                        ((ixs_esu_eko_adresa != null) ? ((global::Telvovio.General.GDbType)(ixs_esu_eko_adresa)).DbValue : null),
                        ((ixs_esu_eko != null) ? ((global::Telvovio.General.GDbType)(ixs_esu_eko)).DbValue : null),
                        ((popis_eko != null) ? ((global::Telvovio.General.GDbType)(popis_eko)).DbValue : null),
                        ((c_mena_eko != null) ? ((global::Telvovio.General.GDbType)(c_mena_eko)).DbValue : null),
                        ((mena_eko_zkr != null) ? ((global::Telvovio.General.GDbType)(mena_eko_zkr)).DbValue : null),
                        ((c_celk_eko != null) ? ((global::Telvovio.General.GDbType)(c_celk_eko)).DbValue : null),
                        ((c_sch_eko != null) ? ((global::Telvovio.General.GDbType)(c_sch_eko)).DbValue : null),
                        ((ixp_pfk_eko != null) ? ((global::Telvovio.General.GDbType)(ixp_pfk_eko)).DbValue : null),
                        ((popis_dfk_po != null) ? ((global::Telvovio.General.GDbType)(popis_dfk_po)).DbValue : null),
                        ((popis_dfk_sr != null) ? ((global::Telvovio.General.GDbType)(popis_dfk_sr)).DbValue : null),
                        ((popis_dfk_hu != null) ? ((global::Telvovio.General.GDbType)(popis_dfk_hu)).DbValue : null),
                        ((nazev_typ_eko != null) ? ((global::Telvovio.General.GDbType)(nazev_typ_eko)).DbValue : null),
                        ((dat_spl_eko != null) ? ((global::Telvovio.General.GDbType)(dat_spl_eko)).DbValue : null),
                        ((typ_pozad_pod_v != null) ? ((global::Telvovio.General.GDbType)(typ_pozad_pod_v)).DbValue : null),
                        ((typ_entity_ico != null) ? ((global::Telvovio.General.GDbType)(typ_entity_ico)).DbValue : null),
                        ((vlastnictvi_doruceni_ico != null) ? ((global::Telvovio.General.GDbType)(vlastnictvi_doruceni_ico)).DbValue : null),
                        ((technicke_vlastnosti_ico != null) ? ((global::Telvovio.General.GDbType)(technicke_vlastnosti_ico)).DbValue : null),
                        ((stav_zpracovani_ico != null) ? ((global::Telvovio.General.GDbType)(stav_zpracovani_ico)).DbValue : null),
                        ((uzo != null) ? ((global::Telvovio.General.GDbType)(uzo)).DbValue : null),
                        ((priz_epk_pocet != null) ? ((global::Telvovio.General.GDbType)(priz_epk_pocet)).DbValue : null),
                        ((s_odes_epk != null) ? ((global::Telvovio.General.GDbType)(s_odes_epk)).DbValue : null),
                        ((stav_vyriz != null) ? ((global::Telvovio.General.GDbType)(stav_vyriz)).DbValue : null),
                        ((poc_souv_dok_epk != null) ? ((global::Telvovio.General.GDbType)(poc_souv_dok_epk)).DbValue : null),
                        ((ixs_zmp_od_nazevrf != null) ? ((global::Telvovio.General.GDbType)(ixs_zmp_od_nazevrf)).DbValue : null),
                        ((ixs_zmp_vyriz_nazevrf != null) ? ((global::Telvovio.General.GDbType)(ixs_zmp_vyriz_nazevrf)).DbValue : null),
                        ((ixs_zmp_od != null) ? ((global::Telvovio.General.GDbType)(ixs_zmp_od)).DbValue : null),
                        ((ixs_zmp_vyriz != null) ? ((global::Telvovio.General.GDbType)(ixs_zmp_vyriz)).DbValue : null),
                        ((priz_fikce_vyrizen != null) ? ((global::Telvovio.General.GDbType)(priz_fikce_vyrizen)).DbValue : null),
                        ((priz_konv != null) ? ((global::Telvovio.General.GDbType)(priz_konv)).DbValue : null),
                        ((akce_epk != null) ? ((global::Telvovio.General.GDbType)(akce_epk)).DbValue : null),
                        ((radek_sab != null) ? ((global::Telvovio.General.GDbType)(radek_sab)).DbValue : null),
                        ((stav_schvproc != null) ? ((global::Telvovio.General.GDbType)(stav_schvproc)).DbValue : null)};
                // Writes every value in one assignment while the row is still detached. An array
                // longer than the table's column list throws ArgumentException, and so does a
                // value that cannot be stored in its column's type. Either error surfaces before
                // the row is added, so a failed call leaves the table's row count unchanged.
                rowPodpisovaKnihaRow.ItemArray = columnValuesArray;
                // Appends through the typed Rows wrapper only after every value is already in
                // place. The table therefore never holds a half-filled row from this overload.
                this.Rows.Add(rowPodpisovaKnihaRow);
                // Returns the same object the table now holds, not a copy, so later assignments on
                // the returned row change the table's data directly.
                return rowPodpisovaKnihaRow;
            }

            /// <summary>
            ///Adds a PodpisovaKnihaRow row to the DataTable.
            ///</summary>
            ///<returns>Empty PodpisovaKnihaRow.</returns>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PodpisovaKnihaRow AddPodpisovaKnihaRow() {
                // Same creation step and cast as the full overload, but no value array is applied.
                // Every column keeps the default that NewRow gave it, or DBNull where the column
                // has no default.
                SeznamPodpisovaKnihaDataSet.PodpisovaKnihaRow rowPodpisovaKnihaRow = ((SeznamPodpisovaKnihaDataSet.PodpisovaKnihaRow)(this.NewRow()));
                // The row joins the table before the caller sets anything. Values assigned to the
                // returned row afterwards are edits to a row already in the table, not initial
                // values supplied at add time.
                this.Rows.Add(rowPodpisovaKnihaRow);
                return rowPodpisovaKnihaRow;
            }

            /// <summary>
            /// foreach over the table binds to this public method, so loop variables come out typed
            /// as PodpisovaKnihaRow without casts. The method is virtual so a derived table can
            /// supply its own enumeration.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamPodpisovaKnihaDataSet.PodpisovaKnihaRow> GetEnumerator() {
                // Delegates to the enumerator of a fresh Rows wrapper created for this call, so
                // each foreach gets its own wrapper over the base collection.
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PrehledPoctuZadostiEpkDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamPodpisovaKnihaDataSet.PrehledPoctuZadostiEpkRow> {
            
            /// <summary>
            /// The class attributes mark the table Serializable and, through XmlSchemaProvider,
            /// name GetTypedTableSchema as the static method XmlSerializer calls to obtain the
            /// type's schema. Each DataColumn field backs one read-only ...Column property below.
            /// This field opens the k_posouzeni group, which has rok, mesic, tyden and den
            /// suffixes.
            /// </summary>
            private global::System.Data.DataColumn columnk_posouzeni_rok;
            
            /// <summary>
            /// Second member of the k_posouzeni group. It is reached only through
            /// k_posouzeni_mesicColumn, because the field is private.
            /// </summary>
            private global::System.Data.DataColumn columnk_posouzeni_mesic;
            
            /// <summary>
            /// Third k_posouzeni field, read through k_posouzeni_tydenColumn.
            /// </summary>
            private global::System.Data.DataColumn columnk_posouzeni_tyden;
            
            /// <summary>
            /// Last k_posouzeni field, read through k_posouzeni_denColumn.
            /// </summary>
            private global::System.Data.DataColumn columnk_posouzeni_den;
            
            /// <summary>
            /// Opens the vraceno group, which uses the same rok, mesic, tyden and den suffixes as
            /// k_posouzeni. Keep the suffix sets aligned if a group is extended.
            /// </summary>
            private global::System.Data.DataColumn columnvraceno_rok;
            
            /// <summary>
            /// vraceno field with the mesic suffix, exposed by vraceno_mesicColumn.
            /// </summary>
            private global::System.Data.DataColumn columnvraceno_mesic;
            
            private global::System.Data.DataColumn columnvraceno_tyden;
            
            /// <summary>
            /// Last vraceno field, exposed by vraceno_denColumn.
            /// </summary>
            private global::System.Data.DataColumn columnvraceno_den;
            
            /// <summary>
            /// Opens the vyrizeno group, the third set with the rok, mesic, tyden and den suffixes.
            /// </summary>
            private global::System.Data.DataColumn columnvyrizeno_rok;
            
            private global::System.Data.DataColumn columnvyrizeno_mesic;
            
            private global::System.Data.DataColumn columnvyrizeno_tyden;
            
            /// <summary>
            /// Last vyrizeno field, exposed by vyrizeno_denColumn.
            /// </summary>
            private global::System.Data.DataColumn columnvyrizeno_den;
            
            /// <summary>
            /// The only field without a grouped counterpart. It stands between the dated groups and
            /// the nevyrizeno set.
            /// </summary>
            private global::System.Data.DataColumn columnixs_fun;
            
            /// <summary>
            /// Opens the nevyrizeno group, whose suffixes are po, pred and tesne_pred rather than
            /// the rok through den set used above.
            /// </summary>
            private global::System.Data.DataColumn columnnevyrizeno_po;
            
            private global::System.Data.DataColumn columnnevyrizeno_pred;
            
            /// <summary>
            /// Last nevyrizeno field, exposed by nevyrizeno_tesne_predColumn.
            /// </summary>
            private global::System.Data.DataColumn columnnevyrizeno_tesne_pred;
            
            /// <summary>
            /// aktivni_od_fce has a sibling with the extra po_terminu suffix on the next field. The
            /// two are exposed by separate properties.
            /// </summary>
            private global::System.Data.DataColumn columnaktivni_od_fce;
            
            private global::System.Data.DataColumn columnaktivni_od_fce_po_terminu;
            
            /// <summary>
            /// Final column field. Like every field above, it stays null until it is assigned, and
            /// its property returns whatever the field holds at that moment.
            /// </summary>
            private global::System.Data.DataColumn columnzpracovane_od_fce;
            
            /// <summary>
            /// Same hiding pattern as PodpisovaKnihaDataTable.Rows, typed for
            /// PrehledPoctuZadostiEpkRow. Count, the indexer and any typed enumeration of this
            /// table read through it.
            /// </summary>
            public new global::Telvovio.General.GDataRowCollection<SeznamPodpisovaKnihaDataSet.PrehledPoctuZadostiEpkRow> Rows {
                get {
                    // The cast to DataTable again reaches the base collection and avoids recursing
                    // into this property. A fresh wrapper is built on each read.
                    return new global::Telvovio.General.GDataRowCollection<SeznamPodpisovaKnihaDataSet.PrehledPoctuZadostiEpkRow>(((global::System.Data.DataTable)(this)).Rows);
                }
            }
            
            /// <summary>
            /// DebuggerNonUserCode lets the debugger step over these accessors when only user code
            /// is debugged. The getter hands out the DataColumn object held in the field, not a
            /// copy, so a caller changing its properties changes the table's schema. Before the
            /// field is assigned, the property returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn k_posouzeni_rokColumn {
                get {
                    return this.columnk_posouzeni_rok;
                }
            }
            
            /// <summary>
            /// Returns the k_posouzeni_mesic field as it stands, with no lookup by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn k_posouzeni_mesicColumn {
                get {
                    return this.columnk_posouzeni_mesic;
                }
            }
            
            /// <summary>
            /// Reads the field directly, so it is as cheap as a field access. It can be used freely
            /// as an indexer key on rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn k_posouzeni_tydenColumn {
                get {
                    return this.columnk_posouzeni_tyden;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn k_posouzeni_denColumn {
                get {
                    return this.columnk_posouzeni_den;
                }
            }
            
            /// <summary>
            /// Start of the vraceno accessors. Each returns its matching field unchanged, following
            /// the same pattern as the k_posouzeni properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vraceno_rokColumn {
                get {
                    return this.columnvraceno_rok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vraceno_mesicColumn {
                get {
                    return this.columnvraceno_mesic;
                }
            }
            
            /// <summary>
            /// Returns columnvraceno_tyden. A null result means that field has not been set yet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vraceno_tydenColumn {
                get {
                    return this.columnvraceno_tyden;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vraceno_denColumn {
                get {
                    return this.columnvraceno_den;
                }
            }
            
            /// <summary>
            /// Start of the vyrizeno accessors, one per suffix. Each reads its own private field.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vyrizeno_rokColumn {
                get {
                    return this.columnvyrizeno_rok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vyrizeno_mesicColumn {
                get {
                    return this.columnvyrizeno_mesic;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vyrizeno_tydenColumn {
                get {
                    return this.columnvyrizeno_tyden;
                }
            }
            
            /// <summary>
            /// Returns columnvyrizeno_den, closing the vyrizeno set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vyrizeno_denColumn {
                get {
                    return this.columnvyrizeno_den;
                }
            }
            
            /// <summary>
            /// Exposes the ungrouped ixs_fun column object. Like the other properties, it is
            /// read-only, so the column reference can only be replaced from inside the class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_funColumn {
                get {
                    return this.columnixs_fun;
                }
            }
            
            /// <summary>
            /// Start of the nevyrizeno accessors for the po, pred and tesne_pred fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nevyrizeno_poColumn {
                get {
                    return this.columnnevyrizeno_po;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nevyrizeno_predColumn {
                get {
                    return this.columnnevyrizeno_pred;
                }
            }
            
            /// <summary>
            /// Returns columnnevyrizeno_tesne_pred, the last of the three nevyrizeno columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nevyrizeno_tesne_predColumn {
                get {
                    return this.columnnevyrizeno_tesne_pred;
                }
            }
            
            /// <summary>
            /// Returns the aktivni_od_fce column; its po_terminu sibling has its own property right
            /// after it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivni_od_fceColumn {
                get {
                    return this.columnaktivni_od_fce;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivni_od_fce_po_terminuColumn {
                get {
                    return this.columnaktivni_od_fce_po_terminu;
                }
            }
            
            /// <summary>
            /// Last column accessor, reading columnzpracovane_od_fce. It follows the same
            /// read-only, null-until-assigned rule as the others.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpracovane_od_fceColumn {
                get {
                    return this.columnzpracovane_od_fce;
                }
            }
            
            /// <summary>
            /// Browsable(false) keeps Count out of property grids and designer views. The value is
            /// not cached: each read builds a new Rows wrapper and asks it for its count.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Positional, read-only access that returns the row already typed as
            /// PrehledPoctuZadostiEpkRow. Any range check on index is left to the wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPodpisovaKnihaDataSet.PrehledPoctuZadostiEpkRow this[int index] {
                get {
                    // Also builds a fresh wrapper per call. A loop from 0 to Count - 1 that reads
                    // both Count and this indexer on every step creates two wrappers per step, so
                    // cache Rows in a local in hot loops.
                    return this.Rows[index];
                }
            }
            
            /// <summary>
            /// A field-like event with its own invocation list, so attaching to
            /// PrehledPoctuZadostiEpkRowChanging has no effect on the other three events. With no
            /// subscribers, its backing delegate is null.
            /// </summary>
            public event PrehledPoctuZadostiEpkRowChangeEventHandler PrehledPoctuZadostiEpkRowChanging;
            
            /// <summary>
            /// Separate from the Changing event above, with its own invocation list. Handlers must
            /// match the PrehledPoctuZadostiEpkRowChangeEventHandler delegate type.
            /// </summary>
            public event PrehledPoctuZadostiEpkRowChangeEventHandler PrehledPoctuZadostiEpkRowChanged;
            
            /// <summary>
            /// Its own invocation list again, independent of both the Changing and Changed events.
            /// </summary>
            public event PrehledPoctuZadostiEpkRowChangeEventHandler PrehledPoctuZadostiEpkRowDeleting;
            
            /// <summary>
            /// Last of the four events. Removing a handler from one of them leaves the same handler
            /// attached to any of the others it was added to.
            /// </summary>
            public event PrehledPoctuZadostiEpkRowChangeEventHandler PrehledPoctuZadostiEpkRowDeleted;
            
            /// <summary>
            ///Initialize a new PrehledPoctuZadostiEpkDataTable class.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrehledPoctuZadostiEpkDataTable() {
                // Sets TableName first, so the table carries this name from construction onward,
                // before any initialization step runs.
                this.TableName = "PrehledPoctuZadostiEpk";
                // BeginInit puts the table into its initialization state, during which DataTable
                // defers some setup work until EndInit.
                this.BeginInit();
                // InitClass runs inside the BeginInit and EndInit window. Calling it outside that
                // window would skip the deferral that the bracketing provides.
                this.InitClass();
                // EndInit completes the initialization started above. Without this call, the table
                // would stay in its initializing state after the constructor returns.
                this.EndInit();
            }
        }
    }
}
#pragma warning restore 1591
