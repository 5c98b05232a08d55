using Telvovio.Evz.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Pap.Interface;
using Telvovio.Pap.Server;
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;

namespace Telvovio.Evz.Server
{
  public partial class GDetailVZService : GAppLogicService<EvzspidDto, FilDetailVZ>, IGEvzDetailVZ
  {
    private void NastavLabelsNadSou(GDetailEnableDto l_ena, GDetailLabelsDto l_lab)
    {
      switch (((GPapServer) this.PapCommon).NadTyp02.Value)
      {
        case 107:
          if (((GPapServer) this.PapCommon).NadTyp03 == (GInt16) (short) 2107 || ((GPapServer) this.PapCommon).NadTyp03 == (GInt16) (short) 2407 || ((GPapServer) this.PapCommon).NadTyp03 == (GInt16) (short) 2607)
          {
            l_lab.dat_vyhl_11 = GResources.GetResourceText(26600195);
            return;
          }
          l_lab.dat_vyhl_11 = GResources.GetResourceText(26600196);
          return;
        case 106:
          if (((GPapServer) this.PapCommon).NadTyp03 == (GInt16) (short) 2041 || ((GPapServer) this.PapCommon).NadTyp03 == (GInt16) (short) 2043)
          {
            l_lab.dat_pis_08 = GResources.GetResourceText(26600197);
            return;
          }
          l_lab.dat_pis_08 = GResources.GetResourceText(26600198);
          if (((GPapServer) this.PapCommon).NadTyp03 == (GInt16) (short) 2020)
          {
            l_lab.dat_pis_08 = GResources.GetResourceText(26600199);
            l_lab.dat_s_lhu_08 = GResources.GetResourceText(26600171);
            l_lab.dat_z_lhu_08 = GResources.GetResourceText(26600200);
            return;
          }
          return;
        case 108:
          switch (((GPapServer) this.PapCommon).NadTyp03.Value)
          {
            case 2111:
              l_lab.dat_s_lhu_11 = GResources.GetResourceText(26600201);
              l_lab.dat_vyhl_11 = GResources.GetResourceText(26600202);
              l_lab.cis_kri_11 = GResources.GetResourceText(26600203);
              break;
            case 2411:
            case 2416:
            case 2611:
            case 2615:
            case 2616:
              l_lab.dat_s_lhu_11 = GResources.GetResourceText(26600204);
              l_lab.dat_vyhl_11 = GResources.GetResourceText(26600205);
              switch (((GPapServer) this.PapCommon).NadTyp03.Value)
              {
                case 2411:
                  l_lab.cis_kri_11 = GResources.GetResourceText(26600206);
                  break;
                case 2416:
                  l_lab.cis_kri_11 = GResources.GetResourceText(26600207);
                  break;
                case 2611:
                case 2615:
                case 2616:
                  l_lab.cis_kri_11 = GResources.GetResourceText(26600208);
                  break;
                default:
                  l_lab.cis_kri_11 = GResources.GetResourceText(26600209);
                  break;
              }
              break;
            case 2412:
            case 2413:
            case 2415:
            case 2417:
            case 2419:
              l_lab.dat_s_lhu_11 = GResources.GetResourceText(26600210);
              l_lab.dat_vyhl_11 = GResources.GetResourceText(26600205);
              l_lab.cis_kri_11 = GResources.GetResourceText(26600206);
              break;
            case 2612:
            case 2613:
            case 2617:
            case 2618:
            case 2619:
              l_lab.dat_s_lhu_11 = GResources.GetResourceText(26600204);
              l_lab.dat_vyhl_11 = GResources.GetResourceText(26600205);
              l_lab.cis_kri_11 = GResources.GetResourceText(26600208);
              break;
            case 2414:
              l_lab.dat_s_lhu_11 = GResources.GetResourceText(26600204);
              l_lab.dat_vyhl_11 = GResources.GetResourceText(26600205);
              l_lab.cis_kri_11 = GResources.GetResourceText(26600211);
              break;
            case 2614:
              l_lab.dat_s_lhu_11 = GResources.GetResourceText(26600204);
              l_lab.dat_vyhl_11 = GResources.GetResourceText(26600218);
              l_lab.cis_kri_11 = GResources.GetResourceText(26600208);
              break;
            case 2420:
              l_lab.dat_s_lhu_11 = GResources.GetResourceText(26600204);
              l_lab.dat_vyhl_11 = GResources.GetResourceText(26600202);
              l_lab.cis_kri_11 = GResources.GetResourceText(26600206);
              break;
            case 2620:
              l_lab.dat_s_lhu_11 = GResources.GetResourceText(26600204);
              l_lab.dat_vyhl_11 = GResources.GetResourceText(26600202);
              l_lab.cis_kri_11 = GResources.GetResourceText(26600208);
              break;
            default:
              l_lab.dat_s_lhu_11 = GResources.GetResourceText(26600204);
              l_lab.dat_vyhl_11 = GResources.GetResourceText(26600202);
              l_lab.cis_kri_11 = GResources.GetResourceText(26600203);
              break;
          }
          break;
      }
    }

    private void NastavLabels101_102(GDetailEnableDto l_ena, GDetailLabelsDto l_lab, bool isEditable)
    {
      switch (((GPapServer) this.PapCommon).NadTyp03.Value)
      {
        case 2101:
        case 2102:
          l_lab.c_plan_03 = GResources.GetResourceText(26600189);
          l_ena.c_plan_03 = isEditable;
          l_lab.soutez_03 = GResources.GetResourceText(26600190);
          break;
        case 2401:
        case 2402:
        case 2441:
        case 2442:
          l_lab.c_plan_03 = GResources.GetResourceText(26600191);
          l_ena.c_plan_03 = isEditable;
          l_lab.soutez_03 = GResources.GetResourceText(26600192);
          break;
        case 2601:
        case 2602:
        case 2641:
        case 2642:
          l_lab.c_plan_03 = GResources.GetResourceText(26600193);
          l_ena.c_plan_03 = isEditable;
          l_lab.soutez_03 = GResources.GetResourceText(26600228);
          break;
        default:
          l_lab.soutez_03 = GResources.GetResourceText(26600228);
          break;
      }
    }

    public GCommonReturnDto Trans_Commit_HromadneUpdate(
      GString ixp,
      GInt16 stav,
      GInt16 kontrolaHO,
      GString paramIxsPri)
    {
      GCommonReturnDto result = new GCommonReturnDto();
      GServiceListRequest<FilVyhledatDokument> serviceListRequest = new GServiceListRequest<FilVyhledatDokument>();
      List<GFilter<FilVyhledatDokument>> gfilterList = new List<GFilter<FilVyhledatDokument>>()
      {
        new GFilter<FilVyhledatDokument>(FilVyhledatDokument.ixp, OperatorEnum.Equals, (IGDbType) ixp)
      };
      serviceListRequest.Filters = gfilterList.ToArray();
      GVyberPripadDto gvyberPripadDto = new GPapMenuService().NactiId(serviceListRequest);
      GString ixsPri = gvyberPripadDto.ixs_pri;
      GString ixsKrk = gvyberPripadDto.ixs_krk;
      GInt16 ktgTyp = gvyberPripadDto.ktg_typ;
      GString akce = (GString) "edit";
      GServiceListRequest<FilDetailVZ> rq = new GServiceListRequest<FilDetailVZ>();
      List<GFilter<FilDetailVZ>> detailFilters = new List<GFilter<FilDetailVZ>>()
      {
        new GFilter<FilDetailVZ>(FilDetailVZ.p_ktgTyp, OperatorEnum.Equals, (IGDbType) ktgTyp),
        new GFilter<FilDetailVZ>(FilDetailVZ.p_akce, OperatorEnum.Equals, (IGDbType) akce)
      };
      if (!ixsPri.IsNullOrEmpty)
        detailFilters.Add(new GFilter<FilDetailVZ>(FilDetailVZ.ixsGin, OperatorEnum.Equals, (IGDbType) ixsPri));
      if (!ixp.IsNullOrEmpty)
        detailFilters.Add(new GFilter<FilDetailVZ>(FilDetailVZ.ixsDetailVZ, OperatorEnum.Equals, (IGDbType) ixp));
      if (!ixsKrk.IsNullOrEmpty)
        detailFilters.Add(new GFilter<FilDetailVZ>(FilDetailVZ.IxsKrk, OperatorEnum.Equals, (IGDbType) ixsKrk));
      rq.Filters = detailFilters.ToArray();
      GParamDetailDto data = this.NaplnParam(rq).Data;
      data.parametry.duvodStorno = paramIxsPri;
      if (stav == (GInt16) (short) 30 && data.pidDto.evz_stav == (GInt16) (short) 20 && !data.prava.schvaleni || stav == (GInt16) (short) 20 && data.pidDto.evz_stav == (GInt16) (short) 30 && !data.prava.odschvaleni || stav == (GInt16) (short) 90 && !data.prava.storno)
      {
        result = new GServiceSaveResponse<GCommonReturnDto>(new GCommonReturnDto()
        {
          hlas = GResources.GetResourceText(26600245)
        }).Data;
      }
      else
      {
        data.parametry.saveStav = data.pidDto.evz_stav;
        data.pidDto.evz_stav = stav;
        data.kontrolaHO = kontrolaHO;
        if (stav == (GInt16) (short) 20 && data.parametry.saveStav == (GInt16) (short) 30)
          data.parametry.odschval = true;
        result = this.Update((GServiceSaveRequest<GParamDetailDto>) data).Data;
      }
      if (kontrolaHO == (GInt16) (short) 0 && result.ok && stav == (GInt16) (short) 90)
        result.hlas += this.KontrolaPredStornem(ixp).hlas;
      return result;
    }

    private GInt16 Trans_VratIxsPriRelcasHist(GString ixs_pri) => new GInt16((short) 0);

    private void Trans_Commit_UpdIxsPriCastP(GString ixs_pri)
    {
      GInt16 priznak = new GInt16((short) 1);
      this.Database.SQL.Execute("UPDATE vas.evzspri SET priz_relcas_m = ? WHERE ixs_pri = ? ", (IGDbType) priznak, (IGDbType) ixs_pri);
      this.Database.SQL.Execute("UPDATE vas.evzspid SET priz_relcas_m = ? WHERE ixs_pri = ? ", (IGDbType) priznak, (IGDbType) ixs_pri);
      new GWflhpis().PridejZmenuDoHistorie(ixs_pri, GResources.GetResourceText(26600238), (GInt16) (short) 5000, (GInt16) (short) 5000, new GInt16((short) 0), GResources.GetResourceText(26600239), false);
    }

    private void Trans_UpdEsuInitDns(GString ixs_pri, GString ixs_pri_nad)
    {
      if (this.Database.SQL.Execute("UPDATE vas.evzsesu SET s_ess = ? WHERE ixs_pri = ? and cis_por = ? and s_ess = ?", (IGDbType) new GInt16((short) 80), (IGDbType) ixs_pri, (IGDbType) new GInt32(1), (IGDbType) new GInt16((short) 27)) <= 0)
        return;
      new GWflhpis().PridejZmenuDoHistorie(ixs_pri, GResources.GetResourceText(26600240), (GInt16) (short) 5000, (GInt16) (short) 5000, new GInt16((short) 0), GResources.GetResourceText(26600241, (object) ixs_pri_nad), false);
    }

    public GCommonReturnDto Trans_KontrolaPredStornem(GString ixp)
    {
      GCommonReturnDto commonReturnDto = new GCommonReturnDto();
      commonReturnDto.ok = true;
      if (this.PapCommon.VratIxsPriCastky(ixp, (GInt16) (short) 13, false) > 0M)
        commonReturnDto.hlas = GResources.GetResourceText(26600275);
      return commonReturnDto;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt32 VratPocPro2625(GString ixs_pri, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        return this.Trans_VratPocPro2625(ixs_pri);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw this.GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString VratIxsPriNadSoutez(GString ixs_pri, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        return this.Trans_VratIxsPriNadSoutez(ixs_pri);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw this.GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GDecimal IGEvzDetailVZ.VratDanProc(GInt16 dan_typ, string rokMes) => this.VratDanProc(dan_typ, rokMes, true);

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GDecimal VratDanProc(GInt16 dan_typ, string rokMes, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        return this.Trans_VratDanProc(dan_typ, rokMes);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw this.GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GServiceListResponse<DetailEvzDto> IGEvzDetailVZ.NactiNadrizeneVZ(
      GServiceListRequest<FilDetailVZ> rq)
    {
      return this.NactiNadrizeneVZ(rq, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceListResponse<DetailEvzDto> NactiNadrizeneVZ(
      GServiceListRequest<FilDetailVZ> rq,
      bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        return this.Trans_NactiNadrizeneVZ(rq);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw this.GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GServiceListResponse<DetailEvzDto> IGEvzDetailVZ.ListSip(GServiceListRequest<FilDoporuceni> rq) => this.ListSip(rq, true);

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceListResponse<DetailEvzDto> ListSip(
      GServiceListRequest<FilDoporuceni> rq,
      bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        return this.Trans_ListSip(rq);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw this.GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GServiceSaveResponse<GCommonReturnDto> IGEvzDetailVZ.KontrolaDat(
      GServiceSaveRequest<GParamDetailDto> rq)
    {
      return this.KontrolaDat(rq, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceSaveResponse<GCommonReturnDto> KontrolaDat(
      GServiceSaveRequest<GParamDetailDto> rq,
      bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        return this.Trans_KontrolaDat(rq);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw this.GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString KontrolaJis(
      GString ixs_pri,
      GInt16 s_jis,
      GDate dat_jis,
      GInt16 s_ess,
      bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        return this.Trans_KontrolaJis(ixs_pri, s_jis, dat_jis, s_ess);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw this.GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString KontrolaRcIc(
      GString ixs_esu,
      GInt16 vl_Stat_Esu,
      bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        return this.Trans_KontrolaRcIc(ixs_esu, vl_Stat_Esu);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw this.GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GServiceActionResponse<GDatVyhlReturnDto> IGEvzDetailVZ.KontrolaDatVyhl(
      GServiceActionRequest<GDatVyhlInputDto> rq)
    {
      return this.KontrolaDatVyhl(rq, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceActionResponse<GDatVyhlReturnDto> KontrolaDatVyhl(
      GServiceActionRequest<GDatVyhlInputDto> rq,
      bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        return this.Trans_KontrolaDatVyhl(rq);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw this.GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceActionResponse<GDatVyhlReturnDto> KontrolaDatVyhl(
      GDate dat_vyhl,
      GInt16 mena,
      GInt16 lim_zac,
      GString ixs_pri,
      bool vyuzito_zkraceni,
      bool lze_zkratit,
      GString soutez,
      GInt16 obrazovka,
      bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        return this.Trans_KontrolaDatVyhl(dat_vyhl, mena, lim_zac, ixs_pri, vyuzito_zkraceni, lze_zkratit, soutez, obrazovka);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw this.GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceActionResponse<GDatVyhlReturnDto> KontrolaDatVyhl137(
      GDate dat_vyhl,
      GInt16 mena,
      GInt16 lim_zac,
      GString ixs_pri,
      bool vyuzito_zkraceni,
      bool lze_zkratit,
      GString soutez,
      GInt16 obrazovka,
      bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        return this.Trans_KontrolaDatVyhl137(dat_vyhl, mena, lim_zac, ixs_pri, vyuzito_zkraceni, lze_zkratit, soutez, obrazovka);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw this.GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public bool UlozVkdn(GString ixs_pri, GString ixp, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        return this.Trans_UlozVkdn(ixs_pri, ixp);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw this.GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GServiceSaveResponse<GCommonReturnDto> IGEvzDetailVZ.Update(GServiceSaveRequest<GParamDetailDto> rq) => this.Update(rq, true);

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceSaveResponse<GCommonReturnDto> Update(
      GServiceSaveRequest<GParamDetailDto> rq,
      bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        GServiceSaveResponse<GCommonReturnDto> saveResponse = this.Trans_Commit_Update(rq);
        if (newTransaction)
          this.Commit();
        return saveResponse;
      }
      catch (GException)
      {
        if (newTransaction)
          this.Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction)
          this.Rollback();
        throw this.GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public void UpdIxsPriRoiNewVriz(GString ixs_pri, GInt16 vys_riz, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        this.Trans_Commit_UpdIxsPriRoiNewVriz(ixs_pri, vys_riz);
        if (!newTransaction)
          return;
        this.Commit();
      }
      catch (GException)
      {
        if (newTransaction)
          this.Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction)
          this.Rollback();
        throw this.GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public void InitDataFrs(GParamDetailDto rq, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        this.Trans_Commit_InitDataFrs(rq);
        if (!newTransaction)
          return;
        this.Commit();
      }
      catch (GException)
      {
        if (newTransaction)
          this.Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction)
          this.Rollback();
        throw this.GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
  }
}
