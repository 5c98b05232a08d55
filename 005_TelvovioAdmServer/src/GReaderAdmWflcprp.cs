namespace Telvovio.Adm.Server;

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;


/// <summary>
/// Ctec pruvodce priznaky podpisu
/// </summary>
public class GReaderAdmWflcprp : GAppLogic, IGReaderAdmWflcprp, General.GeneratedBy.ELDENIAServerGenerator482
{

  private List<GWflcprpDto> Trans_GetData(params GFilter<GReaderFilterAdmWflcprp>[] filters)
  {
    var select = new GSelectBuilder<GWflcprpDto>()
      .Add(nameof(GWflcprpDto.priz_podp))
      .Add(nameof(GWflcprpDto.priz_podp_txt))
      .Add(nameof(GWflcprpDto.k_v))
      .Add(nameof(GWflcprpDto.k_s))
      .AddRsx(nameof(GWflcprpDto.priz_podp), "wflcprp.priz_podp_rsx")
      .From("vas.wflcprp wflcprp");

    var data = this.FillDtoCached<GWflcprpDto>("wflcprp", select);
    return this.ApplyClientFilter(data, filters);
  }

  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  List<GWflcprpDto> IGReaderAdmWflcprp.GetData(GFilter<GReaderFilterAdmWflcprp>[] filters)
  {
    return GetData(filters, true);
  }

  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  public List<GWflcprpDto> GetData(GFilter<GReaderFilterAdmWflcprp>[] filters, bool newTransaction = false)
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
