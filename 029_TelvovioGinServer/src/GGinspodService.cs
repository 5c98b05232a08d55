using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Telvovio.Gin.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Gin.Server
{
  public class GGinspodService : GAppLogicService<GGinspodDto, GGinspodFilter>, IGGinspodI, ELDENIAServerGenerator482
  {
    private readonly string TABLE_NAME = "ginspod";

    /// <summary>
    /// Konstruktor selectu
    /// </summary>
    private GSelectBuilder Select(string tableAlias = "")
    {
      if (string.IsNullOrWhiteSpace(tableAlias))
        tableAlias = TABLE_NAME;
      return new GSelectBuilder<GGinspodDto>()
        .FromDtoTable(tableAlias)
        .AddMemberDynamicAlias(tableAlias, "ixs_su", required: true)
        .AddMemberDynamicAlias(tableAlias, "lic")
        .AddMemberDynamicAlias(tableAlias, "aktivita")
        .AddMemberDynamicAlias(tableAlias, "arw")
        .AddMemberDynamicAlias(tableAlias, "poznamka")
        .AddMemberDynamicAlias(tableAlias, "dat_od")
        .AddMemberDynamicAlias(tableAlias, "dat_do")
        .AddMemberDynamicAlias(tableAlias, "dat_zmena")
        .AddMemberDynamicAlias(tableAlias, "zmenu_prov")
        .AddMemberDynamicAlias(tableAlias, "zkratka")
        .AddMemberDynamicAlias(tableAlias, "nazev")
        .AddMemberDynamicAlias(tableAlias, "priz_pod")
        .AddMemberDynamicAlias(tableAlias, "priz_vyp")
        .AddMemberDynamicAlias(tableAlias, "ixs_nad")
        .AddMemberDynamicAlias(tableAlias, "lic_adr")
        .AddMemberDynamicAlias(tableAlias, "ofic_nazev")
        .AddMemberDynamicAlias(tableAlias, "cs_nazev")
        .AddMemberDynamicAlias(tableAlias, "num_pod")
        .AddMemberDynamicAlias(tableAlias, "mail")
        .AddMemberDynamicAlias(tableAlias, "url")
        .AddMemberDynamicAlias(tableAlias, "priz_kur")
        .AddMemberDynamicAlias(tableAlias, "ixs_fun")
        .AddMemberDynamicAlias(tableAlias, "ixs_tre")
        .AddMemberDynamicAlias(tableAlias, "priz_evy")
        .AddMemberDynamicAlias(tableAlias, "z_int")
        .AddMemberDynamicAlias(tableAlias, "dat_mpd")
        .AddMemberDynamicAlias(tableAlias, "priz_prut")
        .AddMemberDynamicAlias(tableAlias, "priz_servis")
        .AddMemberDynamicAlias(tableAlias, "tel")
        .AddMemberDynamicAlias(tableAlias, "fax")
        .AddMemberDynamicAlias(tableAlias, "ixs_lpc")
        .AddMemberDynamicAlias(tableAlias, "ico")
        .AddMemberDynamicAlias(tableAlias, "ixs_ext_ais");
    }

    /// <summary>
    /// Určení propojení číselníku Spisovy uzly jako vnítřního pro
    /// všechny služby - není přitom nutno uvažovat ani tabulku -
    /// volající zadá propojení klíčů a sloupců. Funguje jako "vnější" propojení,
    /// jinak zůstanou jednotlivé záznamy ze Spisových uzlů.
    /// </summary>
    public void LinkTo(GSelectBuilder.ServiceLinkArgs link,
      string ixsSuCol, string tableAlias = "")
    {
      if (string.IsNullOrWhiteSpace(tableAlias))
        tableAlias = TABLE_NAME;
      link.SimpleLink(Select(tableAlias),
        tableAlias + ".ixs_su=" + ixsSuCol);
    }

    public GServiceListResponse<GGinspodDto> Trans_List(GServiceListRequest<GGinspodFilter> request)
    {
      return Select().Where(VytvorWhere(TABLE_NAME, request.Filters))
        .ExecuteRequest<GGinspodDto>(this, request);
    }

    public GServiceReadResponse<GGinspodDto> Trans_Read(GServiceReadRequest<GGinspodDto> request)
    {
      var response = Select()
        .Where("ixs_su", OperatorEnum.Equals, request.Data.ixs_su)
        .ExecuteRequest<GGinspodDto>(this, request, true);
        
      return response;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
    GServiceListResponse<GGinspodDto> IGGinspodI.List(GServiceListRequest<GGinspodFilter> request)
    {
      return this.List(request, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
    public GServiceListResponse<GGinspodDto> List(
      GServiceListRequest<GGinspodFilter> request,
      bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          this.ReinitServerContext();
        }

        return this.Trans_List(request);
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
        {
          this.CondDbDisconnect();
        }
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
    GServiceReadResponse<GGinspodDto> IGGinspodI.Read(GServiceReadRequest<GGinspodDto> request)
    {
      return this.Read(request, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
    public GServiceReadResponse<GGinspodDto> Read(
      GServiceReadRequest<GGinspodDto> request,
      bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          this.ReinitServerContext();
        }

        return this.Trans_Read(request);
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
        {
          this.CondDbDisconnect();
        }
      }
    }
  }
}
