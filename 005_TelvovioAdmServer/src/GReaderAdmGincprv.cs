using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Server;
using Telvovio.Adm.Interface;
using Telvovio.Support.EvaluationEngine;

namespace Telvovio.Adm.Server
{
  /// <summary>
  /// Service Class: GReaderAdmGincprv
  /// </summary>
  public class GReaderAdmGincprv : GAppLogic, IGReaderAdmGincprv, ELDENIAServerGenerator482
  {
    private List<GGincprvDto> Trans_GetData(params GFilter<GFilterReaderAdmGincprv>[] filters)
    {
      VytvorWhere("gincprv", filters);

      var selectBuilder = new GSelectBuilder<GGincprvDto>()
        .Add("priz_vaz", null, null, true)
        .Add("priz_vaz_txt")
        .Add("k_v")
        .Add("k_s")
        .From("vas.gincprv gincprv")
        .OrderBy("priz_vaz_txt ASC");
      var all = FillDtoCached<GGincprvDto>("gincprv", selectBuilder.ToString());
      return ApplyClientFilter(all, filters);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    List<GGincprvDto> IGReaderAdmGincprv.GetData(GFilter<GFilterReaderAdmGincprv>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public List<GGincprvDto> GetData(GFilter<GFilterReaderAdmGincprv>[] filters, bool newTransaction = false)
    {
      try
      {
        if(newTransaction)
        {
          ReinitServerContext();
        }
        return Trans_GetData(filters);
      }
      catch(GException)
      {
        throw;
      }
      catch(Exception ex)
      {
        throw GetUnexpectedException(ex);
      }
      finally
      {
        if(newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }
  }
}
