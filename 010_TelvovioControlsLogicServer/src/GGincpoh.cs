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
  using DGError = GGincpohDataSet.ErrorDataTable;
  using DGFilter = GGincpohDataSet.FilterDataTable;
  using DGSeznam = GGincpohDataSet.SeznamDataTable;

  /// <summary>
  /// Serverová logika je odvozena od třídy Core.Server.GAppLogic.
  /// </summary>
  public class GGincpoh : GAppLogic, IGGincpoh, ELDENIAServerGenerator482
  {
    public DGSeznam Trans_GetData(params GFilter<FilterGincpoh>[] filters)
    {
      return ApplyClientFilter<FilterGincpoh, DGSeznam>(GetDataCached(), filters);
    }

    // vrací data z cache
    protected virtual DGSeznam GetDataCached()
    {
      return FillDataTableCached<DGSeznam>("gincpoh", "SELECT pohlavi, pohlavi_zkr, pohlavi_txt, k_v FROM vas.gincpoh");
    }

    #region Interface IGGincpoh

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    DGSeznam IGGincpoh.GetData(params GFilter<FilterGincpoh>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public DGSeznam GetData(GFilter<FilterGincpoh>[] filters, bool newTransaction = false)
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
