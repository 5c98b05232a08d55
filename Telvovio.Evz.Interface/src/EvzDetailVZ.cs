/*
 * Declares the server contracts and data objects for a procurement document's detail form and for
 * its recommendations list. Each interface extends IGAppLogic and carries an ActivatedObject
 * attribute that names, as a string, the server class bound to it, so the compiler does not check
 * that link. The form's state travels as one GParamDetailDto. NaplnParam returns it, and
 * KontrolaDat and Update take the same type back, so one filled object can be read, edited and
 * sent to either call. FilDoporuceni keys the recommendation, bid and SIP lists, and the
 * serializable DTOs with public fields carry the values between calls.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.Pap.Interface;
using Telvovio.Ssl.Interface;

namespace Telvovio.Evz.Interface
{
    // The detail form of a procurement document (019 GDetailVZService) and its recommendations (019 GDoporuceniService):
    // the contract and DTOs written from the members 019 implements, reads and sets (no part held them).

    /// <summary>The detail form of a procurement document (vas.evzspid with its contract vas.evzspri).</summary>
    [ActivatedObject("Telvovio.Evz.Server.GDetailVZService")]
    public interface IGEvzDetailVZ : IGAppLogic
    {
        /// <summary>
        /// Answers with the whole form in one GParamDetailDto, chosen by a list request whose
        /// filter keys are FilDetailVZ values.
        /// </summary>
        GServiceReadResponse<GParamDetailDto> NaplnParam(GServiceListRequest<FilDetailVZ> rq);
        /// <summary>
        /// Takes the same GParamDetailDto that NaplnParam returns but gives back only a
        /// GCommonReturnDto, not changed form data.
        /// </summary>
        GServiceSaveResponse<GCommonReturnDto> KontrolaDat(GServiceSaveRequest<GParamDetailDto> rq);
        /// <summary>
        /// Shares its request and response types with KontrolaDat, so the one edited DTO can be
        /// passed to either call unchanged.
        /// </summary>
        GServiceSaveResponse<GCommonReturnDto> Update(GServiceSaveRequest<GParamDetailDto> rq);
        /// <summary>
        /// Unlike Update, both the request and the response carry GPodaniDto, so the caller gets a
        /// GPodaniDto back rather than a common result.
        /// </summary>
        GServiceSaveResponse<GPodaniDto> Insert(GServiceSaveRequest<GPodaniDto> rq);
        /// <summary>
        /// Returns a bare GCommonReturnDto instead of a service response wrapper, so the outcome is
        /// read straight from the result.
        /// </summary>
        GCommonReturnDto InsertPole(GServiceSaveRequest<GPodaniPoleDto> rq);
        /// <summary>
        /// Locates the bid by four plain arguments rather than a request object, and here cis_por
        /// comes before por_cis_nab.
        /// </summary>
        GServiceReadResponse<GEvzsesuDto> ReadEsuV(GString ixs_pri, GInt32 cis_por, GInt16 por_cis_nab, GString soutez);
        GServiceListResponse<GSelEsuDto> ListEsu(GServiceListRequest<FilDoporuceni> rq);
        /// <summary>
        /// Takes ReadEsuV's keys plus ixs_esu and ktg_typ, but puts por_cis_nab before cis_por, the
        /// reverse of ReadEsuV, so positional calls must follow each signature.
        /// </summary>
        GServiceReadResponse<GEsuKontrolaDto> KontrolaEsu(GString ixs_pri, GString ixs_esu, GInt16 por_cis_nab, GInt32 cis_por, GInt16 ktg_typ, GString soutez);
        /// <summary>
        /// kontrolaHO has the same GInt16 type as GParamDetailDto.kontrolaHO, so the form's value
        /// can be passed straight through.
        /// </summary>
        GCommonReturnDto HromadneUpdate(GString ixp, GInt16 stav, GInt16 kontrolaHO, GString paramIxsPri);
        /// <summary>
        /// Takes a whole GEvzFrsDto rather than separate keys, so ixs_pri, ixs_pri_nad and the bid
        /// fields arrive together in one argument.
        /// </summary>
        GCommonReturnDto ObsluzInitDataFrs(GEvzFrsDto param);
        GCommonReturnDto KontrolaPredStornem(GString ixp);
        /// <summary>
        /// rokMes is the only argument in the interface typed as a plain string rather than a
        /// G-wrapped type.
        /// </summary>
        GDecimal VratDanProc(GInt16 dan_typ, string rokMes);
        /// <summary>
        /// Filtered by the same FilDetailVZ keys as NaplnParam, but answers with a list of
        /// DetailEvzDto items instead of the form DTO.
        /// </summary>
        GServiceListResponse<DetailEvzDto> NactiNadrizeneVZ(GServiceListRequest<FilDetailVZ> rq);
        /// <summary>
        /// Returns the same DetailEvzDto items as NactiNadrizeneVZ, but is filtered by
        /// FilDoporuceni, the keys it shares with ListEsu and IGEvzDoporuceni.List.
        /// </summary>
        GServiceListResponse<DetailEvzDto> ListSip(GServiceListRequest<FilDoporuceni> rq);
        /// <summary>
        /// The only member that uses the action request and response pair, taking a
        /// GDatVyhlInputDto and returning a GDatVyhlReturnDto.
        /// </summary>
        GServiceActionResponse<GDatVyhlReturnDto> KontrolaDatVyhl(GServiceActionRequest<GDatVyhlInputDto> rq);
    }

    /// <summary>The recommendations of a procurement (vas.evzvpop).</summary>
    [ActivatedObject("Telvovio.Evz.Server.GDoporuceniService")]
    public interface IGEvzDoporuceni : IGAppLogic
    {
        /// <summary>
        /// Filtered by the same FilDoporuceni keys as ListEsu and ListSip, but answers with
        /// ActivityDto items.
        /// </summary>
        GServiceListResponse<ActivityDto> List(GServiceListRequest<FilDoporuceni> rq);
    }

    /// <summary>Filters of the recommendations and of the detail form's bid and SIP lists.</summary>
    public enum FilDoporuceni
    {
        /// <summary>
        /// With no explicit values the members are 0, 1 and 2 in declared order, so inserting or
        /// reordering one shifts the number of every member after it for any code that stores the
        /// numbers.
        /// </summary>
        ixp,
        IXS_PRI,
        Id_vzs
    }

    /// <summary>A bid offered for carrying over (019 GDetailVZService.ListEsu: evzsesu.por_cis_nab, ginsesu.ob_jmeno).</summary>
    [Serializable]
    public class GSelEsuDto : IGDto
    {
        /// <summary>
        /// por_cis_nab has the same GInt16 type as the por_cis_nab argument of ReadEsuV and
        /// KontrolaEsu, so a selected item can supply it directly.
        /// </summary>
        public GInt16 por_cis_nab;
        public GString ob_jmeno;
    }

    /// <summary>A bid of the parent procurement that a new one may take over (019 GDetailVZService.NactiInitDataFrs).</summary>
    [Serializable]
    public class GEvzFrsDto : IGDto
    {
        public GString ixs_pri;
        public GString ixs_pri_nad;
        public GString soutez;
        /// <summary>
        /// cis_por and por_cis_nab here have the same types that ReadEsuV and KontrolaEsu take, so
        /// this DTO's fields can feed those calls without conversion.
        /// </summary>
        public GInt32 cis_por;
        public GString ixs_esu;
        public GString ixs_esu_txt;
        public GInt16 por_cis_nab;
    }

    /// <summary>The detail form's data: the document, its contract and the form's parameters.</summary>
    [Serializable]
    public class GParamDetailDto : IGDto
    {
        /// <summary>
        /// None of the nested DTOs has an initializer, so a newly constructed GParamDetailDto holds
        /// none of its parts until the service or the caller sets them.
        /// </summary>
        public EvzspidDto pidDto;
        public GParamsDetailDto parametry;
        public GDetailEnableDto enabled;
        public GDetailLabelsDto lab;
        public GTab04VlastnostiDto labels04;
        public GPridelPravaDto prava;
        public GGinVlastnostiDataDto vlastnosti;
        /// <summary>
        /// A plain array that holds no reference until one is assigned, and its type fixes no
        /// length.
        /// </summary>
        public GDecimal[] kpiData;
        public GSslspidDokumentDto dokument;
        public GInt16 kontrolaHO;
    }

    /// <summary>The parameters of the detail form.</summary>
    [Serializable]
    public class GParamsDetailDto : IGDto
    {
        public GDecimal c_esuNeut;
        public GDecimal c_kprebl;
        public GDecimal c_schvSave;
        /// <summary>
        /// Starts true, as do ixsEsuVVisible and zalozka_odu_visible, while every other bool in
        /// this class starts false.
        /// </summary>
        public bool cbSch_visible = true;
        /// <summary>
        /// Fields with an initializer already hold a value after construction, while G-typed fields
        /// without one, such as nadTyp1, keep their type's default.
        /// </summary>
        public GInt16 cisZakSb = new GInt16();
        public GDate dat_kos_sav;
        public GDate dat_real_sav;
        public GDate dat_sml_sav;
        public GDate dat_uza_sav;
        public GDate dat_uzaS_sav;
        public GDate dat_zad_sav;
        public GDate dat_lhu_limit;
        public GString dat_lhu_mod;
        public GString duvodStorno;
        public bool ixsEsuVVisible = true;
        public GString ixsPriNadSave;
        public GString ixs_soudgr = new GString();
        public GInt16 nadTyp1;
        public GInt16 nadTyp2;
        public GInt16 nadTyp3;
        public GInt16 nadTypSou;
        public bool nastavCPreblok;
        public bool needPop;
        public bool odschval;
        public GString open = new GString();
        public GString open2 = new GString();
        public bool prizFrs;
        public bool prizVyz;
        public GInt16 priz_nabedo;
        public bool priz_schHromPol;
        public bool readOnlyIVZ;
        public bool readOnlyRI;
        public GString saveIxsCia = new GString();
        public GString savePP = new GString();
        public GInt16 saveStav;
        public GString sou_dgr;
        public bool special_special;
        public GInt16 stavButton;
        public GInt16 stavPuv;
        public GString text03;
        public GString title;
        public GString titleNovy;
        public GString toolTipProPP = new GString();
        /// <summary>
        /// Starts as an empty list rather than null, so items can be added at once, and its item
        /// type is the one ListEsu returns.
        /// </summary>
        public List<GSelEsuDto> vyberEsu = new List<GSelEsuDto>();
        public bool zalozka_odu_visible = true;
    }

    /// <summary>Which of the detail form's fields are enabled.</summary>
    [Serializable]
    public class GDetailEnableDto : IGDto
    {
        /// <summary>
        /// Every field is a bool with no initializer, so a fresh instance has all of them false
        /// until the service sets them.
        /// </summary>
        public bool ac_ag_zu;
        public bool bu_ci_txt_05;
        public bool bu_vl_08;
        public bool c_dis_zad_11;
        public bool c_jistota_08;
        public bool c_nav_ou;
        public bool c_plan_03;
        public bool centr_adr_08;
        public bool centr_adr_11;
        public bool centr_adr_ou;
        public bool cis_duz_03;
        public bool cis_kri_11;
        public bool cis_ner_03;
        public bool cis_ob_v_08;
        public bool cis_real_zu;
        public bool cislo_bu;
        public bool dat_jis_ou;
        public bool dat_kos_p_04;
        public bool dat_lhu_pod_ou;
        public bool dat_p_lhu_08;
        public bool dat_pis_05;
        public bool dat_pis_08;
        public bool dat_pred_ozn_bu;
        public bool dat_pri_zu;
        public bool dat_real_p_04;
        public bool dat_s_lhu_08;
        public bool dat_sml_p_04;
        public bool dat_trm_pln_pl_ou;
        public bool dat_uza_p_04;
        public bool dat_veu_11;
        public bool dat_vyhl_11;
        public bool dat_vyhl_ou;
        public bool dat_z_lhu_08;
        public bool dat_zad_p_04;
        public bool dat_zvz_03;
        public bool dis_zad_ou;
        public bool elvz_oduvodneni_od;
        public bool fin_do_zu;
        public bool fin_od_zu;
        public bool ixs_esu_05;
        public bool ixs_fun_komp_zu;
        public bool kat_pru_bu;
        public bool ks_08;
        public bool ks_11;
        public bool lim_zac_bu;
        public bool misto_pod_ou;
        public bool nazev_zu;
        public bool odu_zz_od;
        public bool ozn_veu_11;
        public bool popis_hl;
        public bool poznamka_co;
        public bool pr_forma_05;
        public bool pred_urc_bu;
        public bool pri_pri_03;
        public bool prijal_05;
        public bool priz_bfin_bu;
        public bool priz_hsp_ou;
        public bool priz_cast_bu;
        public bool priz_dzr_03;
        public bool priz_nabedo_zu;
        public bool priz_pred_ozn_bu;
        public bool readOnly_07;
        public bool readOnly_07_34615;
        public bool readOnly_10_esu;
        public bool readOnly_10_fin;
        public bool readOnly_12;
        public bool rezim_pri_03;
        public bool s_ess_05;
        public bool s_jis_ou;
        public bool soutez_03;
        public bool ss_08;
        public bool ss_11;
        public bool ss_dzd_ou;
        public bool typ_fin_zu;
        public bool vs_08;
        public bool vs_11;
        public bool vs_dzd_ou;
        public bool zpu_pod_ou;
    }

    /// <summary>The labels of the detail form's fields.</summary>
    [Serializable]
    public class GDetailLabelsDto : IGDto
    {
        /// <summary>
        /// Plain strings rather than GString, so each one holds no reference until it is assigned.
        /// </summary>
        public string c_plan_03;
        public string cis_kri_11;
        public string dat_pis_08;
        public string dat_pri_su;
        public string dat_pri_zu;
        public string dat_s_lhu_08;
        public string dat_s_lhu_11;
        public string dat_vyhl_11;
        public string dat_z_lhu_08;
        public string prijal_su;
        public string soutez_03;
    }
}
