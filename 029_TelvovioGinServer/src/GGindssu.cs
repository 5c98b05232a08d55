using System;
//using Database; // no part declares a namespace Database

using Telvovio.General;
using Telvovio.Gin.Interface;
//using Telvovio.General.Classes;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Gin.Server
{
  /// <summary>
  /// Logika aplikace pro tabulku GINDSSU
  /// </summary>
  public class GGindssu : GAppLogic, IGGindssu
  {

    /// <summary>
    /// Assembly aplikace <see cref="GGindssu"/>.
    /// </summary>
    static System.Reflection.Assembly ThisAssembly
    {
      get { return typeof(GGindssu).Assembly; }
    }


    #region findTemplate


    #region SeznamSubjektuVSkupine

    /// <summary>
    /// Metoda vraci seznam subjektu ve skupine
    /// </summary>
    /// <param name="filters">seznam filtru</param>
    public SeznamSubjektuVSkupineDataSet SeznamSubjektuVSkupine(params GFilter<FilGindssuEnum>[] filters)
    {
      return this.SeznamSubjektuVSkupine(true, filters);


    }


    /// <summary>
    /// Metoda vraci seznam subjektu ve skupine
    /// </summary>
    /// <param name="newTransaction">odpojit se pred a po</param>
    /// <param name="filters">filters</param>
    public SeznamSubjektuVSkupineDataSet SeznamSubjektuVSkupine(bool newTransaction, params GFilter<FilGindssuEnum>[] filters)
    {
      // Opening a new context first means every later step in this call, including the per-row
      // name lookups, runs on that same connection until the finally block.
      if (newTransaction) this.ReinitServerContext();
      string from;
      // The builder returned here already holds one condition per filter; the join condition below
      // is added after it, so the filters still apply with no filter given.
      GWhereBuilder whereClause = PripravFiltrySeznamSubjektuVSkupine(out from, filters);


      // The SQL ends in " WHERE " and relies on FillDataTable appending the built conditions; with
      // nothing after it the statement would be invalid, which the join condition added next
      // prevents.
      string SqlStatement = 
        "SELECT " + 
        "gindssu.ixs_ssu," + 
        "gindssu.ixs," +
        "'' AS nazev_subjektu," +
        "'' AS typ_subjektu," +
        "gindssu.ix," +
        "gindssu.aktivita," +
        "gindssu.poznamka," +
        "gindssu.dat_zmena," +
        "gindssu.zmenu_prov," +
        "(SELECT " + this.SqlTrim("ginszmp.nazev_ref ") + this.SqlConcat + " ', ' " + this.SqlConcat + this.SqlTrim("ginszmp.nazev_fun ") + this.SqlConcat + " ', ' " + this.SqlConcat + this.SqlTrim("ginszmp.nazev_su") + " FROM vas.ginszmp ginszmp " +
        "WHERE ginszmp.ixs_zmp = gindssu.zmenu_prov) AS nazev_zmenu_prov " +

        " FROM " +
        //-----------
        "vas.gindssu gindssu, " +
        "vas.ginsssu ginsssu " +
        //-----------
        from + " WHERE ";

      // The join to ginsssu keeps only members whose group row exists; the query reads no ginsssu
      // column otherwise.
      whereClause.Add("ginsssu.ixs_ssu = gindssu.ixs_ssu");

      SeznamSubjektuVSkupineDataSet res = new SeznamSubjektuVSkupineDataSet();
      // Constraints are off because nazev_subjektu and typ_subjektu arrive as empty literals and
      // are filled per row afterwards.
      res.EnforceConstraints = false;


      try
      {
        FillDataTable(res.SeznamSubjektuVSkupine, SqlStatement, whereClause);
  
  
  
        //vyplnim data pro nazev_subjektu a typ_subjektu
        foreach (SeznamSubjektuVSkupineDataSet.SeznamSubjektuVSkupineRow row in res.SeznamSubjektuVSkupine.Rows)
        {
          // A fresh 50-character buffer per row keeps a missing lookup from carrying the previous
          // row's name into this row.
          GString tmp = new GString(50);
          // ix is written back trimmed so callers compare against "SF", "SS" or "SG" without
          // padding.
          row.ix = row.ix.BaseValueTrimmed;

          // Each type code reads the name from its own table by ixs; a code outside these three
          // leaves name and type as the empty strings from the query.
          if (row.ix.BaseValueTrimmed == "SF")
          {
            // One extra query per member row, so listing a group of n members costs n+1 round
            // trips.
            Database.SQL.SelectImmediate("SELECT nazev_rf FROM vas.ginsfun WHERE ixs_fun = ?", new IGDbType[] { row.ixs }, new IGDbType[] { tmp });
            row.nazev_subjektu = tmp;
            row.typ_subjektu = "Funkce";
          }
          else if (row.ix.BaseValueTrimmed == "SS")
          {
            Database.SQL.SelectImmediate("SELECT nazev FROM vas.ginspod WHERE ixs_su = ?", new IGDbType[] { row.ixs }, new IGDbType[] { tmp });
            row.nazev_subjektu = tmp;
            row.typ_subjektu = "Spisový uzel";
          }
          else if (row.ix.BaseValueTrimmed == "SG")
          {
            Database.SQL.SelectImmediate("SELECT nazev FROM vas.ginsorj WHERE ixs_orj = ?", new IGDbType[] { row.ixs }, new IGDbType[] { tmp });
            row.nazev_subjektu = tmp;
            row.typ_subjektu = "Organizace";
          }
        }//for


      }
      catch (Exception e)
      {
        // The table name is passed as the message argument; any failure in the fill or in a name
        // lookup ends up here.
        throw new GException(23200045, GGindssu.ThisAssembly, e, new object[] { res.SeznamSubjektuVSkupine.TableName });
      }
      finally
      {
        // The connection is released only if this call opened it; with newTransaction false the
        // caller keeps ownership.
        if (newTransaction) this.CondDbDisconnect();
      }

      return res;
    }//SeznamSubjektuVSkupine


    #endregion


    #region PridejSubjektyDoSkupiny

    /// <summary>
    /// Metoda přidá další subjekt do vytvořené skupiny
    /// </summary>
    public void PridejSubjektDoSkupiny(GString ixsSsu, GString ixs, TypSubjektuEnum typ, GString poznamka)
    {
      PridejSubjektDoSkupiny(ixsSsu, ixs, typ, poznamka, true);

    }//PridejSubjektDoSkupiny

    /// <summary>
    /// Metoda přidá další subjekt do vytvořené skupiny
    /// </summary>
    public void PridejSubjektDoSkupiny(GString ixsSsu, GString ixs, TypSubjektuEnum typ, GString poznamka, bool newTransaction)
    {
      // Both keys are required because the membership row is found by the pair ixs_ssu and ixs.
      if (ixsSsu == null || ixsSsu.IsNullOrEmpty) throw new GArgumentNullException(23200285, "ixsSsu");
      if (ixs == null || ixs.IsNullOrEmpty) throw new GArgumentNullException(23200286, "ixs");

      if (newTransaction)
        ReinitServerContext();

      // The existing activity decides the branch below: null means no row, 100 means active,
      // anything else means inactive.
      GInt16 pom = AktivitaSubjektuVeSkupine(ixsSsu, ixs, false);
      GString ix = new GString(3);
      // Funkce maps to "SF", SpisovyUzel to "SS" and Organizace to "SG", the same codes the listing reads
      // back; any other value leaves ix empty, which the inner insert or update then rejects.
      if (typ == TypSubjektuEnum.Funkce)
        ix.Value = "SF";
      else if (typ == TypSubjektuEnum.SpisovyUzel)
        ix.Value = "SS";
      else if (typ == TypSubjektuEnum.Organizace)
        ix.Value = "SG";


      try
      {
        // overim zda se jedna o novy záznam (pokud ne a subjekt neni aktivni, znovu ho aktivuji)
        if (pom.IsNull) //novy
          this.VlozNovySubjektDoSkupiny(ixsSsu, ixs, ix, poznamka, false);
        else if (pom.Value != 100) //neaktivní
          //neni aktivni
          this.OpravSubjektVeSkupine(ixsSsu, ixs, ix, poznamka, new GInt16(100), false);
        else //pokus o vlozeni jiz existujiciho zaznamu
          throw new GGinDataException(23200377, ThisAssembly);

        // Commit only when this call owns the transaction; otherwise the caller commits.
        if (newTransaction)
          Database.Commit();
      }
      catch (Exception exc)
      {
        //pokud je excepton specialni, tak ho jen provedu dal
        if (exc is GNonFatalException)
          throw;


        //Rollback v pripade, ze se neco pokazalo - chybny insert atd.
        Database.Rollback();
        // Rollback runs even when newTransaction is false, so a failure here also undoes the
        // caller's uncommitted work.
        throw new GException(23200046, ThisAssembly, exc, new object[] { ixsSsu.BaseValueTrimmed, ixs.BaseValueTrimmed });
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }//PridejSubjektDoSkupiny


    #endregion


    #region NastavAktivituSubjektuVeSkupine

    /// <summary>
    /// Metoda nastavi aktivitu subjektu ve skupine
    /// pozn. tato metoda pouze nastavuje v databazi aktivitu na jinou hodnotu
    /// 
    /// tato metoda se vyuziva pri operacich s vlastnoskupinou
    /// </summary>
    /// <param name="ixsSsu">Skupina subjektu</param>
    /// <param name="ixs">Koncovy subjekt</param>
    /// <param name="aktivita">aktivita</param>
    public void NastavAktivituSubjektuVeSkupine(GString ixsSsu, GString ixs, GInt16 aktivita)
    {
      this.NastavAktivituSubjektuVeSkupine(ixsSsu, ixs, aktivita, true);
    }//NastavAktivituSubjektuVeSkupine

    /// <summary>
    /// Metoda nastavi aktivitu subjektu ve skupine
    /// </summary>
    /// <param name="ixsSsu">Skupina subjektu</param>
    /// <param name="ixs">Koncovy subjekt</param>
    /// <param name="aktivita">aktivita</param>
    /// <param name="newTransaction">odpojit se pred a po</param>
    public void NastavAktivituSubjektuVeSkupine(GString ixsSsu, GString ixs, GInt16 aktivita, bool newTransaction)
    {
      if (ixsSsu == null || ixsSsu.IsNullOrEmpty) throw new GArgumentNullException(23200287, "ixsSsu");
      if (ixs == null || ixs.IsNullOrEmpty) throw new GArgumentNullException(23200288, "ixs");
      // Activity is mandatory since the UPDATE writes it as given; 100 is the value this code
      // treats as active.
      if (aktivita == null || ((GDbType)aktivita).IsNull) throw new GArgumentNullException(23200289, "aktivita");

      if (newTransaction)
        ReinitServerContext();

      // overim zda subjekt ve skupine existuje
      if (this.AktivitaSubjektuVeSkupine(ixsSsu, ixs, false).IsNull)
        throw new GException(23200047, ThisAssembly, new object[] { ixsSsu.BaseValueTrimmed, ixs.BaseValueTrimmed });//Vybraný subjekt není ve skupine.

      try
      {
        // Each change also stamps the database time and the current user's IxsZmp as the last
        // modifier.
        Database.SQL.Execute("UPDATE vas.gindssu SET aktivita = ?, dat_zmena = " + DBConst.Sysdate + @", zmenu_prov = ? WHERE ixs_ssu = ? AND ixs = ? ", new IGDbType[] { aktivita, this.SessionInfo.IxsZmp, ixsSsu, ixs });

        if (newTransaction)
          Database.Commit();
      }
      catch (Exception exc)
      {
        //Rollback v pripade, ze se neco pokazalo - chybny insert atd.
        Database.Rollback();
        throw new GException(23200048, ThisAssembly, exc, new object[] { ixsSsu.BaseValueTrimmed, ixs.BaseValueTrimmed });//není možné nastavit aktivitu subjektu ve skupine
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }//NastavAktivituSubjektuVeSkupine


    #endregion


    #region OpravSubjektVeSkupine

    /// <summary>
    /// Metoda opraví subjekt ve skupine
    /// </summary>
    /// <param name="ixsSsu">Skupina subjektu</param>
    /// <param name="ixs">Koncovy subjekt</param>
    /// <param name="ix">IX koncoveho systemu</param>
    /// <param name="poznamka">Poznamka</param>
    /// <param name="aktivita">Aktivita</param>
    /// <param name="newTransaction">odpojit se pred a po</param>
    public void OpravSubjektVeSkupine(GString ixsSsu, GString ixs, GString ix, GString poznamka, GInt16 aktivita, bool newTransaction)
    {
      if (ixsSsu == null || ixsSsu.IsNullOrEmpty)
        throw new GArgumentNullException(23200290, "ixsSsu");

      if (ixs == null || ixs.IsNullOrEmpty)
        throw new GArgumentNullException(23200291, "ixs");
  
      if (ix == null || ix.IsNullOrEmpty)
        throw new GArgumentNullException(23200292, "ix");
      
      // An empty note is allowed; only a null reference is rejected because the UPDATE always
      // writes poznamka.
      if (poznamka == null)
        throw new GArgumentNullException(23200293, "poznamka");
      
      if (aktivita == null || ((GDbType) aktivita).IsNull)
        throw new GArgumentNullException(23200294, "aktivita");

      if (newTransaction)
        ReinitServerContext();

      // overim zda subjekt ve skupine existuje
      if (this.AktivitaSubjektuVeSkupine(ixsSsu, ixs, false).IsNull)
        throw new GException(23200049, ThisAssembly, new object[] { ixsSsu.BaseValueTrimmed, ixs.BaseValueTrimmed });//Vybraný subjekt není ve skupine.

      try
      {
        Database.SQL.Execute("UPDATE vas.gindssu SET ix = ?, poznamka = ?, aktivita = ?, dat_zmena = " + DBConst.Sysdate + @", zmenu_prov = ?  WHERE ixs_ssu = ? AND ixs = ? ", new IGDbType[] { ix, poznamka, aktivita, this.SessionInfo.IxsZmp, ixsSsu, ixs });

        if (newTransaction)
          Database.Commit();
      }
      catch (Exception exc)
      {
        //Rollback v pripade, ze se neco pokazalo - chybny insert atd.
        Database.Rollback();
        throw new GException(23200050, ThisAssembly, exc, new object[] { ixsSsu.BaseValueTrimmed, ixs.BaseValueTrimmed });//"Není možné upravit subjekt ve skupine.
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }//OpravSubjektVeSkupine


    #endregion


    #region VlozNovySubjektDoSkupiny

    /// <summary>
    /// Metoda vklada novy subjekt ve skupine
    /// </summary>
    /// <param name="ixsSsu">Skupina subjektu</param>
    /// <param name="ixs">Koncovy subjekt</param>
    /// <param name="ix">IX koncoveho systemu</param>
    /// <param name="poznamka">Poznamka</param>
    /// <param name="newTransaction">odpojit se pred a po</param>
    public void VlozNovySubjektDoSkupiny(GString ixsSsu, GString ixs, GString ix, GString poznamka, bool newTransaction)
    {
      if (ixsSsu == null || ixsSsu.IsNullOrEmpty) throw new GArgumentNullException(23200295, "ixsSsu");
      if (ixs == null || ixs.IsNullOrEmpty) throw new GArgumentNullException(23200296, "ixs");
      if (ix == null || ix.IsNullOrEmpty) throw new GArgumentNullException(23200297, "ix");
      if (poznamka == null) throw new GArgumentNullException(23200298, "poznamka");

      if (newTransaction)
        ReinitServerContext();

      // INSERT INTO 
      try
      {
        // New members always start active with aktivita 100; duplicates of the pair are left to
        // the database to reject.
        Database.SQL.Execute(@"INSERT INTO vas.gindssu(ixs_ssu,ixs,ix,aktivita,poznamka,dat_zmena,zmenu_prov) " +
                             @"VALUES (?,?,?,100,?," + DBConst.Sysdate + ",?)", new IGDbType[] { ixsSsu, ixs, ix, poznamka, this.SessionInfo.IxsZmp });

        if (newTransaction)
          Database.Commit();
      }
      catch (Exception exc)
      {
        //Rollback v pripade, ze se neco pokazalo - chybny insert atd.
        Database.Rollback();
        throw new GException(23200051, ThisAssembly, exc, new object[] { ixsSsu.BaseValueTrimmed });//"Není možné vložit nový subjekt do skupiny.
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }//VlozNovySubjektDoSkupiny


    #endregion


    #region AktivitaSubjektuVeSkupine

    /// <summary>
    /// Metoda vrati stav aktivity subjektu ve skupine
    /// </summary>
    /// <param name="ixsSsu">Skupina subjektu</param>
    /// <param name="ixs">Koncovy subjekt</param>
    public GInt16 AktivitaSubjektuVeSkupine(GString ixsSsu, GString ixs)
    {
      return this.AktivitaSubjektuVeSkupine(ixsSsu, ixs, true);

    }//AktivitaSubjektuVeSkupine
 
    
    /// <summary>
    /// Metoda vrati stav aktivity subjektu ve skupine
    /// </summary>
    /// <param name="ixsSsu">Skupina subjektu</param>
    /// <param name="ixs">Koncovy subjekt</param>
    /// <param name="newTransaction">odpojit se pred a po</param>
    public GInt16 AktivitaSubjektuVeSkupine(GString ixsSsu, GString ixs, bool newTransaction)
    {
      if (ixsSsu == null || ixsSsu.IsNullOrEmpty) throw new GArgumentNullException(23200299, "ixsSsu");
      if (ixs == null || ixs.IsNullOrEmpty) throw new GArgumentNullException(23200300, "ixs");

      if (newTransaction)
        ReinitServerContext();

      // An unread GInt16 stays null, which callers use to mean the member is not in the group.
      GInt16 pom = new GInt16();
      try
      {
        Database.SQL.SelectImmediate("SELECT aktivita FROM vas.gindssu WHERE ixs_ssu = ? AND ixs = ?"
                                     , new IGDbType[] { ixsSsu, ixs }
                                     , new IGDbType[] { pom });
      }
      catch (Exception exc)
      {
        throw new GException(23200052, ThisAssembly, exc, new object[] { ixsSsu.BaseValueTrimmed, ixs.BaseValueTrimmed });//"Není možné získat aktivitu subjektu ve skupine.
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
      // Null means no row; otherwise the stored activity, where 100 is the active value.
      return pom;
    }//AktivitaSubjektuVeSkupine


    #endregion

    #region Generalni metody pro selhavani

    /// <summary>
    /// Metoda připraví filtry pro funkci SeznamSubjektuVSkupine
    /// </summary>
    /// <param name="from">doplnek klauzule FROM</param>
    /// <param name="filters">seznam filtru</param>
    private GWhereBuilder PripravFiltrySeznamSubjektuVSkupine(out string from, params GFilter<FilGindssuEnum>[] filters)
    {
      from = string.Empty;

      //filtr filtru
      GWhereBuilder wb = new GWhereBuilder();


      foreach (GFilter<FilGindssuEnum> filter in filters)
      {
        GWhere wr = new GWhere(filter);
        // The filter enum name is used directly as the gindssu column name, so enum members must
        // match column names.
        wr.Column = "gindssu." + filter.FilterId.ToString();
        wb.Add(wr);
      }


      return wb;
    }//PripravFiltrySeznamSubjektuVSkupine


    #endregion

    #endregion
  }//GGindssu
}
