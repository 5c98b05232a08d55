namespace Telvovio.Gin.Server
{
  using System;
  using System.Reflection;
  using System.Collections;
  using System.Data;
  using Telvovio.General.ApplicationServer;
  using Telvovio.General;
  using Telvovio.Gin.Interface;

  /// <summary>
  /// Třída sloužící ke zpřístupnění databázových profilů.
  /// </summary>
  public class GDbProfily : GAppLogic, IGDbProfily
  {
    private static Assembly ThisAssembly
    {
      get { return typeof(GDbProfily).Assembly; }
    }

    /// <summary>
    ///  Vrací seznam databázových profilů pro zadanou fázi.
    /// </summary>
    /// <param name="faze">řetězec udávající fázi</param>
    public SeznamDbProfiluFazeDataset SeznamDbProfiluFaze(GString faze)
    {
      return this.SeznamDbProfiluFaze(faze, true);
    }

    /// <summary>
    ///  Vrací seznam databázových profilů pro zadanou fázi.
    /// </summary>
    /// <param name="faze">řetězec udávající fázi</param>
    /// <param name="newTransaction">false - pokud je nutné volat metodu v rámci běžicí transakce</param>
    public SeznamDbProfiluFazeDataset SeznamDbProfiluFaze(GString faze, bool newTransaction)
    {
      if (faze == null || faze.IsNullOrEmpty)
      {
        throw new GArgumentNullException(23200197);
      }
      if (newTransaction) ReinitServerContext();
      // The dataset is created before the try, so it can be returned after the finally block has
      // disconnected.
      SeznamDbProfiluFazeDataset dbProfily = new();
      try
      {
        // Only profiles linked to the phase through an active mapping (aktivita 100) are listed;
        // the activity of the profile itself is returned but not filtered on.
        Database.SQL.FillDataTable(dbProfily.SeznamDbProfiluFaze,
          @"SELECT ginsdbp.dbprofil, ginsdbp.aktivita, ginsdbp.poznamka, ginsdbp.auto_inst, ginsdbp.priz_msm 
 FROM vas.ginvdbp ginvdbp, vas.ginsdbp ginsdbp 

 WHERE 
 ginvdbp.dbprofil = ginsdbp.dbprofil AND 
ginvdbp.aktivita = 100 AND 

 ginvdbp.faze = ?",(IGDbType)faze);
      }
      catch (Exception ex)
      {
        throw new GException(23200128,
          ThisAssembly,
          ex);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
      return dbProfily;
    }

    /// <summary>
    /// Načte profil a vrací jeho jednotlivé klíče a hodnoty jako hashovací tabulku.
    /// </summary>
    /// <param name="profil">název profilu</param>
    public Hashtable NactiProfil(GString profil)
    {
      return this.NactiProfil(profil, true);
    }

    /// <summary>
    /// Načte profil a vrací jeho jednotlivé klíče a hodnoty jako hashovací tabulku.
    /// </summary>
    /// <param name="profil">název profilu</param>
    /// <param name="newTransaction">false - pokud je nutné volat metodu v rámci běžicí transakce</param>
    public Hashtable NactiProfil(GString profil, bool newTransaction)
    {
      if (profil == null || profil.IsNullOrEmpty)
      {
        throw new GArgumentNullException(23200198);
      }
      Hashtable dbTable = new();
      if (newTransaction) ReinitServerContext();
      DataTable dbTabulka = new();
      try
      {
        Database.SQL.FillDataTable(dbTabulka, @"SELECT dbp_klic, dbp_hodnota 
 FROM vas.ginddbp ginddbp 
 WHERE 

 ginddbp.dbprofil = ? ",
          (IGDbType)profil);
      }
      catch (Exception ex)
      {
        throw new GException(23200129,
          ThisAssembly,
          ex);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
      // Rows are read only after the disconnect in the finally block, which is why the whole table
      // is filled first.
      foreach (DataRow dbRadek in dbTabulka.Rows)
      {
        // musím akceptovat jen klíče servername32 a database, ostatní klíče ovlivnit nesmí, neboť tímto způsobem
        // svéhlavě smí přepisovat globální data! byti paranoidní nazítří
        string dbKlic = GString.Parse(dbRadek["dbp_klic"]).BaseValueTrimmed;
        string dbHodnota = GString.Parse(dbRadek["dbp_hodnota"]).BaseValueTrimmed;
        // Only the keys servername32 and database are copied; all other stored keys are ignored. A
        // duplicate of one of these two keys would make Hashtable.Add throw.
        if (dbKlic == "servername32" || dbKlic == "database")
          dbTable.Add(dbKlic, dbHodnota);
      }
      return dbTable;
    }

  }

}
