/*
 * Serves the typ_vsm, typ_vsm_txt, k_v and k_s rows of vas.ddpcvsm through IGDdpcvsm. Interface
 * calls enter GetData with newTransaction true, which reinitialises the context, runs
 * Trans_GetData, translates unexpected exceptions and disconnects. Trans_GetData filters the
 * result of GetDataCached through ApplyClientFilter.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;
using GDdpcvsmDataSet = Telvovio.ControlsLogic.Interface.GDdpcvsmDataSet;

namespace Telvovio.ControlsLogic.Server
{
  public class GDdpcvsm : GAppLogic, IGDdpcvsm, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
  {
    public GDdpcvsmDataSet.ddpcvsmDataTable Trans_GetData(params GFilter<FilterDdpcvsm>[] filters)
    {
      //Pokud chceme nějaké akce provádět před nebo po načítání dat(předtěm než se data filtrují na klientovi), je potřepsat metodu GetDataCached
      return ApplyClientFilter<FilterDdpcvsm, GDdpcvsmDataSet.ddpcvsmDataTable>(GetDataCached(), filters); 
    }

    protected virtual GDdpcvsmDataSet.ddpcvsmDataTable GetDataCached()
    {
      // Without a WHERE clause every row is read; the caller's filters are applied only
      // afterwards, by ApplyClientFilter.
      return FillDataTableCached<GDdpcvsmDataSet.ddpcvsmDataTable>("ddpcvsm",
      @"SELECT 
  typ_vsm, 
  typ_vsm_txt, 
  k_v, 
  k_s
FROM vas.ddpcvsm ");
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GDdpcvsmDataSet.ddpcvsmDataTable IGDdpcvsm.GetData(GFilter<FilterDdpcvsm>[] filters)
    {
      return GetData(filters, true);
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GDdpcvsmDataSet.ddpcvsmDataTable GetData(GFilter<FilterDdpcvsm>[] filters, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();
        return Trans_GetData(filters);
      }
      catch (Telvovio.General.GException)
      {
        // The bare throw keeps a GException and its stack trace unchanged, so only other exception
        // types are passed to GetUnexpectedException below.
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
