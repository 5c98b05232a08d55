namespace Telvovio.Adm.Server;

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;


public class GReaderAdmWflczve : GAppLogic, IGReaderAdmWflczve, General.GeneratedBy.ELDENIAServerGenerator482
{

  private List<GWflczveDto> Trans_GetData(params GFilter<GFilterReaderAdmWflczve>[] filters)
  {
    var select = new GSelectBuilder<GWflczveDto>()
      .Add(nameof(GWflczveDto.ktg_zve))
      .Add(nameof(GWflczveDto.ktg_zve_txt))
      .Add(nameof(GWflczveDto.aktivita))
      .Add(nameof(GWflczveDto.k_v))
      .Add(nameof(GWflczveDto.k_s))
      .From("vas.wflczve wflczve");

    var data = this.FillDtoCached<GWflczveDto>("wflczve", select);
    return this.ApplyClientFilter(data, filters);
  }

  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
  List<GWflczveDto> IGReaderAdmWflczve.GetData(GFilter<GFilterReaderAdmWflczve>[] filters)
  {
    return GetData(filters, true);
  }

  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
  public List<GWflczveDto> GetData(GFilter<GFilterReaderAdmWflczve>[] filters, bool newTransaction = false)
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
