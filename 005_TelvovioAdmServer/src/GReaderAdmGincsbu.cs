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
  /// Service Class: GReaderAdmGincsbu
  /// </summary>
  public class GReaderAdmGincsbu : GAppLogic, IGReaderAdmGincsbu, ELDENIAServerGenerator482
  {
    private List<GGincsbuDto> Trans_GetData(params GFilter<GFilterReaderAdmGincsbu>[] filters)
    {
      var all = new List<GGincsbuDto>();
      var whereBuilder = VytvorWhere("gincsbu", filters);

      var selectBuilder = new GSelectBuilder()
        .Add("segment_druh")
        .Add("segment_druh_txt")
        .Add("k_v")
        .Add("k_s")
        .AddRsx("segment_druh_txt", "segment_druh_rsx")
        .From("vas.gincsbu gincsbu")
        .Where(whereBuilder)
        .OrderBy("segment_druh_txt ASC");

      all = FillDto<GGincsbuDto>(selectBuilder).ToList();

      return all;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    List<GGincsbuDto> IGReaderAdmGincsbu.GetData(GFilter<GFilterReaderAdmGincsbu>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public List<GGincsbuDto> GetData(GFilter<GFilterReaderAdmGincsbu>[] filters, bool newTransaction = false)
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
