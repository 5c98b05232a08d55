namespace Telvovio.Adm.Server;

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;


public class GReaderAdmWflctvp : GAppLogic, IGReaderAdmWflctvp, General.GeneratedBy.ELDENIAServerGenerator482
{

  private List<GWflctvpDto> Trans_GetData(params GFilter<GReaderFilterAdmWflctvp>[] filters)
  {
    var select = new GSelectBuilder<GWflctvpDto>()
      .Add(nameof(GWflctvpDto.typ_viz_podpis))
      .Add(nameof(GWflctvpDto.typ_viz_podpis_txt))
      .Add(nameof(GWflctvpDto.k_v))
      .Add(nameof(GWflctvpDto.k_s))
      .From("vas.wflctvp wflctvp");

    var data = this.FillDtoCached<GWflctvpDto>("wflctvp", select);
    return this.ApplyClientFilter(data, filters);
  }

  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
  List<GWflctvpDto> IGReaderAdmWflctvp.GetData(GFilter<GReaderFilterAdmWflctvp>[] filters)
  {
    return GetData(filters, true);
  }

  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
  public List<GWflctvpDto> GetData(GFilter<GReaderFilterAdmWflctvp>[] filters, bool newTransaction = false)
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
