namespace Telvovio.Gin.Server
{
  using System;
  using System.Reflection;
  using Telvovio.General.ApplicationServer;
  using Telvovio.General;
  using Telvovio.Gin.Interface;
  //using Database; // no part declares a namespace Database

  /// <summary>
  /// Třída sloužící k práci s budovama (tabulkou GINSBUD).
  /// </summary>
  public class GGinsbud : GAppLogic, IGGinsbud
  {
    private static Assembly ThisAssembly
    {
      get { return typeof(GGinsbud).Assembly; }
    }
 
    #region filtry
    /// <summary>
    /// Each filter id is used directly as the column name under ginsbud; no id has special
    /// handling.
    /// </summary>
    private GWhereBuilder VytvorFiltryTabulky(params GFilter<FilGinsbud>[] filtry)
    {
      GWhereBuilder dbWhBu = new();
      foreach (GFilter<FilGinsbud> filtr in filtry)
      {
        GWhere dbWhere = new(filtr);
        switch (filtr.FilterId)
        {
          default:
            dbWhere.Column = "ginsbud." + filtr.FilterId;
            break;
        }
        dbWhBu.Add(dbWhere);
      }
      return dbWhBu;
    }
    #endregion filtry


    #region nacitani
    /// <summary>
    /// Vrací název budovy v tabulce ginsbud
    /// </summary>
    /// <param name="budovaKod">kód budovy</param>
    public GString NazevBudovy(GString budovaKod)
    {
      return NazevBudovy(budovaKod, true);
    }

    /// <summary>
    /// Vrací název budovy v tabulce ginsbud
    /// </summary>
    /// <param name="budovaKod">kód budovy</param>
    /// <param name="newTransaction">false - pokud je nutné volat metodu v rámci běžicí transakce</param>
    public GString NazevBudovy(GString budovaKod, bool newTransaction)
    {
      if (budovaKod == null || budovaKod.IsNullOrEmpty)
      {
        throw new GArgumentNullException(23200201);
      }
      if (newTransaction) ReinitServerContext();
      GString nazevBudovy = new(50, true);
      try
      {
        // An unknown building code throws, and the outer catch rewraps it with the code included.
        if (!Database.SQL.SelectImmediate(" SELECT budova_naz FROM vas.ginsbud ginsbud WHERE budova_kod = ?", new IGDbType[] { budovaKod }, new IGDbType[] { nazevBudovy }))
        {
          throw new GException(23200106,
            ThisAssembly);
        }
      }
      catch (Exception ex)
      {
        throw new GException(23200107,
          ThisAssembly,
          ex,
          budovaKod.BaseValueTrimmed);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
      return nazevBudovy;
    }

    #endregion

    #region seznamy	

    /// <summary>
    /// Načtení seznamu budov
    /// </summary>
    /// <param name="filters">Struktura s filtrovacími daty</param>
    public SeznamBudovDataSet SeznamBudov(params GFilter<FilGinsbud>[] filters)
    {
      return SeznamBudov(true, filters);
    }

    /// <summary>
    /// Načtení seznamu budov
    /// </summary>
    /// <param name="newTrans">false - pokud je nutné volat metodu v rámci běžící transakce</param>
    /// <param name="filters">Struktura s filtrovacími daty</param>
    public SeznamBudovDataSet SeznamBudov(bool newTrans, params GFilter<FilGinsbud>[] filters)
    {
      // Only a null array is rejected; an empty array passes and the where builder then has no
      // conditions, so the query ends in a bare WHERE and depends on how FillDataTable handles
      // that.
      if (filters == null)
      {
        throw new GArgumentNullException(24580012, "filters");
      }

      try
      {
        if (newTrans) ReinitServerContext();

        #region SQL			
        string query = @"SELECT 
ginsbud.ico,
ginsbud.budova_kod,
ginsbud.budova_naz,
ginsbud.dat_od,
ginsbud.dat_do,
ginsbud.poznamka,
ginsbud.ixs_maj,
ginsbud.ixs_esu_uziv,
ginsbud.ixs_esu_spr,
ginsbud.budova_druh,
ginsbud.aktivita,
ginsbud.dat_zmena,
ginsbud.zmenu_prov,
ginsbud.id_kod,
ginsbud.ixs_lpc
 FROM vas.ginsbud ginsbud

 WHERE ";
        
        GWhereBuilder whereBuilder = VytvorFiltryTabulky(filters);

        #endregion SQL

        SeznamBudovDataSet result = new();

        FillDataTable(result.Seznam, query, whereBuilder);

        return result;
      }
      catch (Exception ex)
      {
        throw new GException(24580013, 24580005,
          ex);
      }
      finally
      {
        if (newTrans) CondDbDisconnect();
      }
    }

    #endregion seznamy

    #region update

    /// <summary>
    /// Update hlavních atributů (spravuje, uživatel, správce) náležející budově, včetně změny typu budovy
    /// </summary>
    /// <param name="budovaKod">kód budovy</param>
    /// <param name="ixsMaj">správce</param>
    /// <param name="ixsEsuUziv">uživatel</param>
    /// <param name="ixsEsuSpr">spravuje</param>
    /// <param name="budovaDruh">typ budovy</param>
    /// <param name="newTrans">false - pokud je nutné volat metodu v rámci běžící transakce</param>
    public void UpdateMajData(GString budovaKod, GString ixsMaj, GString ixsEsuUziv, GString ixsEsuSpr,
      GInt16 budovaDruh, bool newTrans)
    {
      // ixsMaj and budovaKod must not be null; the other attributes may be null and are written as
      // given.
      if (ixsMaj == null)
      {
        throw new GArgumentNullException(24580046, "ixsMaj");
      }
      if (budovaKod == null)
      {
        throw new GArgumentNullException(24580047, "budovaKod");
      }
      try
      {
        if (newTrans) ReinitServerContext();

        // The change date comes from the database clock and the author from the session. The
        // update is limited to the current organisation's ico, so a code belonging to another
        // organisation changes no rows and raises no error.
        string query = @"UPDATE vas.ginsbud
SET ixs_maj = ?,
ixs_esu_uziv = ?,
ixs_esu_spr = ?,
budova_druh = ?,
dat_zmena = " + DBConst.Sysdate + @",
zmenu_prov = ?
WHERE ico = ?
AND budova_kod = ?";

        Database.SQL.Execute(query,
          ixsMaj,
          ixsEsuUziv,
          ixsEsuSpr,
          budovaDruh,
          SessionInfo.IxsZmp,
          EkoParams.Ico,
          budovaKod);

        // Commit and rollback happen only when this call owns the transaction; otherwise the
        // caller decides.
        if (newTrans) Commit();
      }
      catch (Exception ex)
      {
        if (newTrans) Rollback();
        throw new GException(24580045, 24580017,
          ex, budovaKod);
      }
      finally
      {
        if (newTrans) CondDbDisconnect();
      }
    }

    #endregion update

  }
}
