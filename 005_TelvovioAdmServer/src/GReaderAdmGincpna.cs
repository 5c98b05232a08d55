using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Server;
using Telvovio.Adm.Interface;
using Telvovio.Support.EvaluationEngine;

namespace Telvovio.Adm.Server
{
  /// <summary>
  /// Service Class: GReaderAdmGincpna
  /// </summary>
  public class GReaderAdmGincpna : GAppLogic, IGReaderAdmGincpna, ELDENIAServerGenerator482
  {
    public List<GGincpnaDto> Trans_GetData(params GFilter<FilterGAdmGincpna>[] filters)
    {
      var selectBuilder = new GSelectBuilder<GGincpnaDto>()
        .Add("gincpna.priz_povol_nda")
        .Add("gincpna.priz_povol_nda_txt")
        .Add("gincpna.ktg_povol_nda")
        .Add("gincpna.aktivita")
        .From("vas.gincpna gincpna")
        .OrderBy("gincpna.priz_povol_nda");
      var all = FillDtoCached<GGincpnaDto>("gincpna", selectBuilder.ToString());
      return ApplyClientFilter(all, filters);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "490.14.0.0")]
    List<GGincpnaDto> IGReaderAdmGincpna.GetData(GFilter<FilterGAdmGincpna>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "490.14.0.0")]
    public List<GGincpnaDto> GetData(GFilter<FilterGAdmGincpna>[] filters, bool newTransaction = false)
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
