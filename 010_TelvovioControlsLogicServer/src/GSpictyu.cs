using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.Ginis.DbModel.CodeBook; // namespace declared by no part
using Telvovio.Support.Database;

namespace Telvovio.ControlsLogic.Server
{
  public class GSpictyu : GAppLogic, IGSpictyu, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
  {
    public Telvovio.ControlsLogic.Interface.GSpictyuDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterSpictyu>[] filters)
    {
      GSpictyuDataSet.SeznamDataTable filteredDataTable = ApplyClientFilter<FilterSpictyu, GSpictyuDataSet.SeznamDataTable>(GetDataCached(), filters);
      return filteredDataTable;
    }

    protected virtual GSpictyuDataSet.SeznamDataTable GetDataCached()
    {
      string rsx = "";
      if (ServerContext.GetConfiguration().PrizMultikult)
      {
        rsx = ", kod_tyu_rsx ";
      }

      return FillDataTableCached<GSpictyuDataSet.SeznamDataTable>(
        "spictyu",
        "SELECT kod_tyu, kod_tyu_txt, k_v " + rsx +
        "FROM vas.spictyu",
        null,
        null
      );
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GSpictyuDataSet.SeznamDataTable IGSpictyu.GetData(GFilter<FilterSpictyu>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GSpictyuDataSet.SeznamDataTable GetData(GFilter<FilterSpictyu>[] filters, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        return Trans_GetData(filters);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }
  }
}
