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
  public class GSrvctya : GAppLogic, IGSrvctya, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
  {
    public Telvovio.ControlsLogic.Interface.GSrvctyaDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterSrvctya>[] filters)
    {
      GSrvctyaDataSet.SeznamDataTable filteredDataTable = ApplyClientFilter<FilterSrvctya, GSrvctyaDataSet.SeznamDataTable>(GetDataCached(), filters);
      return filteredDataTable;
    }

    protected virtual GSrvctyaDataSet.SeznamDataTable GetDataCached()
    {
      return FillDataTableCached<GSrvctyaDataSet.SeznamDataTable>(
        "srvctya",
        "SELECT typ_akce, typ_akce_txt, k_v " +
        "FROM vas.srvctya",
        null,
        null
      );
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GSrvctyaDataSet.SeznamDataTable IGSrvctya.GetData(GFilter<FilterSrvctya>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GSrvctyaDataSet.SeznamDataTable GetData(GFilter<FilterSrvctya>[] filters, bool newTransaction = false)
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
