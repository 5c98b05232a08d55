/*
 * Serves the zp_uhr and zp_uhr_txt rows of vas.ddpczuh through IGDdpczuh. Interface calls reach
 * GetData with newTransaction true, which surrounds Trans_GetData with context reinitialisation,
 * exception translation and CondDbDisconnect. Trans_GetData gives the table from GetDataCached and
 * the caller's filters to ApplyClientFilter.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;
using GDdpczuhDataSet = Telvovio.ControlsLogic.Interface.GDdpczuhDataSet;

namespace Telvovio.ControlsLogic.Server
{
  public class GDdpczuh : GAppLogic, IGDdpczuh, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
  {
    public GDdpczuhDataSet.DdpczuhDataTable Trans_GetData(params GFilter<FilterDdpczuh>[] filters)
    {
      //Pokud chceme nějaké akce provádět před nebo po načítání dat(předtěm než se data filtrují na klientovi), je potřepsat metodu GetDataCached
      return ApplyClientFilter<FilterDdpczuh, GDdpczuhDataSet.DdpczuhDataTable>(GetDataCached(), filters); 
    }

    protected virtual GDdpczuhDataSet.DdpczuhDataTable GetDataCached()
    {
      // The SQL takes no parameters, so its result is the same for any filters; filtering is left
      // to ApplyClientFilter.
      return FillDataTableCached<GDdpczuhDataSet.DdpczuhDataTable>("ddpczuh",
      @"SELECT 
  zp_uhr, 
  zp_uhr_txt
FROM 
  vas.ddpczuh ");
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GDdpczuhDataSet.DdpczuhDataTable IGDdpczuh.GetData(GFilter<FilterDdpczuh>[] filters)
    {
      return GetData(filters, true);
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GDdpczuhDataSet.DdpczuhDataTable GetData(GFilter<FilterDdpczuh>[] filters, bool newTransaction = false)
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
        // Exceptions other than GException are replaced by the one GetUnexpectedException returns,
        // so callers get either a GException or that replacement.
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
