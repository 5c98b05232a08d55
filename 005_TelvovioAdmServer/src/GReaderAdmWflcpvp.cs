namespace Telvovio.Adm.Server;

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;


public class GReaderAdmWflcpvp : GAppLogic, IGReaderAdmWflcpvp, General.GeneratedBy.ELDENIAServerGenerator482
{

  private List<GWflcpvpDto> Trans_GetData(params GFilter<GReaderFilterAdmWflcpvp>[] filters)
  {
    var select = new GSelectBuilder<GWflcpvpDto>()
      .Add(nameof(GWflcpvpDto.poz_viz_podp))
      .Add(nameof(GWflcpvpDto.poz_viz_podp_txt))
      .Add(nameof(GWflcpvpDto.k_v))
      .Add(nameof(GWflcpvpDto.k_s))
      .From("vas.wflcpvp wflcpvp");

    var data = this.FillDtoCached<GWflcpvpDto>("wflcpvp", select);
    return this.ApplyClientFilter(data, filters);
  }

  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
  List<GWflcpvpDto> IGReaderAdmWflcpvp.GetData(GFilter<GReaderFilterAdmWflcpvp>[] filters)
  {
    return GetData(filters, true);
  }

  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
  public List<GWflcpvpDto> GetData(GFilter<GReaderFilterAdmWflcpvp>[] filters, bool newTransaction = false)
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
