using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Adm.Interface;
using Telvovio.Support.EvaluationEngine;

namespace Telvovio.Adm.Server
{
  /// <summary>
  /// Service Class: GReaderAdmGinsskr
  /// </summary>
  public class GReaderAdmGinsskr : GAppLogic, IGReaderAdmGinsskr, ELDENIAServerGenerator482
  {
    private List<GGinsskrExtDto> Trans_GetData(params GFilter<GFilterReaderAdmGinsskr>[] filters)
    {
      var whereBuilder = CreateWhereBuilder(filters);

      var selectBuilder = new GSelectBuilder()
        .Add("ginsskr.ixs_skr")
        .Add("ginsskr.zkratka")
        .Add("ginsskr.nazev")
        .Add("ginsskr.poznamka")
        .Add("ginsskr.skar_znak")
        .Add("ginsskr.skar_lhuta")
        .Add("ginsskr.dat_od")
        .Add("ginsskr.dat_do")
        .Add("ginsskr.aktivita")
        .Add("ginsspu.nazev", "ixs_spu_txt")
        .From("vas.ginsskr ginsskr")
        .LeftJoin("vas.ginsspu ginsspu", "ginsskr.ixs_spu = ginsspu.ixs_spu")
        .Where(whereBuilder)
        .OrderBy("ginsskr.nazev ASC");

      return FillDto<GGinsskrExtDto>(selectBuilder).ToList();
    }

    private GWhereBuilder CreateWhereBuilder(GFilter<GFilterReaderAdmGinsskr>[] filters)
    {
      var whereBuilder = new GWhereBuilder();
      foreach(var filter in filters)
      {
        if(filter.FilterId == GFilterReaderAdmGinsskr.PrisluseniSpu)
        {
          if(filter.Value is GBoolean && (GBoolean)filter.Value == new GBoolean(true))
          {
            whereBuilder.AddIn("ginsspu.ktg_spu", new GInt16(3), new GInt16(2));
          }
        }
        else
        {
          whereBuilder.Add(new GWhere($"ginsskr.{filter.FilterId}", OperatorEnum.Equals, filter.Value));
        }
      }

      return whereBuilder;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    List<GGinsskrExtDto> IGReaderAdmGinsskr.GetData(GFilter<GFilterReaderAdmGinsskr>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public List<GGinsskrExtDto> GetData(GFilter<GFilterReaderAdmGinsskr>[] filters, bool newTransaction = false)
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
