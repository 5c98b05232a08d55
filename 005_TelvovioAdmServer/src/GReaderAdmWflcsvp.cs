namespace Telvovio.Adm.Server;

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;


public class GReaderAdmWflcsvp : GAppLogic, IGReaderAdmWflcsvp, General.GeneratedBy.ELDENIAServerGenerator482
{

  private List<GWflcsvpDto> Trans_GetData(params GFilter<GFilterReaderAdmWflcsvp>[] filters)
  {
    var select = new GSelectBuilder<GWflcsvpDto>()
      .Add(nameof(GWflcsvpDto.str_viz_podp))
      .Add(nameof(GWflcsvpDto.str_viz_podp_txt))
      .Add(nameof(GWflcsvpDto.k_v))
      .Add(nameof(GWflcsvpDto.k_s))
      .From("vas.wflcsvp wflcsvp");

    var data = this.FillDtoCached<GWflcsvpDto>("wflcsvp", select);
    return this.ApplyClientFilter(data, filters);
  }

  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
  List<GWflcsvpDto> IGReaderAdmWflcsvp.GetData(GFilter<GFilterReaderAdmWflcsvp>[] filters)
  {
    return GetData(filters, true);
  }

  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
  public List<GWflcsvpDto> GetData(GFilter<GFilterReaderAdmWflcsvp>[] filters, bool newTransaction = false)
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
