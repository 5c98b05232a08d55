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
  /// Třída sloužící k práci s tabulkou GINSDEN (Zaúčtovací deník).
  /// </summary>
  public class GGinsden : GAppLogic, IGGinsden
  {
    private static Assembly ThisAssembly
    {
      get { return typeof(GGinsden).Assembly; }
    }

  /// <summary>
    /// Vaří defaultní typ dokumentu dle deníku.
    /// </summary>
    /// <param name="ixsDen">jednoznačný identifikátor zaúčtovacího deníku</param>
    public GString DefaultTypDokumentuProDenik(GString ixsDen)
    {
      return this.DefaultTypDokumentuProDenik(ixsDen, true);
    }

    /// <summary>
    /// Vaří defaultní typ dokumentu dle deníku.
    /// </summary>
    /// <param name="ixsDen">jednoznačný identifikátor zaúčtovacího deníku</param>
    /// <param name="newTransaction">false - pokud je nutné volat metodu v rámci běžicí transakce</param>
    public GString DefaultTypDokumentuProDenik ( GString ixsDen, bool newTransaction)
    {
      if (ixsDen == null || ixsDen.IsNullOrEmpty)
      {
        throw new GArgumentNullException(23200202);
      }
      try
      {
        if (newTransaction) ReinitServerContext();

        // If the journal has no row, the unset buffer is returned instead of throwing, so callers
        // must check it for null.
        GString dbIxsTypDef = new GString(12, true);

        // The parameter is bound to column ixp_den even though the argument is named ixsDen.
        Database.SQL.SelectImmediate(@"
          SELECT ixs_typ_def 
          FROM vas.ginsden ginsden
          WHERE ixp_den = ?",
          new IGDbType[] { ixsDen },
          new IGDbType[] { dbIxsTypDef });

        return dbIxsTypDef;

      }
      catch (Exception ex)
      {
        throw new GException(23200169,
          ThisAssembly,
          ex,
          ixsDen.BaseValueTrimmed);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }
 
    }

}
