/*
 * Serves the typ_vs and typ_vs_txt rows of vas.ddpctvs through IGDdpctvs. An interface call
 * reaches GetData with newTransaction true, which wraps Trans_GetData in context setup, exception
 * translation and disconnect. Trans_GetData then passes the table from GetDataCached, together
 * with the caller's filters, to ApplyClientFilter.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;
using GDdpctvsDataSet = Telvovio.ControlsLogic.Interface.GDdpctvsDataSet;

namespace Telvovio.ControlsLogic.Server
{
  public class GDdpctvs : GAppLogic, IGDdpctvs, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
  {
    public GDdpctvsDataSet.DdpctvsDataTable Trans_GetData(params GFilter<FilterDdpctvs>[] filters)
    {
      //Pokud chceme nějaké akce provádět před nebo po načítání dat(předtěm než se data filtrují na klientovi), je potřepsat metodu GetDataCached
      return ApplyClientFilter<FilterDdpctvs, GDdpctvsDataSet.DdpctvsDataTable>(GetDataCached(), filters); 
    }

    protected virtual GDdpctvsDataSet.DdpctvsDataTable GetDataCached()
    {
      // The query has no parameters, so it reads every row whatever the filters are. The caller's
      // filters reach only ApplyClientFilter in Trans_GetData.
      return FillDataTableCached<GDdpctvsDataSet.DdpctvsDataTable>("ddpctvs",
      @"SELECT 
  typ_vs, 
  typ_vs_txt
FROM 
  vas.ddpctvs ");
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GDdpctvsDataSet.DdpctvsDataTable IGDdpctvs.GetData(GFilter<FilterDdpctvs>[] filters)
    {
      // Interface callers always run in their own context: true makes GetData call
      // ReinitServerContext first and CondDbDisconnect at the end.
      return GetData(filters, true);
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GDdpctvsDataSet.DdpctvsDataTable GetData(GFilter<FilterDdpctvs>[] filters, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();
        return Trans_GetData(filters);
      }
      catch (Telvovio.General.GException)
      {
        throw;
      }
      catch (global::System.Exception exc)
      {
        throw GetUnexpectedException(exc);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }
  }
}
