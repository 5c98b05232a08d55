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
  /// Service Class: GReaderAdmGincpip
  /// </summary>
  public class GReaderAdmGincpip : GAppLogic, IGReaderAdmGincpip, ELDENIAServerGenerator482
  {
    private List<GGincpipDto> Trans_GetData(params GFilter<GFilterReaderAdmGincpip>[] filters)
    {
      var dtos = new List<GGincpipDto>();
      if(ServerContext.TestMinDbVersion(524, 2, 34, 524, 3, 23))
      {
        var whereBuilder = VytvorWhere("gincpip", filters);

        var selectBuilder = new GSelectBuilder()
          .Add("priz_ip_adr")
          .Add("priz_ip_adr_txt")
          .Add("k_v")
          .Add("k_s")
          .From("vas.gincpip gincpip")
          .Where(whereBuilder);

        dtos = FillDto<GGincpipDto>(selectBuilder).ToList();
      }
      return dtos;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    List<GGincpipDto> IGReaderAdmGincpip.GetData(GFilter<GFilterReaderAdmGincpip>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public List<GGincpipDto> GetData(GFilter<GFilterReaderAdmGincpip>[] filters, bool newTransaction = false)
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
