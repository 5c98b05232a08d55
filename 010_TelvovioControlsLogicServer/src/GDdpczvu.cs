using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;
using GDdpczvuDataSet = Telvovio.ControlsLogic.Interface.GDdpczvuDataSet;

namespace Telvovio.ControlsLogic.Server
{
  /// <summary>
  /// Cached lookup for the ddpczvu table type; filters are applied to cached rows only.
  /// </summary>
  public class GDdpczvu : GAppLogic, IGDdpczvu, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
  {
    public GDdpczvuDataSet.DdpczvuDataTable Trans_GetData(params GFilter<FilterDdpczvu>[] filters)
    {
      //Pokud chceme nějaké akce provádět před nebo po načítání dat(předtěm než se data filtrují na klientovi), je potřepsat metodu GetDataCached
      return ApplyClientFilter<FilterDdpczvu, GDdpczvuDataSet.DdpczvuDataTable>(GetDataCached(), filters); 
    }

    protected virtual GDdpczvuDataSet.DdpczvuDataTable GetDataCached()
    {
      // The cache key is "ddpczvu" and the rows come from vas.ddpczvu; the key, not the table
      // name, identifies the entry.
      return FillDataTableCached<GDdpczvuDataSet.DdpczvuDataTable>("ddpczvu",
      @"SELECT 
  typ_zvu, 
  typ_zvu_txt, 
  k_xml
FROM 
  vas.ddpczvu ");
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GDdpczvuDataSet.DdpczvuDataTable IGDdpczvu.GetData(GFilter<FilterDdpczvu>[] filters)
    {
      // The interface entry always runs in a fresh context of its own.
      return GetData(filters, true);
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GDdpczvuDataSet.DdpczvuDataTable GetData(GFilter<FilterDdpczvu>[] filters, bool newTransaction = false)
    {
      try
      {
        // Without newTransaction the call reuses the caller's context and leaves it open.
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
        // Only GException keeps its type; other exceptions are wrapped.
        throw GetUnexpectedException(exc);
      }
      finally
      {
        // Closes the connection only if this call opened the context.
        if (newTransaction)
          CondDbDisconnect();
      }
    }
  }
}
