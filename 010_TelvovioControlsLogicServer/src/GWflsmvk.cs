using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server
{
  public class GWflsmvk : GAppLogic, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, IGWflsmvk
  {
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    Telvovio.ControlsLogic.Interface.GWflsmvkDataSet.SeznamDataTable Telvovio.ControlsLogic.Interface.IGWflsmvk.GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterWflsmvk>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public Telvovio.ControlsLogic.Interface.GWflsmvkDataSet.SeznamDataTable GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterWflsmvk>[] filters, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();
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
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    public Telvovio.ControlsLogic.Interface.GWflsmvkDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflsmvk>[] filters)
    {
      if (filters == null)
        throw new GArgumentNullException(23400349);
      GWflsmvkDataSet.SeznamDataTable table = new GWflsmvkDataSet.SeznamDataTable();
      GWhereBuilder filtry = VytvorWhere("wflsmvk", filters);
      FillDataTable(
      (System.Data.DataTable) table, "SELECT mvkraj, mvkraj_txt, aktivita, dat_zmena, zmenu_prov FROM vas.wflsmvk wflsmvk WHERE ", filtry);
      return table;
    }
  }
}
