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
  /// Service Class: GReaderAdmGinskov
  /// </summary>
  public class GReaderAdmGinskov : GAppLogic, IGReaderAdmGinskov, ELDENIAServerGenerator482
  {
    private List<GGinskovDto> Trans_GetData(params GFilter<GFilterReaderAdmGinskov>[] filters)
    {
      var all = new List<GGinskovDto>();
      var whereBuilder = VytvorWhere("ginskov", filters);

      var selectBuilder = new GSelectBuilder()
        .Add("kod_vyu")
        .Add("kod_vyu_txt")
        .Add("aktivita")
        .AddRsx("kod_vyu_txt", "kod_vyu_rsx")
        .From("vas.ginskov ginskov")
        .Where(whereBuilder)
        .OrderBy("kod_vyu_txt ASC");

      all = FillDto<GGinskovDto>(selectBuilder).ToList();

      return all;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    List<GGinskovDto> IGReaderAdmGinskov.GetData(GFilter<GFilterReaderAdmGinskov>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public List<GGinskovDto> GetData(GFilter<GFilterReaderAdmGinskov>[] filters, bool newTransaction = false)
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
