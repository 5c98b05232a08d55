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
  /// Service Class: GReaderAdmGinsfsp
  /// </summary>
  public class GReaderAdmGinsfsp : GAppLogic, ELDENIAServerGenerator482, IGReaderAdmGinsfsp
  {
    private List<GGinsfspDto> Trans_GetData(params GFilter<GFilterReaderAdmGinsfsp>[] filters)
    {
      var all = new List<GGinsfspDto>();
      var whereBuilder = VytvorWhere("ginsfsp", filters);

      var selectBuilder = new GSelectBuilder()
        .Add("pronom_id")
        .Add("puid")
        .Add("nazev")
        .Add("verze")
        .Add("mimetype")
        .Add("koncovky")
        .Add("aktivita")
        .From("vas.ginsfsp ginsfsp")
        .Where(whereBuilder)
        .OrderBy("nazev ASC");

      all = FillDto<GGinsfspDto>(selectBuilder).ToList();

      return all;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    List<GGinsfspDto> IGReaderAdmGinsfsp.GetData(GFilter<GFilterReaderAdmGinsfsp>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public List<GGinsfspDto> GetData(GFilter<GFilterReaderAdmGinsfsp>[] filters, bool newTransaction = false)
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
