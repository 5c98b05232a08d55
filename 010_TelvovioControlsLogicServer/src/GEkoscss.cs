namespace Telvovio.ControlsLogic.Server
{
  using System;
  using System.CodeDom.Compiler;
  using System.Data;
  using System.Diagnostics;
  using Telvovio.ControlsLogic.Interface;
  using static Telvovio.ControlsLogic.Interface.GEkoscssDataSet;
  using Telvovio.General;
  using Telvovio.General.ApplicationServer;
  using Telvovio.General.GeneratedBy;
  //using Telvovio.General.Sp; // namespace declared by no part

  /// <summary>
  /// <see cref="IGEkoscss"/> instance implementation
  /// </summary>
  public class GEkoscss : GAppLogic, IGEkoscss, ELDENIAServerGenerator482
  {
    /// <summary>
    /// Loads data based on multiple filter
    /// </summary>
    /// <param name="filters">FilterEkoscss filter</param>
    /// <returns>
    /// Table EKOSCSS
    /// </returns>
    /// <exception cref="GSpResultException">
    /// At least one of the filters contains illegal parameters in set fields
    /// </exception>
    /// <exception cref="GConstraintException">
    /// At least one of the filters contains illegal combination of fields
    /// </exception>
    public SeznamDataTable Trans_GetData(params GFilter<FilterEkoscss>[] filters)
    {
      if (filters == null)
        throw new GArgumentNullException(21000002);

      SeznamDataTable dt = new SeznamDataTable();
      GWhereBuilder where = VytvorWhere("ekoscss", filters);
      FillDataTable(dt,
        "SELECT bu_ci, sk_ci, ss, nazev, zkratka, aktivita, dat_zmena, zmenu_prov, dat_mpd, ixs_eko FROM vas.ekoscss ekoscss WHERE ",
        where
        );

      return dt;
    }

    /// <summary>
    /// nový subjekt
    /// </summary>
    /// <param name="row">row</param>
    public void Trans_Commit_NewSs(SeznamRow row)
    {
      var ib = new GInsertUpdateBuilder();

      ib.AddKey("bu_ci", row.bu_ci);
      ib.AddKey("sk_ci", row.sk_ci);
      ib.AddKey("ss", row.ss);
      ib.Add("nazev", row.nazev);
      ib.Add("zkratka", row.zkratka);
      ib.AddDZ(row.aktivita);

      ib.RunInsertOrUpdate(Database, "vas.ekoscss", true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    SeznamDataTable IGEkoscss.GetData(GFilter<FilterEkoscss>[] filters)
    {
      return GetData(filters, true);
    }

    /// <summary>
    /// Loads data based on multiple filter, optionally in a new transaction
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public SeznamDataTable GetData(GFilter<FilterEkoscss>[] filters, bool newTransaction = false)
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

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    void IGEkoscss.NewSs(SeznamRow row)
    {
      NewSs(row, true);
    }

    /// <summary>
    /// Saves a new subject, optionally in a new transaction
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public void NewSs(SeznamRow row, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();
        Trans_Commit_NewSs(row);
        if (newTransaction)
          Commit();
      }
      catch (GException)
      {
        if (newTransaction)
          Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction)
          Rollback();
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
