using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Server
{
  using DGError = GGincadrDataSet.ErrorDataTable;
  using DGFilter = GGincadrDataSet.FilterDataTable;
  using DGSeznam = GGincadrDataSet.SeznamDataTable;

  /// <summary>
  /// Serverová logika je odvozena od třídy Core.Server.GAppLogic.
  /// </summary>
  public class GGincadr : GAppLogic, IGGincadr, ELDENIAServerGenerator482
  {
    public DGSeznam Trans_GetData(params GFilter<FilterGincadr>[] filters)
    {
      return ApplyClientFilter<FilterGincadr, DGSeznam>(GetDataCached(), filters);
    }

    // vrací data z cache
    protected virtual DGSeznam GetDataCached()
    {
      return FillDataTableCached<DGSeznam>("gincadr", "SELECT typ_adr, typ_adr_txt, " + 
        (Configuration.PrizMultikult && ServerContext.TestMinDbVersion(382, 5, 37, 384, 1, 49) ? "typ_adr_rsx, " : "") +
         "k_v FROM vas.gincadr");
    }

    #region Interface IGGincadr

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
    DGSeznam IGGincadr.GetData(params GFilter<FilterGincadr>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
    public DGSeznam GetData(GFilter<FilterGincadr>[] filters, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        return Trans_GetData(filters);

      }
      catch (GException)
      {
        throw;
      }
      catch (Exception e)
      {
        throw GetUnexpectedException(e);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

    #endregion
  }
}
