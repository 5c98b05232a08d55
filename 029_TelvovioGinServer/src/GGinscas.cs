namespace Telvovio.Gin.Server
{
  using System;
  using System.Reflection;
  using Telvovio.General.ApplicationServer;
  using Telvovio.General;
  using Telvovio.Gin.Interface;

  /// <summary>
  /// Třída sloužící k práci s tabulkou GINSCAS (Číselník časových snímků)
  /// </summary>
  public class GGinscas : GAppLogic, IGGinscas
  {
    private static Assembly ThisAssembly
    {
      get { return typeof(GGinscas).Assembly; }
    }

 #region Datum a cas	

    /// <summary>
    /// Funkce vrací aktuální datum a čas serveru.
    /// </summary>
    GDateTime IGGinscas.GetServerDateTime()
    {
      return this.GetServerDateTime(true);
    }

    /// <summary>
    /// Funkce vrací aktuální datum a čas serveru.
    /// </summary>
    /// <param name="newTransaction">false - pokud je nutné volat metodu v rámci běžicí transakce</param>
    public GDateTime GetServerDateTime(bool newTransaction = false)
    {
      if (newTransaction) ReinitServerContext();

      GDateTime dbResult = null;
      try
      {
        // Wraps the base class's server time, so the value comes from the server side and not from
        // the client's clock.
        dbResult = new GDateTime(base.GetServerDateTime());
      }
      catch (Exception ex)
      {
        throw new GException(23200060
         , ThisAssembly
          , ex);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
      return dbResult;
    }

    #endregion

  }

}
