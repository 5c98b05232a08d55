namespace Telvovio.ControlsLogic.Server
{
  using System;
  using System.CodeDom.Compiler;
  using System.Data;
  using System.Diagnostics;
  using Telvovio.ControlsLogic.Interface;
  using static Telvovio.ControlsLogic.Interface.GEkoctybDataSet;
  using Telvovio.General;
  using Telvovio.General.ApplicationServer;
  using Telvovio.General.GeneratedBy;
  //using Telvovio.General.Sp; // namespace declared by no part

  /// <summary>
  /// Instance implementace <see cref="IGEkoctyb"/> 
  /// </summary>
  public class GEkoctyb : GAppLogic, IGEkoctyb, ELDENIAServerGenerator482
  {
    /// <summary>
    /// Načte data dle filtru
    /// </summary>
    /// <param name="filters">filtr tabulky EKOCTYB</param>
    /// <returns>Tabulka EKOCTYB</returns>
    public SeznamDataTable Trans_GetData(params GFilter<FilterEkoctyb>[] filters)
    {
      return ApplyClientFilter(GetDataCached(), filters);
    }

    /// <summary>
    /// data cache
    /// </summary>
    protected virtual SeznamDataTable GetDataCached()
    {
      string sSql;
      if (Configuration.PrizMultikult)
      {
        sSql =
        @"SELECT typ_ban, typ_ban_txt, k_v, k_s, k_xml, typ_ban_rsx FROM vas.ekoctyb ORDER BY typ_ban";
      }
      else
      {
        sSql =
        @"SELECT typ_ban, typ_ban_txt, k_v, k_s, k_xml FROM vas.ekoctyb ORDER BY typ_ban";
      }
      return FillDataTableCached<SeznamDataTable>("ekoctyb", sSql, null);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    SeznamDataTable IGEkoctyb.GetData(GFilter<FilterEkoctyb>[] filters)
    {
      return GetData(filters, true);
    }

    /// <summary>
    /// Načte data dle filtru, případně v nové transakci
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public SeznamDataTable GetData(GFilter<FilterEkoctyb>[] filters, bool newTransaction = false)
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
