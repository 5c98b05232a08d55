namespace Telvovio.Gin.Server
{
  using System;
  using System.Reflection;
  using Telvovio.General.ApplicationServer;
  using Telvovio.General;
  using Telvovio.Gin.Interface;

  /// <summary>
  /// Třída sloužící k práci s tabulkou GINCFAZ (Fáze Gordicu).
  /// </summary>
  public class GGincfaz : GAppLogic, IGGincfaz
  {
    private static Assembly ThisAssembly
    {
      get { return typeof(GGincfaz).Assembly; }
    }

    /// <summary>
    //  Vrací aktivitu fáze.
    /// </summary>
    /// <param name="faze">řetězec udávající fázi</param>
    public GInt16 AktivitaFaze(GString faze)
    {
      return this.AktivitaFaze(faze, true);
    }

    /// <summary>
    ///  Vrací aktivitu fáze.
    /// </summary>
    /// <param name="faze">řetězec udávající fázi</param>
    /// <param name="newTransaction">false - pokud je nutné volat metodu v rámci běžicí transakce</param>
    public GInt16 AktivitaFaze(GString faze, bool newTransaction)
    {
      if (faze == null || faze.IsNullOrEmpty)
      {
        throw new GArgumentNullException(23200199);
      }
      if (newTransaction) ReinitServerContext();
      // An unknown phase does not throw; the unset value is returned, so callers must check
      // IsNull.
      GInt16 aktivita = new();
      try
      {
        Database.SQL.SelectImmediate(@"SELECT aktivita FROM vas.gincfaz gincfaz WHERE faze = ?",
          new IGDbType[] { faze }, new IGDbType[] { aktivita });
      }
      catch (Exception ex)
      {
        throw new GException(23200195,
          ThisAssembly,
          ex);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
      return aktivita;
    }

  }

}
