namespace Telvovio.ControlsLogic.Server
{
  using System;
  using System.CodeDom.Compiler;
  using System.Data;
  using System.Diagnostics;
  using Telvovio.ControlsLogic.Interface;
  using static Telvovio.ControlsLogic.Interface.GEkoczpzDataSet;
  using Telvovio.General;
  using Telvovio.General.ApplicationServer;
  using Telvovio.General.GeneratedBy;
  //using Telvovio.General.Sp; // namespace declared by no part

  /// <summary>
  /// Instance implementace <see cref="IGEkoczpz"/> 
  /// </summary>
  public class GEkoczpz : GAppLogic, IGEkoczpz, ELDENIAServerGenerator482
  {
    /// <summary>
    /// Načte data dle filtru
    /// </summary>
    /// <param name="filters">filtr tabulky EKOCZPZ</param>
    /// <returns>Tabulka EKOCZPZ</returns>
    public SeznamDataTable Trans_GetData(params GFilter<FilterEkoczpz>[] filters)
    {
      return ApplyClientFilter(GetDataCached(), filters);
    }

    /// <summary>
    /// data cache
    /// </summary>
    protected virtual SeznamDataTable GetDataCached()
    {
      return FillDataTableCached<SeznamDataTable>("ekoczpz",
        @"SELECT zp_z, zp_z_txt, k_v, k_xml FROM vas.ekoczpz",
        null);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    SeznamDataTable IGEkoczpz.GetData(GFilter<FilterEkoczpz>[] filters)
    {
      return GetData(filters, true);
    }

    /// <summary>
    /// Načte data dle filtru, případně v nové transakci
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public SeznamDataTable GetData(GFilter<FilterEkoczpz>[] filters, bool newTransaction = false)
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
