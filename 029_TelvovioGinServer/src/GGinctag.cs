namespace Telvovio.Gin.Server
{
  using System;
  using System.Reflection;
  //using Database; // no part declares a namespace Database
  using Telvovio.General.ApplicationServer;
  //using Telvovio.General.Support;
  using Telvovio.General;
  using Telvovio.Gin.Interface;

  /// <summary>
  /// Třída sloužící k práci s tabulkou GINCTAG (číselník typů agend).
  /// </summary>
  [Obsolete("Použít třídu z ControlsLogic")]
  public class GGinctag : GAppLogic, IGGinctag
  {
    private static Assembly ThisAssembly
    {
      get { return typeof(GGinctag).Assembly; }
    }

    /// <summary>
    /// Detail typu agendy, zkratek stavů RU u typu agendy
    /// </summary>
    /// <param name="typAg"></param>
    public DetailTypuAgendyDataSet.DetailTypuAgendyRow DetailTypuAgendy(GInt16 typAg)
    {
      return this.DetailTypuAgendy(typAg, true);
    }

    /// <summary>
    /// Detail typu agendy, zkratek stavů RU u typu agendy
    /// </summary>
    /// <param name="typAg"></param>
    /// <param name="newTransaction">false - pokud je nutné volat metodu v rámci běžicí transakce</param>
    public DetailTypuAgendyDataSet.DetailTypuAgendyRow DetailTypuAgendy(GInt16 typAg, bool newTransaction)
    {
      // Null or SQL-null codes are rejected before any connection is opened, so no context has to
      // be cleaned up on this path.
      if (typAg == null || typAg.IsNull)
        throw new GArgumentNullException(23200200, "typAg");

      // With newTransaction the call opens its own server context; with false it runs inside the
      // caller's context and must not disconnect it.
      if (newTransaction)
        ReinitServerContext();

      try
      {
        DetailTypuAgendyDataSet DBresult = new();

        FillDataTable(DBresult.DetailTypuAgendy, "SELECT " +
          "typ_ag, typ_ag_txt, k_v, k_s, typ_uct, zkr_ag, ktg_ag, priz_ext, priz_ekovago, k_xml " +
          "FROM vas.ginctag ginctag " +
          " WHERE typ_ag = ?", typAg);

        // A missing code is an error here, not an empty result; callers may always index the
        // returned row.
        if (DBresult.DetailTypuAgendy.Rows.Count == 0)
        {
          throw new GException(23200093,
            ThisAssembly,
            typAg.ToString());
        }

        return DBresult.DetailTypuAgendy[0];
      }
      catch (Exception ex)
      {
        // Every failure, including the not-found GException above, is rethrown wrapped with this
        // code, so callers never see the inner code directly.
        throw new GException(23200094,
          ThisAssembly,
          ex,
          typAg.ToString());
      }
      finally
      {
        // Disconnect only what this call opened; a caller's running transaction stays connected.
        if (newTransaction)
          CondDbDisconnect();
      }
    }


    /// <summary>
    /// zkratka z typu agendy
    /// </summary>
    /// <param name="typAg"></param>
    /// <param name="newTransaction">false - pokud je nutné volat metodu v rámci běžicí transakce</param>
    public GString ZkratkaTypuAgendy(GInt32 typAg, bool newTransaction)
    {
      if (typAg == null || typAg.IsNull)
        throw new GArgumentNullException(21000046);

      if (newTransaction)
        ReinitServerContext();

      try
      {
        // If no row matches, the empty 50-character buffer is returned as is, so callers cannot
        // tell a missing code from an empty one.
        GString dbKS = new GString(50);

        Database.SQL.SelectImmediate("SELECT k_s FROM vas.ginctag WHERE typ_ag=?",
                                   new IGDbType[] { typAg },
                                   new IGDbType[] { dbKS });

        return dbKS;
      }
      catch (Exception ex)
      {
        throw new GException(23200095,
          ThisAssembly,
          ex,
          typAg.ToString());
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    /// <summary>
    /// Načte celý číselník typů agend.
    /// </summary>
    public DetailTypuAgendyDataSet.DetailTypuAgendyDataTable GetData()
    {
      return GetData(true);
    }

    /// <summary>
    /// Načte celý číselník typů agend.
    /// </summary>
    /// <param name="newTransaction">false - pokud je nutné volat metodu v rámci běžicí transakce</param>
    public DetailTypuAgendyDataSet.DetailTypuAgendyDataTable GetData(bool newTransaction)
    {
      if (newTransaction)
        ReinitServerContext();

      try
      {
        DetailTypuAgendyDataSet.DetailTypuAgendyDataTable DBresult = new();

        string query = "SELECT " +
          "typ_ag, typ_ag_txt, k_v, k_s, typ_uct, zkr_ag, ktg_ag, priz_ext, priz_ekovago, k_xml  FROM vas.ginctag ginctag";

        // No WHERE clause: every agenda type is loaded, and an empty table is a valid result.
        FillDataTable(DBresult, query);

        return DBresult;
      }
      catch (Exception ex)
      {
        throw new GException(23200096,
          ThisAssembly,
          ex);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

  }

}
