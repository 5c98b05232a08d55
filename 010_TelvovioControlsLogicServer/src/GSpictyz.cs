using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.Ginis.DbModel.CodeBook; // namespace declared by no part
using Telvovio.Support.Database;

namespace Telvovio.ControlsLogic.Server
{
  public class GSpictyz : GAppLogic, IGSpictyz, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
  {
    public Telvovio.ControlsLogic.Interface.GSpictyzDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterSpictyz>[] filters)
    {
      GSpictyzDataSet.SeznamDataTable filteredDataTable = ApplyClientFilter<FilterSpictyz, GSpictyzDataSet.SeznamDataTable>(GetDataCached(), filters);
      return filteredDataTable;
    }

    protected virtual GSpictyzDataSet.SeznamDataTable GetDataCached()
    {
      string rsx = "";
      if (ServerContext.GetConfiguration().PrizMultikult)
      {
        rsx = ",kod_tyz_rsx ";
      }

      return FillDataTableCached<GSpictyzDataSet.SeznamDataTable>(
        "spictyz",
        "SELECT kod_tyz, kod_tyz_txt, k_v, aktivita " + rsx +
        "FROM vas.spictyz",
        null,
        null
      );
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.45.0.0")]
    GSpictyzDataSet.SeznamDataTable IGSpictyz.GetData(GFilter<FilterSpictyz>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.45.0.0")]
    public GSpictyzDataSet.SeznamDataTable GetData(GFilter<FilterSpictyz>[] filters, bool newTransaction = false)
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
