namespace Telvovio.Adm.Server;

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;


public class GReaderAdmWflctkr : GAppLogic, IGReaderAdmWflctkr, General.GeneratedBy.ELDENIAServerGenerator482
{

  private List<GWflctkrDto> Trans_GetData(params GFilter<GFilterReaderAdmWflctkr>[] filters)
  {
    GSelectBuilder select = new GSelectBuilder<GWflctkrDto>()
      .Add(nameof(GWflctkrDto.typ_krok))
      .Add(nameof(GWflctkrDto.typ_krok_txt))
      .Add(nameof(GWflctkrDto.k_v))
      .Add(nameof(GWflctkrDto.k_s))
      .Add(nameof(GWflctkrDto.typ_krok_rsx))
      .From("vas.wflctkr wflctkr")
      .OrderBy("wflctkr.typ_krok_txt");
    this.VytvorWhere("wflctkr", filters);

    var data = this.FillDtoCached<GWflctkrDto>("wflctkr", select.ToString());

    return this.ApplyClientFilter(data, filters);
  }

  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
  List<GWflctkrDto> IGReaderAdmWflctkr.GetData(GFilter<GFilterReaderAdmWflctkr>[] filters)
  {
    return GetData(filters, true);
  }

  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
  public List<GWflctkrDto> GetData(GFilter<GFilterReaderAdmWflctkr>[] filters, bool newTransaction = false)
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
