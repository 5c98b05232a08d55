/*
 * Serves the typ_vps, typ_vps_txt and k_xml rows of vas.ddpcvps through IGDdpcvps. A call through
 * the interface goes to GetData with newTransaction true, which sets up the context, runs
 * Trans_GetData and translates exceptions. Trans_GetData hands the table from GetDataCached and
 * the filters to ApplyClientFilter.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;
using GDdpcvpsDataSet = Telvovio.ControlsLogic.Interface.GDdpcvpsDataSet;

namespace Telvovio.ControlsLogic.Server
{
  public class GDdpcvps : GAppLogic, IGDdpcvps, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
  {
    public GDdpcvpsDataSet.DdpcvpsDataTable Trans_GetData(params GFilter<FilterDdpcvps>[] filters)
    {
      //Pokud chceme nějaké akce provádět před nebo po načítání dat(předtěm než se data filtrují na klientovi), je potřepsat metodu GetDataCached
      return ApplyClientFilter<FilterDdpcvps, GDdpcvpsDataSet.DdpcvpsDataTable>(GetDataCached(), filters); 
    }

    protected virtual GDdpcvpsDataSet.DdpcvpsDataTable GetDataCached()
    {
      // The filters never reach this query; it reads all rows of vas.ddpcvps under the "ddpcvps"
      // key.
      return FillDataTableCached<GDdpcvpsDataSet.DdpcvpsDataTable>("ddpcvps",
      @"SELECT 
  typ_vps, 
  typ_vps_txt, 
  k_xml
FROM 
  vas.ddpcvps ");
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GDdpcvpsDataSet.DdpcvpsDataTable IGDdpcvps.GetData(GFilter<FilterDdpcvps>[] filters)
    {
      return GetData(filters, true);
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GDdpcvpsDataSet.DdpcvpsDataTable GetData(GFilter<FilterDdpcvps>[] filters, bool newTransaction = false)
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
        // Runs whether Trans_GetData returned or threw, so a context reinitialised above is
        // disconnected on every path. With newTransaction false nothing is done here.
        if (newTransaction)
          CondDbDisconnect();
      }
    }
  }
}
