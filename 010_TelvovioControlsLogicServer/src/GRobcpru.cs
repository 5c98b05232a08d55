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
  public class GRobcpru : GAppLogic, IGRobcpru, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
  {
    public Telvovio.ControlsLogic.Interface.GRobcpruDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterRobcpru>[] filters)
    {
      GRobcpruDataSet.SeznamDataTable filteredDataTable = ApplyClientFilter<FilterRobcpru, GRobcpruDataSet.SeznamDataTable>(GetDataCached(), filters);
      return filteredDataTable;
    }

    protected virtual GRobcpruDataSet.SeznamDataTable GetDataCached()
    {
      return FillDataTableCached<GRobcpruDataSet.SeznamDataTable>(
        "robcpru",
        "SELECT typ_pruk, typ_pruk_txt, k_v, aktivita_esu " +
        "FROM vas.robcpru",
        null,
        null
      );
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GRobcpruDataSet.SeznamDataTable IGRobcpru.GetData(GFilter<FilterRobcpru>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GRobcpruDataSet.SeznamDataTable GetData(GFilter<FilterRobcpru>[] filters, bool newTransaction = false)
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
