namespace Telvovio.Adm.Server;

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;


public class GReaderAdmWflcpts : GAppLogic, IGReaderAdmWflcpts, General.GeneratedBy.ELDENIAServerGenerator482
{

  private List<GWflcptsDto> Trans_GetData(params GFilter<GReaderFilterAdmWflcpts>[] filters)
  {
    var select = new GSelectBuilder<GWflcptsDto>()
      .Add(nameof(GWflcptsDto.priz_ts))
      .Add(nameof(GWflcptsDto.priz_ts_txt))
      .Add(nameof(GWflcptsDto.k_v))
      .Add(nameof(GWflcptsDto.k_s))
      .From("vas.wflcpts wflcpts");

    var data = this.FillDtoCached<GWflcptsDto>("wflcpts", select);
    return this.ApplyClientFilter(data, filters);
  }

  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
  List<GWflcptsDto> IGReaderAdmWflcpts.GetData(GFilter<GReaderFilterAdmWflcpts>[] filters)
  {
    return GetData(filters, true);
  }

  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
  public List<GWflcptsDto> GetData(GFilter<GReaderFilterAdmWflcpts>[] filters, bool newTransaction = false)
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
