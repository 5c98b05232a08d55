using Telvovio.ControlsLogic.Server;
using Telvovio.Diagnostics;
using Telvovio.Ele.Server;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Interface;
using Telvovio.Wfl.Interface;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.General.GeneratedBy;
using Telvovio.Security.Service;

namespace Telvovio.Wfl.Server
{
  /// <summary>
  /// Příloha - IGPrilohaService endpoint.
  /// </summary>
  public class GPrilohaService : GAppLogicService<GPrilohaDto, GPrilohaFilter>, IGPriloha, ELDENIAServerGenerator482
  {
    public const string TABLE_NAME = "wflspri";

    public GSelectBuilder CreateSelectBuilder(IEnumerable<string> fragments, string tableAlias = "",
      GInt32 elektronickySouborSerCislo = null)
    {
      bool isElektronickySouborSerCislo = elektronickySouborSerCislo != null && !elektronickySouborSerCislo.IsNull; 
      GElektronickySouborService elektronickySouborService = null;
      GElektronickySouborHistorieService elektronickySouborHistorieService = null;
      GPrilohaElektronickaService prilohaElektronickaService = null;
      GWflcktp wflcktp = null;
      GWflcprt wflcprt = null;
      GWflcfor gwflcfor = null;
      GWflspidService wflspidService = null;
      tableAlias = string.IsNullOrWhiteSpace(tableAlias) ? TABLE_NAME : tableAlias;
      string ixbColumn = tableAlias + ".ixb";
      string ixpColumn = tableAlias + ".ixp";
      string por_cisloColumn = tableAlias + ".por_cislo";
      string typ_prilohyColumn = tableAlias + ".typ_prilohy";
      string forma_prilohyColumn = tableAlias + ".forma_prilohy";
      return new GSelectBuilder<GPrilohaDto>()
          .Add(ixpColumn, primaryKey: true)
          .Add(por_cisloColumn, primaryKey: true)
          .Add(tableAlias + ".obsah_text")
          .Add(tableAlias + ".poznamka")
          .Add(tableAlias + ".dat_zmena")
          .Add(tableAlias + ".zmenu_prov")
          .Add(tableAlias + ".s_ele", fragment: "ELEKTRONICKY_SOUBOR")
          .Add(ixbColumn, fragment: "ELEKTRONICKY_SOUBOR")
          .Add(tableAlias + ".aktivita")
          .Add(tableAlias + ".pocet")
          .Add(tableAlias + ".ixs_lpc")
          .Add(tableAlias + ".ktg_typ_pri")
          .Add(tableAlias + ".por_cislo_uziv")
          .Add(tableAlias + ".typ_prilohy")
          .Add(tableAlias + ".ixs_car")
          .Add(tableAlias + ".st_utaj_id")
          .Add(tableAlias + ".forma_prilohy")
          .Add(tableAlias + ".st_utaj_id_puv")
          .From("vas.wflspri " + tableAlias)
          .AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp",
            $"ginszmp.ixs_zmp = {tableAlias}.zmenu_prov", "nazev_rf")
          .AddSubselect("wflcktp.ktg_typ_pri_txt", "vas.wflcktp wflcktp",
            $"wflcktp.ktg_typ_pri = {tableAlias}.ktg_typ_pri", "ktg_typ_pri_txt")
          .AddSubselect("wflcktp.ktg_typ_pri_rsx", "vas.wflcktp wflcktp",
            $"wflcktp.ktg_typ_pri = {tableAlias}.ktg_typ_pri", "ktg_typ_pri_rsx")
            .AddSubselect("wflsepx6.stav_epx_zve", "vas.wflsepx wflsepx6", $"wflsepx6.ixb = {ixbColumn} AND wflsepx6.ixp = {ixpColumn}", "stav_epx_zve")
            .AddSubselect("wflsepx5.stav_ann", "vas.wflsepx wflsepx5", $"wflsepx5.ixb = {ixbColumn} AND wflsepx5.ixp = {ixpColumn}", "stav_ann")
            .AddSubselect("wflsepx.priz_epk", "vas.wflsepx wflsepx", $"wflsepx.ixb = {ixbColumn} AND wflsepx.ixp = {ixpColumn}", "priz_epk")
            .AddSubselect("wflsepx.ixs_dpo", "vas.wflsepx wflsepx", $"wflsepx.ixb = {ixbColumn} AND wflsepx.ixp = {ixpColumn}", "ixs_dpo")
            .AddSubselect("wflckdp.ktg_duv_podp_txt", "vas.wflckdp wflckdp, vas.wflsdpo wflsdpo, vas.wflsepx wflsepx", $"wflckdp.ktg_duv_podp = wflsdpo.ktg_duv_podp AND wflsdpo.ixs_dpo = wflsepx.ixs_dpo AND wflsepx.ixb = {ixbColumn} AND wflsepx.ixp = {ixpColumn}", "ktg_duv_podp_txt")
            .AddSubselect("COUNT(wflszps.ixp)", "vas.wflszps wflszps", $"wflszps.ixb_elp = {ixbColumn} AND wflszps.ixp = {ixpColumn}", "epk_cnt")
	          .AddSubselect("Max(wflvixb.ixb_orig)", "vas.wflvixb wflvixb", $"wflvixb.ixb_elp = {ixbColumn}", "ixb_orig")
	          .AddSubselect("wflsepx.s_sgn", "vas.wflsepx wflsepx", $"wflsepx.ixb = {ixbColumn} AND wflsepx.ixp = {ixpColumn}", "s_sgn")
	          .AddSubselect("wflsepx.priz_ro", "vas.wflsepx wflsepx", $"wflsepx.ixb = {ixbColumn} AND wflsepx.ixp = {ixpColumn}", "priz_ro")
	          .AddSubselect("wflsepx2.typ_elp", "vas.wflsepx wflsepx2", $"wflsepx2.ixb = {ixbColumn} AND wflsepx2.ixp = {ixpColumn}", "typ_elp")
	          .AddSubselect("wflsepx3.kov_typ_soub", "vas.wflsepx wflsepx3", $"wflsepx3.ixb = {ixbColumn} AND wflsepx3.ixp = {ixpColumn}", "kov_typ_soub")
	          .AddSubselect("wflsepx4.aktivita", "vas.wflsepx wflsepx4", $"wflsepx4.ixb = {ixbColumn} AND wflsepx4.ixp = {ixpColumn}", "aktivita_wflsepx")
            .AddSubselect("COUNT(wfllpub.ixb)", "vas.wfllpub wfllpub", $"wfllpub.ixb = {ixbColumn}", "je_zver")
            .AddSubselect("MAX(wfllpub3.dat_zmena)", "vas.wfllpub wfllpub3", $"wfllpub3.ixb = {ixbColumn}", "posl_dat_zver")
            .AddSubselect("MAX(wflvumi.ixs_umi)", "vas.wflvumi wflvumi", $"wflvumi.ix = '0C' AND wflvumi.ixs = {ixbColumn} AND wflvumi.aktivita = 100", "visual_sign")
            .AddSubselect("COUNT(wfllpub2.ixb)", "vas.wfllpub wfllpub2", $"wfllpub2.ixb = {ixbColumn} AND wfllpub2.ixs_ulo = (SELECT wflsixb.ixs_ulo FROM vas.wflsixb wflsixb WHERE wflsixb.ixb = {ixbColumn})", "je_zver_pos_ver")
            .AddSubselect("Count(*)", "vas.rakspid rakspid", $"rakspid.ixp_vstup = {ixpColumn} AND rakspid.ixb = {ixbColumn} AND rakspid.typ_ak >= 60 AND rakspid.typ_ak <= 100 AND rakspid.aktivita = 100", "poc_zadosti_rak")
            .AddSubselect("Count(*)", "vas.wflvixb a", $"a.ixs_ulo_orig = (SELECT wflsixb.ixs_ulo FROM vas.wflsixb wflsixb WHERE wflsixb.ixb = {ixbColumn}) AND a.ixb_orig = a.ixb_elp AND a.aktivita = 100 AND a.typ_sgn in (0,2,4)", "je_in_sgn")
            .AddSubselect("Count(*)", "vas.wflvixb a", $"a.ixs_ulo_orig = (SELECT wflsixb.ixs_ulo FROM vas.wflsixb wflsixb WHERE wflsixb.ixb = {ixbColumn}) AND a.ixb_orig = a.ixb_elp AND a.aktivita = 100 AND a.typ_sgn in (4,5)", "je_in_cr")
	        .When(Configuration.GetDatabaseParameter("gin_ele_infkofo", 1) == 1, sb => sb.AddSubselect("ginsfsp.priz_arch_form", "vas.ginsfsp ginsfsp", $"ginsfsp.pronom_id = (SELECT wflsixb9.pronom_id FROM vas.wflsixb wflsixb9 WHERE wflsixb9.ixb = {ixbColumn})", "priz_arch_form"), null)
          .AddSubselect("wflcprt.typ_prilohy_txt", "vas.wflcprt wflcprt", $"wflcprt.typ_prilohy = {typ_prilohyColumn}", "typ_prilohy_txt")
          .AddSubselect("wflcfor.forma_prilohy_txt", "vas.wflcfor wflcfor", $"wflcfor.forma_prilohy = {forma_prilohyColumn}", "forma_prilohy_txt")
          .AddSubselect("gincstu.st_utaj_id_txt", "vas.gincstu gincstu", $"gincstu.st_utaj_id = {tableAlias}.st_utaj_id", "st_utaj_id_txt")
          .When(Configuration.GetDatabaseParameter("gin_ele_prifc", 0) != 0,
            sb => sb.AddSubselect("wflhpri.duvod", "vas.wflhpri wflhpri",
              $"wflhpri.ixp = {ixpColumn} and wflhpri.por_cislo = {por_cisloColumn} and wflhpri.ser_cislo = (SELECT MAX(wflhpri1.ser_cislo) FROM vas.wflhpri wflhpri1 WHERE wflhpri1.ixp = {ixpColumn} and wflhpri1.por_cislo = {por_cisloColumn})", "st_utaj_id_duvod"),
            null)
          .AddSubselect("Count(*)", "vas.wfltmdk a", $"a.log_por_cislo = {SessionInfo.LogPorCislo} AND a.ixs_ulo = wflsixb.ixs_ulo", "je_ixs_ulo_pre")
	        .AddSubselect("a.ixs_ulo_pre", "vas.wfltmdk a", $"a.log_por_cislo = {SessionInfo.LogPorCislo} AND a.ixs_ulo = wflsixb.ixs_ulo", "ixs_ulo_pre")
	        .AddSubselect("a.soubor_pre", "vas.wfltmdk a", $"a.log_por_cislo = {SessionInfo.LogPorCislo} AND a.ixs_ulo = wflsixb.ixs_ulo", "soubor_pre")
	        .AddSubselect("a.soubor_pri_pre", "vas.wfltmdk a", $"a.log_por_cislo = {SessionInfo.LogPorCislo} AND a.ixs_ulo = wflsixb.ixs_ulo", "soubor_pri_pre")
	        .AddSubselect("Max(p.velikost)", "vas.wflhixb p", $"p.ixs_ulo = (SELECT ixs_ulo_pre FROM vas.wfltmdk a WHERE a.log_por_cislo = {SessionInfo.LogPorCislo} AND a.ixs_ulo = wflsixb.ixs_ulo)", "velikost_pre")
          .Join("vas.wflsixb wflsixb", $"wflsixb.ixb = {ixbColumn}", fragments: new[] { "VERZE_PRED_KONVERZI" })
          .Compute("ElektronickySoubor", dto =>
          {
            GElektronickySouborDto result = null;
            if (dto is GPrilohaDto prilohaDto)
            {
              GInt16 s_ele = prilohaDto.s_ele;
              GString ixb = prilohaDto.ixb;
              if (s_ele != null
                  && !s_ele.IsNull
                  && s_ele.Value == 1
                  && ixb != null
                  && !ixb.IsNullOrWhiteSpace)
              {
                var elektronickySouborFragentPrefix = "ElektronickySoubor.";
                var elektronickySouborFragments = fragments?
                  .Where(i => i.StartsWith(elektronickySouborFragentPrefix))
                  .Select(i => i.Replace(elektronickySouborFragentPrefix, ""))
                  .ToArray();
                if (elektronickySouborFragments?.Any() == true)
                {
                  if (isElektronickySouborSerCislo)
                  {
                    if (elektronickySouborHistorieService == null)
                    {
                      elektronickySouborHistorieService = CreateServer<GElektronickySouborHistorieService>();
                    }
                    GElektronickySouborHistorieDto elektronickySouborHistorieDto = elektronickySouborHistorieService.Read(new GServiceReadRequest<GElektronickySouborHistorieReadRequestDto>(new GElektronickySouborHistorieReadRequestDto(ixb, elektronickySouborSerCislo)) { Fragments = new []
                    {
                      "*"
                    }})?.Data;
                    if (elektronickySouborHistorieDto != null)
                    {
                      result = new GElektronickySouborDto(elektronickySouborHistorieDto);
                    }
                  }
                  else
                  {
                    if (elektronickySouborService == null)
                    {
                      elektronickySouborService = CreateServer<GElektronickySouborService>();
                    }
                    result = elektronickySouborService.Read(new GServiceReadRequest<GElektronickySouborReadRequestDto>(new GElektronickySouborReadRequestDto(ixb)) { Fragments = elektronickySouborFragments })?.Data;
                  }
                }
              }
            }
            return result;
          }, new[] { "ELEKTRONICKY_SOUBOR" })
          .LinkChildrenWithList<GElektronickySouborHistorieFilter, GElektronickySouborHistorieDto>("ElektronickySouborHistorie", default(GElektronickySouborHistorieFilter), "ixb", "ixb", pri_rq =>
          {
            if (elektronickySouborHistorieService == null)
            {
              elektronickySouborHistorieService = CreateServer<GElektronickySouborHistorieService>();
            }
            return elektronickySouborHistorieService.List(pri_rq);
          })
          .Link("KategorieTypuPrilohy", l =>
          {
            if (wflcktp == null)
            {
              wflcktp = CreateServer<GWflcktp>();
            }
            wflcktp.LinkTo(l, tableAlias + ".ktg_typ_pri", tableAlias + "ktp");
          })
          .Link("PrilohaElektronicka", l =>
          {
            if (prilohaElektronickaService == null)
            {
              prilohaElektronickaService = CreateServer<GPrilohaElektronickaService>();
            }
            prilohaElektronickaService.LinkTo(l, tableAlias + ".ixp", tableAlias + ".ixb", tableAlias + "prel");
          })
          .Link("TypPrilohy", l =>
          {
            if (wflcprt == null)
            {
              wflcprt = CreateServer<GWflcprt>();
            }
            wflcprt.LinkTo(l, typ_prilohyColumn, tableAlias + "typr");
          })
          .Link("FormaPrilohy", l =>
          {
            if (gwflcfor == null)
            {
              gwflcfor = CreateServer<GWflcfor>();
            }
            gwflcfor.LinkTo(l, forma_prilohyColumn, tableAlias + "fopr");
          })
          .Compute("Wflspid", dto =>
          {
            GWflspidDto result = null;
            if (dto is GPrilohaDto prilohaDto)
            {
              var ixp = prilohaDto?.ixp;
              if (ixp != null && !ixp.IsNullOrWhiteSpace)
              {
                var wflspidFragments = GWflspidStaticService.FilterFragmentsForSubentity(nameof(GPrilohaDto.Wflspid), fragments);
                if (wflspidFragments?.Length > 0)
                {
                  if (wflspidService == null)
                  {
                    wflspidService = CreateServer<GWflspidService>();
                  }
                  result = wflspidService.Read(new GServiceReadRequest<GDokumentWflReadRequestDto>(new GDokumentWflReadRequestDto(ixp)) { Fragments = wflspidFragments })?.Data;
                }
              }
            }
            return result;
          }, new[] { "WFLSPID" });
    }

    #region public partial GServiceListResponse<GPrilohaDto> Trans_List(GServiceListRequest<GPrilohaFilter> request)

    public GServiceListResponse<GPrilohaDto> Trans_List(GServiceListRequest<GPrilohaFilter> request)
    {
      //Filter pouze aktivní přílohy (pokud filtr neexistuje).
      var filters = request?.Filters ?? Array.Empty<GFilter<GPrilohaFilter>>();
      if (!filters.Any(i => i.FilterId == GPrilohaFilter.aktivita))
      {
        filters = filters.Add(new GFilter<GPrilohaFilter>(GPrilohaFilter.aktivita, OperatorEnum.Equals,
          GGincaktEnum.Aktivni));
      }

      var tableAlias = TABLE_NAME;
      return CreateSelectBuilder(request?.Fragments, tableAlias)
        .Where(VytvorWhere(tableAlias, filters))
        .ExecuteRequest<GPrilohaDto>(this, request);
    }
    #endregion

    #region public partial GServiceReadResponse<GPrilohaDto> Trans_Read(GServiceReadRequest<GPrilohaReadRequestDto> request)

    public GServiceReadResponse<GPrilohaDto> Trans_Read(GServiceReadRequest<GPrilohaReadRequestDto> request)
    {
      var data = request?.Data ?? throw new GArgumentNullException(32150403, 32150001, GThisAssembly.Assembly);
      GDtoValidator.Validate(data);

      var tableAlias = TABLE_NAME;
      return CreateSelectBuilder(request.Fragments, tableAlias, data.ElektronickySouborSerCislo)
        .Where(VytvorWhere(tableAlias,
          new GFilter<GPrilohaFilter>(GPrilohaFilter.ixp, OperatorEnum.Equals, data.ixp),
          new GFilter<GPrilohaFilter>(GPrilohaFilter.por_cislo, OperatorEnum.Equals, data.por_cislo)))
        .ExecuteRequest<GPrilohaDto>(this, request, true);
    }

    #endregion

    #region public partial GServiceReadResponse<GPrilohaDto> Trans_Find(GServiceReadRequest<GPrilohaFindRequestDto> request)

    public GServiceReadResponse<GPrilohaDto> Trans_Find(GServiceReadRequest<GPrilohaFindRequestDto> request)
    {
      GPrilohaFindRequestDto data = request?.Data ?? throw new GArgumentNullException(32150411, 32150001, GThisAssembly.Assembly);
      GDtoValidator.Validate(data);
      GString ixp = data.ixp;
      GInt32 por_cislo = data.por_cislo;
      GRequestContext requestContext = request.RequestContext;
      //Najde na základě iXp a iXb aktivní přílohu a vrátí odpovídající poř. číslo.
      if (por_cislo == null || por_cislo.IsNull)
      {
        GServiceListRequest<GPrilohaFilter> listRequest = new GServiceListRequest<GPrilohaFilter>(new GFilter<GPrilohaFilter>[]
        {
          new GFilter<GPrilohaFilter>(GPrilohaFilter.ixp, OperatorEnum.Equals, ixp),
          new GFilter<GPrilohaFilter>(GPrilohaFilter.ixb, OperatorEnum.Equals, data.ixb),
          new GFilter<GPrilohaFilter>(GPrilohaFilter.aktivita, OperatorEnum.Equals, GGincaktEnum.Aktivni)
        })
        {
          Fragments = Array.Empty<string>()
        };
        listRequest.RequestContext = requestContext;
        por_cislo = List(listRequest)?.Data?.FirstOrDefault()?.por_cislo;
        if (por_cislo == null || por_cislo.IsNull)
        {
          // nechci místo null vracet hned exception
          return new GServiceReadResponse<GPrilohaDto>(null);
        }
      }
      GServiceReadRequest<GPrilohaReadRequestDto> readRequest = new GServiceReadRequest<GPrilohaReadRequestDto>(new GPrilohaReadRequestDto(ixp, por_cislo, data.ElektronickySouborSerCislo))
      {
        Fragments = request.Fragments
      };
      readRequest.RequestContext = requestContext;
      return Read(readRequest);
    }
    #endregion

    #region public partial GServiceActionResponse<GAiRecognizerRecognizeResponseDto> Trans_Commit_AiRecognize(GServiceActionRequest<GPrilohaAiRecognizeRequestDto> request)

    public GServiceActionResponse<GAiRecognizerRecognizeResponseDto> Trans_Commit_AiRecognize(GServiceActionRequest<GPrilohaAiRecognizeRequestDto> request)
    {
      var data = request?.Data ?? throw new GArgumentNullException(32150412, "request");
      GDtoValidator.Validate(data);

      return CreateServer<GPrilohaElektronickaService>().AiRecognize(new GServiceActionRequest<GPrilohaElektronickaAiRecognizeRequestDto>(new GPrilohaElektronickaAiRecognizeRequestDto(data.ixp, GetIxb(data), data.VynutitVytezeni, data.ElektronickySouborSerCislo)));
    }
    #endregion

    #region public partial GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto> Trans_Commit_AiScheduleRecognition(GServiceActionRequest<GPrilohaAiRecognizeRequestDto> request)

    public GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto> Trans_Commit_AiScheduleRecognition(GServiceActionRequest<GPrilohaAiRecognizeRequestDto> request)
    {
      var data = request?.Data ?? throw new GArgumentNullException(32150429, "request");
      GDtoValidator.Validate(data);

      return CreateServer<GPrilohaElektronickaService>().AiScheduleRecognition(new GServiceActionRequest<GPrilohaElektronickaAiRecognizeRequestDto>(new GPrilohaElektronickaAiRecognizeRequestDto(data.ixp, GetIxb(data), data.VynutitVytezeni, data.ElektronickySouborSerCislo)));
    }
    #endregion

    #region private partial GString Trans_GetIxb(GPrilohaFindRequestDto data)

    private GString Trans_GetIxb(GPrilohaFindRequestDto data)
    {
      GString elektronickyIxb = data.ixb;
      if (elektronickyIxb == null || elektronickyIxb.IsNullOrWhiteSpace)
      {
        if (data.por_cislo == null || data.por_cislo.IsNull || data.por_cislo.Value == 0)
        {
          // Nebylo zadáno ani pořadové číslo elektronické přílohy, takže vezmeme dle iXp prvního elektronického originálu dané přílohy například při vytěžování
          elektronickyIxb = CreateServer<GPrilohaElektronickaService>().List(new GServiceListRequest<GPrilohaElektronickaFilter>(new GFilter<GPrilohaElektronickaFilter>(GPrilohaElektronickaFilter.ixp, OperatorEnum.Equals, data.ixp), new GFilter<GPrilohaElektronickaFilter>(GPrilohaElektronickaFilter.typ_elp, OperatorEnum.Equals, GWflctelEnum.Original))
          {
            Fragments = Array.Empty<string>()
          })?.Data?.Select(i => i?.ixb).Where(i => i != null && !i.IsNullOrWhiteSpace).FirstOrDefault();
        }
        else
        {
          // Máme iXp i por_cislo tak ze zadané elektronické přílohy vezmeme iXb.
          GServiceReadRequest<GPrilohaFindRequestDto> request = new GServiceReadRequest<GPrilohaFindRequestDto>(data);
          request.Fragments = new string[] { "BASE" };
          elektronickyIxb = Find(request)?.Data?.ixb;
        }
      }

      if (elektronickyIxb == null || elektronickyIxb.IsNullOrWhiteSpace)
      {
        throw new GNonFatalException(32150413, 32150043, GThisAssembly.Assembly);
      }
      return elektronickyIxb;
    }
    #endregion

    #region GServiceListResponse<GPrilohaDto> IGPriloha.List(GServiceListRequest<GPrilohaFilter> request)

    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    [DebuggerNonUserCode]
    GServiceListResponse<GPrilohaDto> IGPriloha.List(GServiceListRequest<GPrilohaFilter> request)
    {
      return List(request, true);
    }
    #endregion

    #region public partial GServiceListResponse<GPrilohaDto> List(GServiceListRequest<GPrilohaFilter> request, bool newTransaction = false)
    /// <summary>
    /// Vypíše obsah číselníku.
    /// </summary>
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    [DebuggerNonUserCode]
    public GServiceListResponse<GPrilohaDto> List(GServiceListRequest<GPrilohaFilter> request, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        GServiceListResponse<GPrilohaDto> result = Trans_List(request);
        return result;
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw GetUnexpectedException(ex);
      }
      finally
      {
        if(newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }
    #endregion

    #region GServiceReadResponse<GPrilohaDto> IGPriloha.Read(GServiceReadRequest<GPrilohaReadRequestDto> request)

    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    [DebuggerNonUserCode]
    GServiceReadResponse<GPrilohaDto> IGPriloha.Read(GServiceReadRequest<GPrilohaReadRequestDto> request)
    {
      return Read(request, true);
    }
    #endregion

    #region public partial GServiceReadResponse<GPrilohaDto> Read(GServiceReadRequest<GPrilohaReadRequestDto> request, bool newTransaction = false)
    /// <summary>
    /// Načte data o přílohách.
    /// </summary>
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    [DebuggerNonUserCode]
    public GServiceReadResponse<GPrilohaDto> Read(GServiceReadRequest<GPrilohaReadRequestDto> request, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        GServiceReadResponse<GPrilohaDto> result = Trans_Read(request);
        return result;
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw GetUnexpectedException(ex);
      }
      finally
      {
        if(newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }
    #endregion

    #region GServiceReadResponse<GPrilohaDto> IGPriloha.Find(GServiceReadRequest<GPrilohaFindRequestDto> request)

    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    [DebuggerNonUserCode]
    GServiceReadResponse<GPrilohaDto> IGPriloha.Find(GServiceReadRequest<GPrilohaFindRequestDto> request)
    {
      return Find(request, true);
    }
    #endregion

    #region public partial GServiceReadResponse<GPrilohaDto> Find(GServiceReadRequest<GPrilohaFindRequestDto> request, bool newTransaction = false)
    /// <summary>
    /// Načte data o přílohách.
    /// </summary>
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    [DebuggerNonUserCode]
    public GServiceReadResponse<GPrilohaDto> Find(GServiceReadRequest<GPrilohaFindRequestDto> request, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        GServiceReadResponse<GPrilohaDto> result = Trans_Find(request);
        return result;
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw GetUnexpectedException(ex);
      }
      finally
      {
        if(newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }
    #endregion

    #region GServiceActionResponse<GAiRecognizerRecognizeResponseDto> IGPriloha.AiRecognize(GServiceActionRequest<GPrilohaAiRecognizeRequestDto> request)

    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    [DebuggerNonUserCode]
    GServiceActionResponse<GAiRecognizerRecognizeResponseDto> IGPriloha.AiRecognize(GServiceActionRequest<GPrilohaAiRecognizeRequestDto> request)
    {
      return AiRecognize(request, true);
    }
    #endregion

    #region public partial GServiceActionResponse<GAiRecognizerRecognizeResponseDto> AiRecognize(GServiceActionRequest<GPrilohaAiRecognizeRequestDto> request, bool newTransaction = false)
    /// <summary>
    /// AiRecognize
    /// </summary>
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    [DebuggerNonUserCode]
    public GServiceActionResponse<GAiRecognizerRecognizeResponseDto> AiRecognize(GServiceActionRequest<GPrilohaAiRecognizeRequestDto> request, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        GServiceActionResponse<GAiRecognizerRecognizeResponseDto> result = Trans_Commit_AiRecognize(request);
        if (newTransaction)
        {
          Commit();
        }
        return result;
      }
      catch (GException)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw GetUnexpectedException(ex);
      }
      finally
      {
        if(newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }
    #endregion

    #region GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto> IGPriloha.AiScheduleRecognition(GServiceActionRequest<GPrilohaAiRecognizeRequestDto> request)

    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    [DebuggerNonUserCode]
    GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto> IGPriloha.AiScheduleRecognition(GServiceActionRequest<GPrilohaAiRecognizeRequestDto> request)
    {
      return AiScheduleRecognition(request, true);
    }
    #endregion

    #region public partial GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto> AiScheduleRecognition(GServiceActionRequest<GPrilohaAiRecognizeRequestDto> request, bool newTransaction = false)
    /// <summary>
    /// AiScheduleRecognition
    /// </summary>
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    [DebuggerNonUserCode]
    public GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto> AiScheduleRecognition(GServiceActionRequest<GPrilohaAiRecognizeRequestDto> request, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto> result = Trans_Commit_AiScheduleRecognition(request);
        if (newTransaction)
        {
          Commit();
        }
        return result;
      }
      catch (GException)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw GetUnexpectedException(ex);
      }
      finally
      {
        if(newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }
    #endregion

    #region public partial GString GetIxb(GPrilohaFindRequestDto data, bool newTransaction = false)
    /// <summary>
    /// Získá elektronický iXb.
    /// </summary>
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    [DebuggerNonUserCode]
    public GString GetIxb(GPrilohaFindRequestDto data, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        GString result = Trans_GetIxb(data);
        return result;
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw GetUnexpectedException(ex);
      }
      finally
      {
        if(newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }
    #endregion
  }
}
