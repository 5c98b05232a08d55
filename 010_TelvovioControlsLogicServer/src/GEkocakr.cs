namespace Telvovio.ControlsLogic.Server
{
  using System;
  using System.CodeDom.Compiler;
  using System.Data;
  using System.Diagnostics;
  using Telvovio.ControlsLogic.Interface;
  using static Telvovio.ControlsLogic.Interface.GEkocakrDataSet;
  using Telvovio.General;
  using Telvovio.General.ApplicationServer;
  using Telvovio.General.GeneratedBy;
  //using Telvovio.General.Sp; // namespace declared by no part

  /// <summary>
  /// Instance implementace <see cref="IGEkocakr"/> 
  /// </summary>
  public class GEkocakr : GAppLogic, IGEkocakr, ELDENIAServerGenerator482
  {
    /// <summary>
    /// Načte data dle filtru
    /// </summary>
    /// <param name="filters">filtr tabulky EKOCAKR</param>
    /// <returns>Tabulka EKOCAKR</returns>
    public EkocakrDataTable Trans_GetData(params GFilter<FilterEkocakr>[] filters)
    {
      return base.ApplyClientFilter(GetDataCached(), filters);
    }

    /// <summary>
    /// data cache
    /// </summary>
    protected virtual EkocakrDataTable GetDataCached()
    {
      return FillDataTableCached<EkocakrDataTable>("ekocakr",
        @"SELECT   akt_subrady,   akt_subrady_txt FROM   vas.ekocakr",
        null);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    EkocakrDataTable IGEkocakr.GetData(GFilter<FilterEkocakr>[] filters)
    {
      return GetData(filters, true);
    }

    /// <summary>
    /// Načte data dle filtru, případně v nové transakci
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public EkocakrDataTable GetData(GFilter<FilterEkocakr>[] filters, bool newTransaction = false)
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
