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
  /// Service Class: GReaderAdmGinckts
  /// </summary>
  public class GReaderAdmGinckts : GAppLogic, IGReaderAdmGinckts, ELDENIAServerGenerator482
  {
    private List<GGincktsDto> Trans_GetData(params GFilter<GFilterReaderAdmGinckts>[] filters)
    {
      var dtos = new List<GGincktsDto>();
      if(ServerContext.TestMinDbVersion(524, 2, 35, 524, 3, 24))
      {
        var whereBuilder = VytvorWhere("ginckts", filters);

        var selectBuilder = new GSelectBuilder()
          .Add("ktg_spu")
          .Add("ktg_spu_txt")
          .Add("k_v")
          .Add("k_s")
          .From("vas.ginckts")
          .Where(whereBuilder);

        dtos = FillDto<GGincktsDto>(selectBuilder).ToList();
      }
      return dtos;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    List<GGincktsDto> IGReaderAdmGinckts.GetData(GFilter<GFilterReaderAdmGinckts>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public List<GGincktsDto> GetData(GFilter<GFilterReaderAdmGinckts>[] filters, bool newTransaction = false)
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
