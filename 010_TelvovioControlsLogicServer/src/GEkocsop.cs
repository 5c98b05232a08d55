namespace Telvovio.ControlsLogic.Server
{
  using System;
  using System.CodeDom.Compiler;
  using System.Data;
  using System.Diagnostics;
  using Telvovio.ControlsLogic.Interface;
  using static Telvovio.ControlsLogic.Interface.GEkocsopDataSet;
  using Telvovio.General;
  using Telvovio.General.ApplicationServer;
  using Telvovio.General.GeneratedBy;
  //using Telvovio.General.Sp; // namespace declared by no part

  /// <summary>
  /// Instance implementace <see cref="IGEkocsop"/> 
  /// </summary>
  public class GEkocsop : GAppLogic, IGEkocsop, ELDENIAServerGenerator482
  {
    /// <summary>
    /// Načte data dle filtru
    /// </summary>
    /// <param name="filters">filtr tabulky EKOCSOP</param>
    /// <returns>Tabulka EKOCSOP</returns>
    public SeznamDataTable Trans_GetData(params GFilter<FilterEkocsop>[] filters)
    {
      return base.ApplyClientFilter(GetDataCached(), filters);
    }

    /// <summary>
    /// data cache
    /// </summary>
    protected virtual SeznamDataTable GetDataCached()
    {
      return FillDataTableCached<SeznamDataTable>("ekocsop",
        "SELECT s_opak,s_opak_txt FROM vas.ekocsop ORDER BY k_v,s_opak",
        null);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    SeznamDataTable IGEkocsop.GetData(GFilter<FilterEkocsop>[] filters)
    {
      return GetData(filters, true);
    }

    /// <summary>
    /// Načte data dle filtru, případně v nové transakci
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public SeznamDataTable GetData(GFilter<FilterEkocsop>[] filters, bool newTransaction = false)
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
  }
}
