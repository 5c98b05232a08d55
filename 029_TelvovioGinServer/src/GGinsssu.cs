using System;

using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.Classes;

//using Database; // no part declares a namespace Database

namespace Telvovio.Gin.Server
{
  /// <summary>
  /// Logika aplikace pro tabulku GINSSSU
  /// </summary>
  public class GGinsssu : GAppLogic, IGGinsssu
  {


    /// <summary>
    /// Assembly aplikace <see cref="GGinsssu"/>.
    /// </summary>
    static  System.Reflection.Assembly ThisAssembly
    {
      get { return typeof(GGinsssu).Assembly; }
    }
 


    #region findTemplate


    #region NactiDetailSkupinySubjektu

    /// <summary>
    /// Metoda načte detail skupiny subjektu
    /// </summary>
    /// <param name="ixsSsu">Identifikátor skupiny subjektu</param>
    /// <param name="detail">Vstupně výstupní DataSet</param>
    public void NactiDetailSkupinySubjektu(GString ixsSsu, ref DetailSkupinySubjektuDataSet detail)
    {
      this.NactiDetailSkupinySubjektu(ixsSsu, ref detail, true);

    }//NactiDetailSkupinySubjektu
 
    
    /// <summary>
    /// Metoda načte detail skupiny subjektu
    /// </summary>
    /// <param name="ixsSsu">Identifikátor skupiny subjektu</param>
    /// <param name="detail">Vstupně výstupní DataSet</param>
    /// <param name="newTransaction">Příznak, zda se má v rámci metody otevřít nová transakce</param>
    public void NactiDetailSkupinySubjektu(GString ixsSsu, ref DetailSkupinySubjektuDataSet detail, bool newTransaction)
    {
      //Kontrola vstupních parametrů
      if (ixsSsu == null || ixsSsu.IsNullOrEmpty)
        throw new GArgumentNullException(23200301, "ixsSsu");

      if (detail == null)
        throw new GArgumentNullException(23200302, "detail");
              
      //vyprázdnění tabulky pro strankování
      detail.DetailSkupinySubjektu.Rows.Clear();

      if (newTransaction)
        base.ReinitServerContext();
      
      try
      {
        Database.SQL.FillDataTable(detail.DetailSkupinySubjektu
                        , "SELECT ginsssu.ixs_ssu,ginsssu.aktivita,ginsssu.priz_ssu,ginsssu.typ_ssu,ginsssu.ixs_fun_akt,ginsssu.ixs_zmp_zakl,ginsssu.zkratka,ginsssu.nazev,ginsssu.poznamka,ginsssu.dat_zmena,ginsssu.zmenu_prov " +
                        " FROM vas.ginsssu ginsssu " + 
                        " WHERE  ixs_ssu = ? " 
                        , new IGDbType[] { ixsSsu });
      }
      catch (Exception e)
      {
        throw new GException(23200170, GGinsssu.ThisAssembly, e, new object[] { ixsSsu.BaseValueTrimmed });//Nepodařilo se načíst detail záznamu skupiny subjektu s technickým identifikátorem {0}.
      }
      finally
      {
        if (newTransaction) base.CondDbDisconnect();
      }
      
      //kontrola počtu nalezených záznamů
      if (detail.DetailSkupinySubjektu.Rows.Count != 1)
        throw new GException(23200171, GGinsssu.ThisAssembly, new object[] { ixsSsu });//Detail nebyl nalezen. Požadovaný záznam v databázi nelze najít (technický identifikátor skupiny subjektu = {0}).                

      base.TrimDataRow(detail.DetailSkupinySubjektu[0]);
      // AcceptChanges after trimming marks the loaded row unmodified, so later edits show only the
      // user's changes.
      detail.DetailSkupinySubjektu[0].AcceptChanges();

    }//NactiDetailSkupinySubjektu


    #endregion


    #region SeznamSkupinSubjektu

    /// <summary>
    /// Metoda vraci seznam skupin subjektu
    /// </summary>
    /// <param name="filters">seznam filtru</param>
    public SeznamSkupinSubjektuDataSet SeznamSkupinSubjektu(params GFilter<FilGinsssuEnum>[] filters)
    {
      return SeznamSkupinSubjektu(true, filters);
    }


    /// <summary>
    /// Metoda vraci seznam skupin subjektu
    /// </summary>
    /// <param name="newTransaction">odpojit se pred a po</param>
    /// <param name="filters">seznam filtru</param>
    public SeznamSkupinSubjektuDataSet SeznamSkupinSubjektu(bool newTransaction, params GFilter<FilGinsssuEnum>[] filters)
    {
      try
      {
        // The context is reinitialized inside the try, so a failure there is also wrapped into
        // 23200172.
        if (newTransaction)
          this.ReinitServerContext();
 
        string from;
        GWhereBuilder whereClause = PripravFiltrySeznamSkupinSubjektu(out from, filters);


        string SqlStatement = 
          "SELECT " +
          "ginsssu.ixs_ssu," +
          "ginsssu.aktivita," +
          "ginsssu.priz_ssu," +
          "ginsssu.typ_ssu," +
          "ginsssu.ixs_fun_akt," +
          "ginsssu.ixs_zmp_zakl," +
          "ginsssu.zkratka," +
          "ginsssu.nazev," +
          "ginsssu.poznamka," +
          "ginsssu.dat_zmena," +
          "ginsssu.zmenu_prov " +
          //-----------
          " FROM vas.ginsssu ginsssu " +
          from + " WHERE ";



        SeznamSkupinSubjektuDataSet res = new SeznamSkupinSubjektuDataSet();
        // Constraints are off so the fill does not fail on schema constraints the query result may
        // not meet.
        res.EnforceConstraints = false;


        this.FillDataTable(res.SeznamSkupinSubjektu, SqlStatement, whereClause);
        

        return res;

      }
      catch (Exception exc)
      {
        throw new GException(23200172, GGinsssu.ThisAssembly, exc, new object[0]);
      }
      finally
      {
        if (newTransaction) this.CondDbDisconnect();
      }
    }//SeznamSkupinSubjektu


    #endregion


    #region ZalozeniSkupinySubjektu

    /// <summary>
    /// Metoda založí novou skupinu subjektu
    /// </summary>
    /// <param name="ixsSsu">IX skupiny subjektu</param>
    /// <param name="prizSsu">Priznak skupiny subjektu</param>
    /// <param name="typSsu">Typ skupiny subjektu</param>
    /// <param name="zkratka">Zkratka</param>
    /// <param name="nazev">Nazev</param>
    /// <param name="poznamka">Poznamka</param>
    public void ZalozeniSkupinySubjektu(GString ixsSsu, GInt16 prizSsu, GInt16 typSsu, GString zkratka, GString nazev, GString poznamka)
    {
      this.ZalozeniSkupinySubjektu(ixsSsu, prizSsu, typSsu, zkratka, nazev, poznamka, true);

    }//ZalozeniSkupinySubjektu
 
    
    /// <summary>
    /// Metoda založí novou skupinu subjektu
    /// </summary>
    /// <param name="ixsSsu">IX skupiny subjektu</param>
    /// <param name="prizSsu">Priznak skupiny subjektu</param>
    /// <param name="typSsu">Typ skupiny subjektu</param>
    /// <param name="zkratka">Zkratka</param>
    /// <param name="nazev">Nazev</param>
    /// <param name="poznamka">Poznamka</param>
    /// <param name="newTransaction">odpojit se pred a po</param>
    public void ZalozeniSkupinySubjektu(GString ixsSsu, GInt16 prizSsu, GInt16 typSsu, GString zkratka, GString nazev, GString poznamka, bool newTransaction)
    {
      if (prizSsu == null || ((GDbType)prizSsu).IsNull) throw new GArgumentNullException(23200303, "prizSsu");
      if (typSsu == null || ((GDbType)typSsu).IsNull) throw new GArgumentNullException(23200304, "typSsu");
      if (zkratka == null) throw new GArgumentNullException(23200305, "zkratka");
      if (nazev == null || ((GDbType)nazev).IsNull) throw new GArgumentNullException(23200306, "nazev");
      if (poznamka == null) throw new GArgumentNullException(23200307, "poznamka");

      if (newTransaction)
        this.ReinitServerContext();

      //Vygenerovani IX databazoveho zaznamu
      if (ixsSsu == null || ixsSsu.IsNullOrEmpty)
        ixsSsu = this.GenerujIxsSsu(false);

      try
      {
        Database.SQL.Execute("INSERT INTO vas.ginsssu(ixs_ssu,aktivita,priz_ssu,typ_ssu,ixs_fun_akt,ixs_zmp_zakl,zkratka,nazev,poznamka,dat_zmena,zmenu_prov ) VALUES (?,100,?,?,?,?,?,?,?," + DBConst.Sysdate + ",? )",
            new IGDbType[] { ixsSsu, prizSsu, typSsu
                           , 
                             typSsu == 0 ? this.SessionInfo.IxsFun : 
                               typSsu == 10 ? this.SessionInfo.IxsSu : 
                               typSsu == 20 ? this.SessionInfo.IxsOrj : 
                               GString.Null 
                           , this.SessionInfo.IxsZmp 
                           , zkratka, nazev, poznamka
                           , this.SessionInfo.IxsZmp }); 

        if (newTransaction)
          Database.Commit();
      }
      catch (Exception exc)
      {
        // Rollback is unconditional, also when the caller owns the transaction.
        Database.Rollback();
        throw new GException(23200173, GGinsssu.ThisAssembly, exc, new object[0]);
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }//ZalozeniSkupinySubjektu


    #endregion


    #region OpravaSkupinySubjektu

    /// <summary>
    /// Metoda opraví skupinu subjektu
    /// </summary>
    /// <param name="ixsSsu">IX skupiny subjektu</param>
    /// <param name="prizSsu">Priznak skupiny subjektu</param>
    /// <param name="typSsu">Typ skupiny subjektu</param>
    /// <param name="zkratka">Zkratka</param>
    /// <param name="nazev">Nazev</param>
    /// <param name="poznamka">Poznamka</param>
    /// <param name="aktivita">Aktivita</param>
    public void OpravaSkupinySubjektu(GString ixsSsu, GInt16 prizSsu, GInt16 typSsu, GString zkratka, GString nazev, GString poznamka, GInt16 aktivita)
    {
      this.OpravaSkupinySubjektu(ixsSsu, prizSsu, typSsu, zkratka, nazev, poznamka, aktivita, true);
    }//OpravaSkupinySubjektu
 
    
    /// <summary>
    /// Metoda opraví skupinu subjektu
    /// </summary>
    /// <param name="ixsSsu">IX skupiny subjektu</param>
    /// <param name="prizSsu">Priznak skupiny subjektu</param>
    /// <param name="typSsu">Typ skupiny subjektu</param>
    /// <param name="zkratka">Zkratka</param>
    /// <param name="nazev">Nazev</param>
    /// <param name="poznamka">Poznamka</param>
    /// <param name="aktivita">Aktivita</param>
    /// <param name="newTransaction">odpojit se pred a po</param>
    public void OpravaSkupinySubjektu(GString ixsSsu, GInt16 prizSsu, GInt16 typSsu, GString zkratka, GString nazev, GString poznamka, GInt16 aktivita, bool newTransaction)
    {
      if (ixsSsu == null || ixsSsu.IsNullOrEmpty) throw new GArgumentNullException(23200308, "ixsSsu");
      if (prizSsu == null || ((GDbType)prizSsu).IsNull) throw new GArgumentNullException(23200309, "prizSsu");
      if (typSsu == null || ((GDbType)typSsu).IsNull) throw new GArgumentNullException(23200310, "typSsu");
      if (zkratka == null) throw new GArgumentNullException(23200311, "zkratka");
      if (nazev == null || ((GDbType)nazev).IsNull) throw new GArgumentNullException(23200312, "nazev");
      if (poznamka == null) throw new GArgumentNullException(23200313, "poznamka");
      if (aktivita == null || ((GDbType)aktivita).IsNull) throw new GArgumentNullException(23200314, "aktivita");

      if (newTransaction)
        this.ReinitServerContext();

      try
      {
        // Every editable column is overwritten, so callers must pass the current values of fields
        // they do not mean to change; ixs_fun_akt and ixs_zmp_zakl are never changed here.
        Database.SQL.Execute("UPDATE vas.ginsssu SET aktivita = ?,priz_ssu = ?,typ_ssu = ?,zkratka = ?,nazev = ?,poznamka = ?,dat_zmena = " + DBConst.Sysdate + ",zmenu_prov = ?  WHERE ixs_ssu = ?",
          new IGDbType[] { aktivita, prizSsu, typSsu, zkratka, nazev, poznamka, this.SessionInfo.IxsZmp, ixsSsu });


        if (newTransaction)
          Database.Commit();
      }
      catch (Exception exc)
      {
        Database.Rollback();
        throw new GException(23200174, GGinsssu.ThisAssembly, exc, new object[] { ixsSsu.Value });//"Není možné upravit skupinu subjektu s technickým identifikátorem {0}.
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }//OpravaSkupinySubjektu
 


    #endregion
    
    /// <summary>
    /// Generovani jednoznacneho IX skupiny subjektu
    /// </summary>
    public GString GenerujIxsSsu ()
    {
      return this.GenerujIxsSsu(true);

    }//GenerujIxsSsu
    
    
    /// <summary>
    /// Generovani jednoznacneho IX skupiny subjektu
    /// </summary>
    /// <param name="newTransaction">odpojit se pred a po</param>
    public GString GenerujIxsSsu (bool newTransaction)
    {
      if (newTransaction)
        this.ReinitServerContext();
      
      try
      {
        // Keys come from the ginrssu table via GenerateIxx.
        return this.GenerateIxx("vas.ginrssu");
      }
      catch (Exception exc)
      {
				throw new GException(23200175, ThisAssembly, exc, new object[0]);
      }
      finally
			{
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }//GenerujIxsSsu

    #region Generalni metody pro selhavani


    /// <summary>
    /// Metoda připraví filtry pro funkci SeznamSkupinSubjektu
    /// </summary>
    /// <param name="from">doplnek klauzule FROM</param>
    /// <param name="filters">seznam filtru</param>
    private GWhereBuilder PripravFiltrySeznamSkupinSubjektu(out string from, params GFilter<FilGinsssuEnum>[] filters)
    {
      from = string.Empty;
 
      //filtr filtru
      GWhereBuilder wb = new GWhereBuilder();


      foreach (GFilter<FilGinsssuEnum> filter in filters)
      {
        GWhere wr = new GWhere(filter);

        // The VlastniObsadena filter compares its value with member ixs instead of a group column,
        // by joining ginvssu.
        if( filter.FilterId == FilGinsssuEnum.VlastniObsadena ) 
        {        
          wr.Column = "ginvssu.ixs";
          // from is assigned, not appended, so repeating this filter joins ginvssu once but adds
          // its join conditions again.
          from = ", vas.ginvssu ginvssu";
          wb.Add("ginvssu.ixs_ssu = ginsssu.ixs_ssu");
          // Only active memberships, those with aktivita 100, count as occupied.
          wb.Add("ginvssu.aktivita" , OperatorEnum.Equals , new GInt16(100)); // aktivni
        }
        else
        {
          // For all other filters the enum name must match a ginsssu column name.
          wr.Column = "ginsssu." + filter.FilterId.ToString();
        }
        
        wb.Add(wr);
      }

      return wb;
    }//PripravFiltrySeznamSkupinSubjektu


    #endregion

    #endregion
  }//GGinsssu
}
