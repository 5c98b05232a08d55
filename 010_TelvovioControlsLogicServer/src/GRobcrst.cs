using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.Data; // namespace declared by no part
//using Telvovio.Ginis.DbModel.CodeBook; // namespace declared by no part
using Telvovio.Support.Database;

namespace Telvovio.ControlsLogic.Server
{
  public class GRobcrst : GAppLogic, IGRobcrst, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
  {
    public Telvovio.ControlsLogic.Interface.GRobcrstDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterRobcrst>[] filters)
    {
      GRobcrstDataSet.SeznamDataTable filteredDataTable = ApplyClientFilter<FilterRobcrst, GRobcrstDataSet.SeznamDataTable>(GetDataCached(), filters);
      return filteredDataTable;
    }

    protected virtual GRobcrstDataSet.SeznamDataTable GetDataCached()
    {
      return FillDataTableCached<GRobcrstDataSet.SeznamDataTable>(
        "robcrst",
        "SELECT rod_stav, rod_stav_txt, k_v, rod_stav_txt_m, rod_stav_txt_z, k_xml " +
        "FROM vas.robcrst",
        null,
        null
      );
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GRobcrstDataSet.SeznamDataTable IGRobcrst.GetData(GFilter<FilterRobcrst>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GRobcrstDataSet.SeznamDataTable GetData(GFilter<FilterRobcrst>[] filters, bool newTransaction = false)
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
