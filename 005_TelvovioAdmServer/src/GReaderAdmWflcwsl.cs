namespace Telvovio.Adm.Server;

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;


/// <summary>Prijmajici WSL</summary>
public class GReaderAdmWflcwsl : GAppLogic, IGReaderAdmWflcwsl, General.GeneratedBy.ELDENIAServerGenerator482
{

  private List<GWflcwslDto> Trans_GetData(params GFilter<GReaderFilterAdmWflcwsl>[] filters)
  {
    if (ServerContext.TestMinDbVersion(390, 4, 57, 390, 5, 12) ||
        ServerContext.TestMinDbVersion(524, 1, 29, 524, 2, 13))
    {
      var select = new GSelectBuilder<GWflcwslDto>()
        .Add(nameof(GWflcwslDto.priz_wsl))
        .Add(nameof(GWflcwslDto.priz_wsl_txt))
        .Add(nameof(GWflcwslDto.k_v))
        .Add(nameof(GWflcwslDto.k_s))
        .From("vas.wflcwsl wflcwsl");

      var data = this.FillDtoCached<GWflcwslDto>("wflcwsl", select);
      return this.ApplyClientFilter(data, filters);
    }
    else
    {  // DB instance without functional in WFL OBJ is not able to use properties such as PrizWsl
      return new();
    }
  }

  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
  List<GWflcwslDto> IGReaderAdmWflcwsl.GetData(GFilter<GReaderFilterAdmWflcwsl>[] filters)
  {
    return GetData(filters, true);
  }

  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
  public List<GWflcwslDto> GetData(GFilter<GReaderFilterAdmWflcwsl>[] filters, bool newTransaction = false)
  {
    try
    {
      if (newTransaction)
      {
        this.ReinitServerContext();
      }
      return Trans_GetData(filters);
    }
    catch (GException)
    {
      throw;
    }
    catch (Exception e)
    {
      throw this.GetUnexpectedException(e);
    }
    finally
    {
      if (newTransaction)
      {
        CondDbDisconnect();
      }
    }
  }

}
