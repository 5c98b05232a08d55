namespace Telvovio.ControlsLogic.Server
{
  using System;
  using System.CodeDom.Compiler;
  using System.Data;
  using System.Diagnostics;
  using Telvovio.ControlsLogic.Interface;
  using static Telvovio.ControlsLogic.Interface.GEkospltDataSet;
  using Telvovio.General;
  using Telvovio.General.ApplicationServer;
  using Telvovio.General.GeneratedBy;
  //using Telvovio.General.Sp; // namespace declared by no part

  /// <summary>
  /// Instance implementace <see cref="IGEkosplt"/> 
  /// </summary>
  public class GEkosplt : GAppLogic, IGEkosplt, ELDENIAServerGenerator482
  {
    /// <summary>
    /// Načte data dle filtru
    /// </summary>
    /// <param name="filters">filtr tabulky SPLT</param>
    /// <returns>Tabulka SPLT</returns>
    /// <exception cref="GSpResultException">
    /// one of the filters contains illegal parameters in set fields
    /// </exception>
    /// <exception cref="GConstraintException">
    /// one of the filters contains illegal combination of fields
    /// </exception>
    public SeznamDataTable Trans_GetData(params GFilter<FilterEkosplt>[] filters)
    {
      if (filters == null)
        throw new GArgumentNullException(24400015);

      SeznamDataTable dt = new SeznamDataTable();
      var sWhere = VytvorWhere("ekosplt", filters);
      FillDataTable(dt,
        @"SELECT ekosplt.pla_tit, ekosplt.pla_tit_txt, ekosplt.pla_tit_zkr, ekosplt.k_v, ekosplt.aktivita, ekosplt.dat_zmena, ekosplt.zmenu_prov FROM vas.ekosplt ekosplt WHERE ",
        sWhere
        );

      return dt;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    SeznamDataTable IGEkosplt.GetData(GFilter<FilterEkosplt>[] filters)
    {
      return GetData(filters, true);
    }

    /// <summary>
    /// Načte data dle filtru, případně v nové transakci
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public SeznamDataTable GetData(GFilter<FilterEkosplt>[] filters, bool newTransaction = false)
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
