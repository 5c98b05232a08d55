/*
 * Serves the zp_roz_pl and zp_roz_pl_txt rows of vas.ddpczrp through IGDdpczrp. Interface calls go
 * to GetData with newTransaction true, which frames Trans_GetData with ReinitServerContext and
 * CondDbDisconnect and translates exceptions. Trans_GetData applies the caller's filters, through
 * ApplyClientFilter, to the table from GetDataCached.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;
using GDdpczrpDataSet = Telvovio.ControlsLogic.Interface.GDdpczrpDataSet;

namespace Telvovio.ControlsLogic.Server
{
  public class GDdpczrp : GAppLogic, IGDdpczrp, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
  {
    public GDdpczrpDataSet.DdpczrpDataTable Trans_GetData(params GFilter<FilterDdpczrp>[] filters)
    {
      //Pokud chceme nějaké akce provádět před nebo po načítání dat(předtěm než se data filtrují na klientovi), je potřepsat metodu GetDataCached
      return ApplyClientFilter<FilterDdpczrp, GDdpczrpDataSet.DdpczrpDataTable>(GetDataCached(), filters); 
    }

    protected virtual GDdpczrpDataSet.DdpczrpDataTable GetDataCached()
    {
      return FillDataTableCached<GDdpczrpDataSet.DdpczrpDataTable>("ddpczrp",
      @"SELECT 
  zp_roz_pl, 
  zp_roz_pl_txt
FROM 
  vas.ddpczrp ");
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GDdpczrpDataSet.DdpczrpDataTable IGDdpczrp.GetData(GFilter<FilterDdpczrp>[] filters)
    {
      // Interface callers cannot choose the transaction mode: true is passed on every call, so
      // each call gets a reinitialised context and a disconnect afterwards.
      return GetData(filters, true);
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GDdpczrpDataSet.DdpczrpDataTable GetData(GFilter<FilterDdpczrp>[] filters, bool newTransaction = false)
    {
      try
      {
        // Direct callers that keep the default false run inside their current context, and the
        // finally block below does not disconnect them either.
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
