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
  /// Service Class: GReaderAdmGinskey
  /// </summary>
  public class GReaderAdmGinskey : GAppLogic, IGReaderAdmGinskey, ELDENIAServerGenerator482
  {
    private List<GGinskeyDto> Trans_GetData(params GFilter<GFilterReaderAdmGinskey>[] filters)
    {
      var all = new List<GGinskeyDto>();
      var whereBuilder = VytvorWhere("ginskey", filters);

      var selectBuilder = new GSelectBuilder()
        .Add("acckey")
        .Add("nazev")
        .Add("aktivita")
        .From("vas.ginskey ginskey")
        .Where(whereBuilder)
        .OrderBy("nazev ASC");

      all = FillDto<GGinskeyDto>(selectBuilder).ToList();

      return all;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    List<GGinskeyDto> IGReaderAdmGinskey.GetData(GFilter<GFilterReaderAdmGinskey>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public List<GGinskeyDto> GetData(GFilter<GFilterReaderAdmGinskey>[] filters, bool newTransaction = false)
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
