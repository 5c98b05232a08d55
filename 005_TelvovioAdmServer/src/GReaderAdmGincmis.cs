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
  /// Service Class: GReaderAdmGincmis
  /// </summary>
  public class GReaderAdmGincmis : GAppLogic, IGReaderAdmGincmis, ELDENIAServerGenerator482
  {
    private List<GGincmisDto> Trans_GetData(params GFilter<GFilterReaderAdmGincmis>[] filters)
    {
      var dtos = new List<GGincmisDto>();
      var whereBuilder = VytvorWhere("gincmis", filters);

      var selectBuilder = new GSelectBuilder()
        .Add("mistnost_druh")
        .Add("mistnost_druh_txt")
        .Add("k_v")
        .Add("k_s")
        .AddRsx("mistnost_druh_txt", "mistnost_druh_rsx")
        .From("vas.gincmis gincmis")
        .Where(whereBuilder)
        .OrderBy("mistnost_druh_txt ASC");

      dtos = FillDto<GGincmisDto>(selectBuilder).ToList();

      return dtos;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    List<GGincmisDto> IGReaderAdmGincmis.GetData(GFilter<GFilterReaderAdmGincmis>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public List<GGincmisDto> GetData(GFilter<GFilterReaderAdmGincmis>[] filters, bool newTransaction = false)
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
