using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Server
{
  using DGError = GGincpanDataSet.ErrorDataTable;
  using DGFilter = GGincpanDataSet.FilterDataTable;
  using DGPriznaky = GGincpanDataSet.GincpanDataTable;

  /// <summary>
  /// Serverová logika je odvozena od třídy Core.Server.GAppLogic.
  /// </summary>
  public class GGincpan : GAppLogic, IGGincpan, ELDENIAServerGenerator482
  {
    public DGPriznaky Trans_GetData(params GFilter<FilterGincpan>[] filters)
    {
      return ApplyClientFilter<FilterGincpan, DGPriznaky>(GetDataCached(), filters);
    }

    // vrací data z cache
    protected virtual DGPriznaky GetDataCached()
    {
      string sql;

      if(ServerContext.GetConfiguration().PrizMultikult)
      {
        sql= "SELECT " +
              "  GINCPAN.priz_an, " +
              "  GINCPAN.priz_an_txt, " +
              "  GINCPAN.priz_an_c1 " +
              ", GINCPAN.priz_an_rsx" +
              " FROM vas.gincpan GINCPAN";
      }
      else
      {
        sql="SELECT " +
            "  GINCPAN.priz_an, " +
            "  GINCPAN.priz_an_txt, " +
            "  GINCPAN.priz_an_c1" +
            " FROM vas.gincpan GINCPAN";
      }
      return FillDataTableCached<DGPriznaky>("gincpan", sql);
    }

    #region Interface IGGincpan

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.50.0.0")]
    DGPriznaky IGGincpan.GetData(params GFilter<FilterGincpan>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.50.0.0")]
    public DGPriznaky GetData(GFilter<FilterGincpan>[] filters, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        return Trans_GetData(filters);

      }
      catch (GException)
      {
        throw;
      }
      catch (Exception e)
      {
        throw GetUnexpectedException(e);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

    #endregion
  }
}
