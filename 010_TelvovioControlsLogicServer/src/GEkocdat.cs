namespace Telvovio.ControlsLogic.Server
{
  using System;
  using System.CodeDom.Compiler;
  using System.Data;
  using System.Diagnostics;
  using Telvovio.ControlsLogic.Interface;
  using static Telvovio.ControlsLogic.Interface.GEkocdatDataSet;
  using Telvovio.General;
  using Telvovio.General.ApplicationServer;
  using Telvovio.General.GeneratedBy;
  //using Telvovio.General.Sp; // namespace declared by no part

  /// <summary>
  /// Instance implementace <see cref="IGEkocdat"/> 
  /// </summary>
  public class GEkocdat : GAppLogic, IGEkocdat, ELDENIAServerGenerator482
  {
    /// <summary>
    /// Načte data dle filtru
    /// </summary>
    /// <param name="filters">filtr tabulky EKOCDAT</param>
    /// <returns>Tabulka EKOCDAT</returns>
    public EkocdatDataTable Trans_GetData(params GFilter<FilterEkocdat>[] filters)
    {
      return ApplyClientFilter(GetDataCached(), filters);
    }

    /// <summary>
    /// data cache
    /// </summary>
    protected virtual EkocdatDataTable GetDataCached()
    {
      return FillDataTableCached<EkocdatDataTable>("ekocdat",
        @"SELECT   dan_typ,   dan_typ_txt,   dan_typ_zkr,   k_v,   k_s,   k_xml FROM   vas.ekocdat",
        null);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    EkocdatDataTable IGEkocdat.GetData(GFilter<FilterEkocdat>[] filters)
    {
      return GetData(filters, true);
    }

    /// <summary>
    /// Načte data dle filtru, případně v nové transakci
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public EkocdatDataTable GetData(GFilter<FilterEkocdat>[] filters, bool newTransaction = false)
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
