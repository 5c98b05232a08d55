namespace Telvovio.ControlsLogic.Server
{
  using System;
  using System.CodeDom.Compiler;
  using System.Data;
  using System.Diagnostics;
  using Telvovio.ControlsLogic.Interface;
  using static Telvovio.ControlsLogic.Interface.GEkosazoDataSet;
  using Telvovio.General;
  using Telvovio.General.ApplicationServer;
  using Telvovio.General.GeneratedBy;
  //using Telvovio.General.Sp; // namespace declared by no part

  /// <summary>
  /// <see cref="IGEkosazo"/> instance implementation
  /// </summary>
  public class GEkosazo : GAppLogic, IGEkosazo, ELDENIAServerGenerator482
  {
    /// <summary>
    /// Loads data based on multiple filter
    /// </summary>
    /// <param name="filters">FilterEkosazo filter</param>
    /// <returns>
    /// Table EKOSAZO
    /// </returns>
    /// <exception cref="GSpResultException">
    /// At least one of the filters contains illegal parameters in set fields
    /// </exception>
    /// <exception cref="GConstraintException">
    /// At least one of the filters contains illegal combination of fields
    /// </exception>
    public SeznamDataTable Trans_GetData(params GFilter<FilterEkosazo>[] filters)
    {
      if (filters == null)
        throw new GArgumentNullException(21000001);

      SeznamDataTable dt = new SeznamDataTable();
      string sSql = "SELECT ico, rok, mesic, dat_priz_max, dat_priz_dph, dat_zjist_dod, typ_priz_dph, s_dph, s_prep_dph, aktivita, dat_zmena, zmenu_prov, platce_dph, koef_zal, koef_vyp FROM vas.ekosazo ekosazo";
      var where = base.VytvorWhere(filters);
      FillDataTable(dt, sSql, where, "ORDER BY ico,rok,mesic");

      return dt;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    SeznamDataTable IGEkosazo.GetData(GFilter<FilterEkosazo>[] filters)
    {
      return GetData(filters, true);
    }

    /// <summary>
    /// Loads data based on multiple filter, optionally in a new transaction
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public SeznamDataTable GetData(GFilter<FilterEkosazo>[] filters, bool newTransaction = false)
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
