/*
 * Holds one signature-book record as a serializable set of G-typed members and copies it to and
 * from a SeznamPodpisovaKnihaDataSet.PodpisovaKnihaRow. FromPodpisovaKnihaRow fills the object
 * from a row and ToPodpisovaKnihaRow writes it back, pairing each member with the row column of
 * the same name. akce_epk is the only value converted on the way, between the row's numeric form
 * and GEpkWflcsaeEnum. Many members are touched by neither method, among them priz_zob_zast,
 * misto_vzniku, the ixs_zmp_* and *_async members, prip_zasil_pocet and the two public fields. A
 * row round trip therefore carries only the mapped subset; the attributes record key, required,
 * length and fragment metadata that these two methods never consult.
 */
using Telvovio.General;
using System;
using System.Linq;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// [Serializable] covers the whole instance, so the members the row mappers skip are part of
    /// the object's serialized state even though they never reach a PodpisovaKnihaRow.
    /// </summary>
    [Serializable]
    public class GPodpisovaKnihaDto : IGDto
    {
        /// <summary>
        /// Neither mapping method reads or writes priz_zob_zast through ktg_priz_edit_text, so
        /// their values come only from direct assignment by callers.
        /// </summary>
        public GInt16 priz_zob_zast { get; set; }
        public GString misto_vzniku { get; set; }
        public GInt32 refused_flag { get; set; }
        public GString stav_vyriz_txt { get; set; }
        public GInt16 ktg_duv_podp { get; set; }
        public GString ktg_nazev { get; set; }
        public GInt16 ktg_priz_edit_text { get; set; }
        /// <summary>
        /// ixp is one of the two GKey members, with ser_cislo, and the only one marked GRequired.
        /// Its GLength(12) is the same limit given to several other identifier members such as
        /// ixs_fun_od and ixp_prim.
        /// </summary>
        [GLength(12), GKey, GRequired]
        public GString ixp { get; set; }
        /// <summary>
        /// ser_cislo carries GKey but not GRequired, so of the two key members only ixp is flagged
        /// as mandatory.
        /// </summary>
        [GKey]
        public GInt32 ser_cislo { get; set; }
        /// <summary>
        /// dat_vyriz_plan is the only member tagged with the BASE fragment; both mapping methods
        /// copy it like any untagged member, because neither looks at attributes.
        /// </summary>
        [GFragment("BASE")]
        public GDateTime dat_vyriz_plan { get; set; }
        /// <summary>
        /// nazev_sablony and cislo_bod_cele_uko are not mapped to or from the row.
        /// </summary>
        public GString nazev_sablony { get; set; }
        public GString cislo_bod_cele_uko { get; set; }
        /// <summary>
        /// priz_fikce_vyrizen and priz_konv are declared among unmapped members but are copied by
        /// both methods, near the end of each.
        /// </summary>
        public GInt16 priz_fikce_vyrizen { get; set; }
        public GInt16 priz_konv { get; set; }
        /// <summary>
        /// Here the value is a GEpkWflcsaeEnum, while the row keeps a number; the two mapping
        /// methods convert between them through the enum's underlying value.
        /// </summary>
        public GEpkWflcsaeEnum akce_epk { get; set; }
        /// <summary>
        /// From ixs_zmp_od down to typ_ag_prim_txt, no member is touched by either mapping method.
        /// </summary>
        public GString ixs_zmp_od { get; set; }
        public GString ixs_zmp_vyriz { get; set; }
        public GString ixs_zmp_vyriz_nazevrf { get; set; }
        public GString ixs_zmp_od_nazevrf { get; set; }
        public GEpkWflcvyaEnum vyriz_async { get; set; }
        public GDateTime dat_pozad_async { get; set; }
        public GString ixs_lpc_async { get; set; }
        public GInt32 rezim_sch { get; set; }
        public GString ixs_su_do { get; set; }
        public GString ixs_su_do_nazev { get; set; }
        public GString ixs_fun_do { get; set; }
        public GString ixs_fun_do_nazev { get; set; }
        public GString ixp_spis { get; set; }
        public GString vec_spis { get; set; }
        public GString ixs_su { get; set; }
        public GString ixs_nad { get; set; }
        public GInt32 poc_posouz { get; set; }
        public GString uzo { get; set; }
        public GInt32 visual_sign { get; set; }
        public GString epk_uziv_sl_f { get; set; }
        public GInt32 priz_view_epk { get; set; }
        public GInt32 priz_view_epk_od { get; set; }
        public GInt32 sys_ukon { get; set; }
        public GString cj_spis { get; set; }
        public GString typ_ag_prim_zkr_ag { get; set; }
        public GString typ_ag_prim_txt { get; set; }
        /// <summary>
        /// From ixs_fun_od down to dat_spl_eko, every property is copied by both mapping methods. A
        /// member added to this block therefore needs a line in each method, or it silently drops
        /// out of the row round trip.
        /// </summary>
        [GLength(12)]
        public GString ixs_fun_od { get; set; }
        [GLength(12)]
        public GString ixs_fun_komu { get; set; }
        public GInt16 typ_pozad_pod { get; set; }
        [GLength(254)]
        public GString typ_pozad_pod_txt { get; set; }
        public GDateTime dat_pozad { get; set; }
        public GInt16 zpus_vyriz { get; set; }
        [GLength(254)]
        public GString vyrizeni_txt { get; set; }
        public GDateTime dat_vyrizeni { get; set; }
        public GDateTime dat_zmena { get; set; }
        [GLength(12)]
        public GString zmenu_prov { get; set; }
        [GLength(12)]
        public GString ixs_lpc { get; set; }
        public GString cj { get; set; }
        public GString vec { get; set; }
        public GString popis { get; set; }
        public GString fun_od_txt { get; set; }
        public GString soubor { get; set; }
        public GString poc_priloh { get; set; }
        public GString fun_od_nazevrf { get; set; }
        public GString typ_poz_txt { get; set; }
        public GString typ_poz_v_txt { get; set; }
        public GString kod_pro_vyrizeni { get; set; }
        public GString ixb { get; set; }
        [GLength(110)]
        public GString aa { get; set; }
        public GInt16 typ_spis { get; set; }
        public GInt16 priz_spis { get; set; }
        public GInt16 stav_pis { get; set; }
        public GInt16 typ_ag { get; set; }
        public GInt16 stav_dist { get; set; }
        public GInt16 spis_img_int { get; set; }
        public GInt16 el_img_int { get; set; }
        public GInt16 s_ele { get; set; }
        public GInt16 s_fyz { get; set; }
        public GInt16 s_sgn { get; set; }
        public GInt16 s_prij { get; set; }
        public GInt16 puvod { get; set; }
        public GString Spis_dok { get; set; }
        public GString Ele_dok { get; set; }
        public GString Detail_dok { get; set; }
        public GString Error_img { get; set; }
        public GString Over_img { get; set; }
        public GDateTime dat_pod { get; set; }
        public GDateTime dat_zmena_wflspid { get; set; }
        [GLength(12)]
        public GString ixs_su_akt { get; set; }
        [GLength(254)]
        public GString nazev_su_akt { get; set; }
        [GLength(12)]
        public GString ixs_fun { get; set; }
        [GLength(254)]
        public GString nazev_fun_akt { get; set; }
        [GLength(12)]
        public GString ixs_typ { get; set; }
        [GLength(254)]
        public GString nazev_typ { get; set; }
        [GLength(254)]
        public GString zpus_vyriz_txt { get; set; }
        public GInt16 sch_pov { get; set; }
        public GString soubor_pri { get; set; }
        public GInt16 aktivita { get; set; }
        public GString ixb_vyriz_epk { get; set; }
        public GInt32 poc_souv_dok { get; set; }
        public GString ixs_spd { get; set; }
        public GInt16 s_pri { get; set; }
        public GString fun_komu_rf { get; set; }
        public GInt16 sch_uroven { get; set; }
        public GInt16 priorita { get; set; }
        public GInt16 priz_rsp { get; set; }
        public GString zmenu_prov_rf { get; set; }
        [GLength(12)]
        public GString ixs_dpo { get; set; }
        public GString ixs_sro { get; set; }
        public GString ixs_ssa { get; set; }
        public GInt32 ser_cislo_el_obraz { get; set; }
        [GLength(12)]
        public GString ixb_elp { get; set; }
        public GInt32 ser_cislo_elp { get; set; }
        public GInt16 typ_elp { get; set; }
        public GInt16 krg_rsp { get; set; }
        [GLength(50)]
        public GString krg_rsp_txt { get; set; }
        public GInt16 ktg_typ { get; set; }
        public GString titulek_elp { get; set; }
        /// <summary>
        /// ixp_prim carries both GLength(12) and the DONE fragment tag. In both mapping methods it
        /// is copied between ixs_typ and nazev_typ, not at its declared position.
        /// </summary>
        [GLength(12)]
        [GFragment("DONE")]
        public GString ixp_prim { get; set; }
        /// <summary>
        /// ixs_esu_eko and ixs_typ_eko lack the EKO fragment tag that the members after them carry.
        /// Both mapping methods still copy them inside their EKO block.
        /// </summary>
        public GString ixs_esu_eko { get; set; }
        public GString ixs_typ_eko { get; set; }
        /// <summary>
        /// Each member from ac_ag_eko to dat_spl_eko is tagged with the EKO fragment. Three of
        /// them, c_mena_eko, c_celk_eko and c_sch_eko, are GDecimal amounts.
        /// </summary>
        [GFragment("EKO")]
        public GString ac_ag_eko { get; set; }
        [GFragment("EKO")]
        public GString ixs_esu_eko_ico { get; set; }
        [GFragment("EKO")]
        public GString ixs_esu_eko_nazev { get; set; }
        [GFragment("EKO")]
        public GString ixs_esu_eko_adresa { get; set; }
        [GFragment("EKO")]
        public GString popis_eko { get; set; }
        [GFragment("EKO")]
        public GDecimal c_mena_eko { get; set; }
        [GFragment("EKO")]
        public GString mena_eko_zkr { get; set; }
        [GFragment("EKO")]
        public GDecimal c_celk_eko { get; set; }
        [GFragment("EKO")]
        public GDecimal c_sch_eko { get; set; }
        [GFragment("EKO")]
        public GString ixp_pfk_eko { get; set; }
        [GFragment("EKO")]
        public GString popis_dfk_po { get; set; }
        [GFragment("EKO")]
        public GString popis_dfk_sr { get; set; }
        [GFragment("EKO")]
        public GString popis_dfk_hu { get; set; }
        [GFragment("EKO")]
        public GString nazev_typ_eko { get; set; }
        [GFragment("EKO")]
        public GDateTime dat_spl_eko { get; set; }
        /// <summary>
        /// history is a public field initialised to false. No mapping method sets it, so a freshly
        /// constructed DTO filled from a row still holds false.
        /// </summary>
        public GBoolean history = false;
        public GInt16 typ_pozad_pod_v { get; set; }
        /// <summary>
        /// prizCasRazitko is a field, not a property, and starts at -1 on every new instance.
        /// Neither mapping method reads or writes it, so -1 survives a FromPodpisovaKnihaRow call.
        /// </summary>
        public GInt16 prizCasRazitko = new GInt16(-1);
        /// <summary>
        /// typ_entity_ico, vlastnictvi_doruceni_ico, technicke_vlastnosti_ico, stav_zpracovani_ico
        /// and priz_epk_pocet are copied by both methods; prip_zasil_pocet just below is not.
        /// </summary>
        public GInt32 typ_entity_ico { get; set; }
        public GInt32 vlastnictvi_doruceni_ico { get; set; }
        public GInt32 technicke_vlastnosti_ico { get; set; }
        public GInt32 stav_zpracovani_ico { get; set; }
        public GInt16 priz_epk_pocet { get; set; }
        public GInt16 prip_zasil_pocet { get; set; }
        /// <summary>
        /// Overwrites each mapped member with the value of the same-named column of one row,
        /// leaving unmapped members and both public fields as they were. No null check is made, so
        /// a null row fails at the first read of from.ser_cislo. No GRequired or GLength rule is
        /// applied to the incoming values.
        /// </summary>
        public void FromPodpisovaKnihaRow(SeznamPodpisovaKnihaDataSet.PodpisovaKnihaRow from)
        {
            // The two GKey members are assigned first. Each column is read through its typed
            // accessor with no IsNull test here, so how an empty column surfaces depends on the
            // row type.
            this.ser_cislo = from.ser_cislo;
            this.ixp = from.ixp;
            this.ixs_fun_od = from.ixs_fun_od;
            this.ixs_fun_komu = from.ixs_fun_komu;
            this.typ_pozad_pod = from.typ_pozad_pod;
            this.typ_pozad_pod_txt = from.typ_pozad_pod_txt;
            this.dat_pozad = from.dat_pozad;
            this.zpus_vyriz = from.zpus_vyriz;
            this.vyrizeni_txt = from.vyrizeni_txt;
            this.dat_vyrizeni = from.dat_vyrizeni;
            this.dat_zmena = from.dat_zmena;
            this.zmenu_prov = from.zmenu_prov;
            this.ixs_lpc = from.ixs_lpc;
            this.cj = from.cj;
            this.vec = from.vec;
            this.popis = from.popis;
            this.fun_od_txt = from.fun_od_txt;
            this.soubor = from.soubor;
            this.poc_priloh = from.poc_priloh;
            this.fun_od_nazevrf = from.fun_od_nazevrf;
            this.typ_poz_txt = from.typ_poz_txt;
            this.typ_poz_v_txt = from.typ_poz_v_txt;
            this.kod_pro_vyrizeni = from.kod_pro_vyrizeni;
            this.ixb = from.ixb;
            this.aa = from.aa;
            this.typ_spis = from.typ_spis;
            this.priz_spis = from.priz_spis;
            this.stav_pis = from.stav_pis;
            this.typ_ag = from.typ_ag;
            this.stav_dist = from.stav_dist;
            this.spis_img_int = from.spis_img_int;
            this.el_img_int = from.el_img_int;
            this.s_ele = from.s_ele;
            this.s_fyz = from.s_fyz;
            this.s_sgn = from.s_sgn;
            this.s_prij = from.s_prij;
            this.puvod = from.puvod;
            this.Spis_dok = from.Spis_dok;
            this.Ele_dok = from.Ele_dok;
            this.Detail_dok = from.Detail_dok;
            this.Error_img = from.Error_img;
            this.Over_img = from.Over_img;
            this.dat_pod = from.dat_pod;
            this.dat_zmena_wflspid = from.dat_zmena_wflspid;
            this.ixs_su_akt = from.ixs_su_akt;
            this.nazev_su_akt = from.nazev_su_akt;
            this.ixs_fun = from.ixs_fun;
            this.nazev_fun_akt = from.nazev_fun_akt;
            this.ixs_typ = from.ixs_typ;
            // ixp_prim is taken here, between ixs_typ and nazev_typ, rather than where it is
            // declared; each member of this object is set only once in this method.
            this.ixp_prim = from.ixp_prim;
            this.nazev_typ = from.nazev_typ;
            this.zpus_vyriz_txt = from.zpus_vyriz_txt;
            this.sch_pov = from.sch_pov;
            this.soubor_pri = from.soubor_pri;
            this.dat_vyriz_plan = from.dat_vyriz_plan;
            this.aktivita = from.aktivita;
            this.ixb_vyriz_epk = from.ixb_vyriz_epk;
            this.poc_souv_dok = from.poc_souv_dok;
            this.ixs_spd = from.ixs_spd;
            this.s_pri = from.s_pri;
            this.fun_komu_rf = from.fun_komu_rf;
            this.sch_uroven = from.sch_uroven;
            this.priorita = from.priorita;
            this.priz_rsp = from.priz_rsp;
            this.zmenu_prov_rf = from.zmenu_prov_rf;
            this.ixs_dpo = from.ixs_dpo;
            this.ixs_sro = from.ixs_sro;
            this.ixs_ssa = from.ixs_ssa;
            this.ser_cislo_el_obraz = from.ser_cislo_el_obraz;
            this.ixb_elp = from.ixb_elp;
            this.ser_cislo_elp = from.ser_cislo_elp;
            this.typ_elp = from.typ_elp;
            this.krg_rsp = from.krg_rsp;
            this.krg_rsp_txt = from.krg_rsp_txt;
            this.ktg_typ = from.ktg_typ;
            this.titulek_elp = from.titulek_elp;
            // The EKO members follow; ixs_esu_eko is assigned after the address member rather than
            // first. These targets are auto-properties set once each, so the order does not change
            // the result.
            this.ac_ag_eko = from.ac_ag_eko;
            this.ixs_typ_eko = from.ixs_typ_eko;
            this.ixs_esu_eko_ico = from.ixs_esu_eko_ico;
            this.ixs_esu_eko_nazev = from.ixs_esu_eko_nazev;
            this.ixs_esu_eko_adresa = from.ixs_esu_eko_adresa;
            this.ixs_esu_eko = from.ixs_esu_eko;
            this.popis_eko = from.popis_eko;
            this.c_mena_eko = from.c_mena_eko;
            this.mena_eko_zkr = from.mena_eko_zkr;
            this.c_celk_eko = from.c_celk_eko;
            this.c_sch_eko = from.c_sch_eko;
            this.ixp_pfk_eko = from.ixp_pfk_eko;
            this.popis_dfk_po = from.popis_dfk_po;
            this.popis_dfk_sr = from.popis_dfk_sr;
            this.popis_dfk_hu = from.popis_dfk_hu;
            this.nazev_typ_eko = from.nazev_typ_eko;
            this.dat_spl_eko = from.dat_spl_eko;
            // typ_pozad_pod_v and the four *_ico members are plain copies; prip_zasil_pocet has no
            // line here.
            this.typ_pozad_pod_v = from.typ_pozad_pod_v;
            this.typ_entity_ico = from.typ_entity_ico;
            this.vlastnictvi_doruceni_ico = from.vlastnictvi_doruceni_ico;
            this.technicke_vlastnosti_ico = from.technicke_vlastnosti_ico;
            this.stav_zpracovani_ico = from.stav_zpracovani_ico;
            this.priz_epk_pocet = from.priz_epk_pocet;
            this.priz_fikce_vyrizen = from.priz_fikce_vyrizen;
            this.priz_konv = from.priz_konv;
            // akce_epk is the only converted value: the BaseValue of the row's akce_epk is cast to
            // GEpkWflcsaeEnum. For example, a stored 2 becomes the enum value whose underlying
            // number is 2.
            this.akce_epk = (GEpkWflcsaeEnum)from.akce_epk.BaseValue;
        }

        /// <summary>
        /// Writes the same mapped subset into a row the caller supplies, column by column; any
        /// column not assigned below keeps the row's current value. The row is not created, added
        /// to a table or accepted here, and a null row fails at the first assignment.
        /// </summary>
        public void ToPodpisovaKnihaRow(SeznamPodpisovaKnihaDataSet.PodpisovaKnihaRow to)
        {
            // Key members go first. No GRequired or GLength check runs here, so an empty ixp or an
            // over-long string is passed to the row setter as is, and any limit is left to the row
            // or the store behind it.
            to.ser_cislo = this.ser_cislo;
            to.ixp = this.ixp;
            to.ixs_fun_od = this.ixs_fun_od;
            to.ixs_fun_komu = this.ixs_fun_komu;
            to.typ_pozad_pod = this.typ_pozad_pod;
            to.typ_pozad_pod_txt = this.typ_pozad_pod_txt;
            to.dat_pozad = this.dat_pozad;
            to.zpus_vyriz = this.zpus_vyriz;
            to.vyrizeni_txt = this.vyrizeni_txt;
            to.dat_vyrizeni = this.dat_vyrizeni;
            to.dat_zmena = this.dat_zmena;
            to.zmenu_prov = this.zmenu_prov;
            to.ixs_lpc = this.ixs_lpc;
            to.cj = this.cj;
            to.vec = this.vec;
            to.popis = this.popis;
            to.fun_od_txt = this.fun_od_txt;
            to.soubor = this.soubor;
            to.poc_priloh = this.poc_priloh;
            to.fun_od_nazevrf = this.fun_od_nazevrf;
            to.typ_poz_txt = this.typ_poz_txt;
            to.typ_poz_v_txt = this.typ_poz_v_txt;
            to.kod_pro_vyrizeni = this.kod_pro_vyrizeni;
            to.ixb = this.ixb;
            to.aa = this.aa;
            to.typ_spis = this.typ_spis;
            to.priz_spis = this.priz_spis;
            to.stav_pis = this.stav_pis;
            to.typ_ag = this.typ_ag;
            to.stav_dist = this.stav_dist;
            to.spis_img_int = this.spis_img_int;
            to.el_img_int = this.el_img_int;
            to.s_ele = this.s_ele;
            to.s_fyz = this.s_fyz;
            to.s_sgn = this.s_sgn;
            to.s_prij = this.s_prij;
            to.puvod = this.puvod;
            to.Spis_dok = this.Spis_dok;
            to.Ele_dok = this.Ele_dok;
            to.Detail_dok = this.Detail_dok;
            to.Error_img = this.Error_img;
            to.Over_img = this.Over_img;
            to.dat_pod = this.dat_pod;;
            to.dat_zmena_wflspid = this.dat_zmena_wflspid;
            to.ixs_su_akt = this.ixs_su_akt;
            to.nazev_su_akt = this.nazev_su_akt;
            to.ixs_fun = this.ixs_fun;
            to.nazev_fun_akt = this.nazev_fun_akt;
            to.ixs_typ = this.ixs_typ;
            // ixp_prim is written between ixs_typ and nazev_typ, mirroring its place in
            // FromPodpisovaKnihaRow.
            to.ixp_prim = this.ixp_prim;
            to.nazev_typ = this.nazev_typ;
            to.zpus_vyriz_txt = this.zpus_vyriz_txt;
            to.sch_pov = this.sch_pov;
            to.soubor_pri = this.soubor_pri;
            to.dat_vyriz_plan = this.dat_vyriz_plan;
            to.aktivita = this.aktivita;
            to.ixb_vyriz_epk = this.ixb_vyriz_epk;
            to.poc_souv_dok = this.poc_souv_dok;
            to.ixs_spd = this.ixs_spd;
            to.s_pri = this.s_pri;
            to.fun_komu_rf = this.fun_komu_rf;
            to.sch_uroven = this.sch_uroven;
            to.priorita = this.priorita;
            to.priz_rsp = this.priz_rsp;
            to.zmenu_prov_rf = this.zmenu_prov_rf;
            to.ixs_dpo = this.ixs_dpo;
            to.ixs_sro = this.ixs_sro;
            to.ixs_ssa = this.ixs_ssa;
            to.ser_cislo_el_obraz = this.ser_cislo_el_obraz;
            to.ixb_elp = this.ixb_elp;
            to.ser_cislo_elp = this.ser_cislo_elp;
            to.typ_elp = this.typ_elp;
            to.krg_rsp = this.krg_rsp;
            to.krg_rsp_txt = this.krg_rsp_txt;
            to.ktg_typ = this.ktg_typ;
            to.titulek_elp = this.titulek_elp;
            // The EKO block mirrors FromPodpisovaKnihaRow line for line, including ixs_esu_eko
            // coming after the address member.
            to.ac_ag_eko = this.ac_ag_eko;
            to.ixs_typ_eko = this.ixs_typ_eko;
            to.ixs_esu_eko_ico = this.ixs_esu_eko_ico;
            to.ixs_esu_eko_nazev = this.ixs_esu_eko_nazev;
            to.ixs_esu_eko_adresa = this.ixs_esu_eko_adresa;
            to.ixs_esu_eko = this.ixs_esu_eko;
            to.popis_eko = this.popis_eko;
            to.c_mena_eko = this.c_mena_eko;
            to.mena_eko_zkr = this.mena_eko_zkr;
            to.c_celk_eko = this.c_celk_eko;
            to.c_sch_eko = this.c_sch_eko;
            to.ixp_pfk_eko = this.ixp_pfk_eko;
            to.popis_dfk_po = this.popis_dfk_po;
            to.popis_dfk_sr = this.popis_dfk_sr;
            to.popis_dfk_hu = this.popis_dfk_hu;
            to.nazev_typ_eko = this.nazev_typ_eko;
            to.dat_spl_eko = this.dat_spl_eko;
            to.typ_pozad_pod_v = this.typ_pozad_pod_v;
            to.typ_entity_ico = this.typ_entity_ico;
            to.vlastnictvi_doruceni_ico = this.vlastnictvi_doruceni_ico;
            to.technicke_vlastnosti_ico = this.technicke_vlastnosti_ico;
            to.stav_zpracovani_ico = this.stav_zpracovani_ico;
            to.priz_epk_pocet = this.priz_epk_pocet;
            to.priz_fikce_vyrizen = this.priz_fikce_vyrizen;
            to.priz_konv = this.priz_konv;
            // The enum goes back as a new GInt16 built from its underlying value cast to short,
            // the reverse of the cast in FromPodpisovaKnihaRow. For example, the enum value 2 is
            // stored as GInt16(2).
            to.akce_epk = new GInt16((short)this.akce_epk);
        }
    }
}
