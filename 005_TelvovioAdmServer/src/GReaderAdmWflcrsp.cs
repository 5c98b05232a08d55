namespace Telvovio.Adm.Server;

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;


public class GReaderAdmWflcrsp : GAppLogic, IGReaderAdmWflcrsp, General.GeneratedBy.ELDENIAServerGenerator482
{

  private List<GWflcrspDto> Trans_GetData(params GFilter<GFilterReaderAdmWflcrsp>[] filters)
  {
    var select = new GSelectBuilder<GWflcrspDto>()
      .Add(nameof(GWflcrspDto.rezim_sch))
      .Add(nameof(GWflcrspDto.rezim_sch_zkr))
      .Add(nameof(GWflcrspDto.rezim_sch_txt))
      .Add(nameof(GWflcrspDto.k_v))
      .Add(nameof(GWflcrspDto.k_s))
      .Add(nameof(GWflcrspDto.aktivita))
      .AddRsx("rezim_sch_rsx", "rezim_sch_txt")
      .From("vas.wflcrsp wflcrsp");

    var data = this.FillDtoCached<GWflcrspDto>("wflcrsp", select);
    return this.ApplyClientFilter(data, filters);
  }

  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
  List<GWflcrspDto> IGReaderAdmWflcrsp.GetData(GFilter<GFilterReaderAdmWflcrsp>[] filters)
  {
    return GetData(filters, true);
  }

  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
  public List<GWflcrspDto> GetData(GFilter<GFilterReaderAdmWflcrsp>[] filters, bool newTransaction = false)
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
