/*
 * Looks up postal codes and municipalities in vas.ginspso. One method checks whether a postal code
 * exists for a given municipality, and the other lists the active entries whose municipality
 * matches a pattern. Municipality names go through MakeCs and are compared with the cs_obec
 * column. Each overload without a transaction flag passes true, so it opens and closes its own
 * server context.
 */
using System;
using System.Reflection;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;

//using Database = Telvovio.General.ApplicationServer.GAppSession;

namespace Telvovio.Gin.Server
{
  public class GGinspso : GAppLogic, IGGinspso
  {
    /// <summary>
    /// Passed to GException along with the error details.
    /// </summary>
    private static Assembly ThisAssembly
    {
      get
      {
        return typeof( GGinspso ).Assembly;
      }
    }


    #region IGGinspso Members
    /// <summary>
    /// Metoda pro zjisteni zda existuje zadany sidelni objekt v ciselniku
    /// </summary>
    /// <param name="psc">postovni smerovaci cislo</param>
    /// <param name="obec">nazev obce</param>
    /// <returns>TRUE - sidelni objekt existuje, FALSE - neexistuje</returns>
    public bool ExistPscProObec(GString psc, GString obec)
    {
      return this.ExistPscProObec( psc, obec, true ); 
    }

    public bool ExistPscProObec(GString psc, GString obec, bool newTransaction)
    {
      // Both arguments are checked before any context is opened, so these exceptions are thrown
      // unwrapped.
      if (psc == null || psc.IsNullOrEmpty)
      {
        throw new GArgumentNullException( 23400342 );
      }

      if (obec == null || obec.IsNullOrEmpty)
      {
        throw new GArgumentNullException( 23400343 );
      }

      if( newTransaction )
      {
        this.ReinitServerContext();
      }

      var count = new GInt32();

      try
      {
        var selectPsc = "SELECT COUNT(*) FROM vas.ginspso WHERE psc = ? AND cs_obec = ?";

        // The municipality is converted with MakeCs so it can be compared with the stored cs_obec
        // form.
        count.Value = Database.SQL.SelectCount( selectPsc,  psc, this.MakeCs( obec ) );
      }
      catch (Exception ex)
      {
        // The message includes the trimmed municipality name.
        throw new GException( 23400353, 23200179, ThisAssembly, ex, obec.BaseValueTrimmed); 
      }
      finally
      {
        if( newTransaction )
        {
          this.CondDbDisconnect();
        }
      }
      // Any number of matches above zero counts as existing.
      return count != 0;
    }

    /// <summary>
    /// Metoda, která vrátí přehled psč pro zadanou obec
    /// </summary>
    /// <param name="obec">název obce</param>
    /// <param name="filters">další filtry</param>
    /// <returns>tabulka obcí a PSČ</returns>
    public Telvovio.Gin.Interface.SeznamPscProObecDataSet.SeznamPscProObecDataTable SeznamPscProObec(GString obec, params GFilter<FilGinspso>[] filters)
    {
      return this.SeznamPscProObec( obec, true, filters );
    }

    public Telvovio.Gin.Interface.SeznamPscProObecDataSet.SeznamPscProObecDataTable SeznamPscProObec(GString obec, bool newTransaction, params GFilter<FilGinspso>[] filters)
    {
      if( newTransaction )
      {
        ReinitServerContext();
      }

      try
      {
        var result = new SeznamPscProObecDataSet.SeznamPscProObecDataTable();
        // The caller's filters come first. Then a LIKE on cs_obec and a restriction to aktivita
        // 100 are always added, so inactive rows are never returned.
        GWhereBuilder where = base.VytvorWhere<FilGinspso>( filters );
        where.Add( "cs_obec", OperatorEnum.Like, this.MakeCs( obec ) );
        where.Add( "aktivita", OperatorEnum.Equals, new GInt16(100) );

        // The select ends with WHERE so the built conditions are appended, followed by ordering on
        // psc.
        FillDataTable(result, @"  SELECT 
                            stat,
                            psc,
                            obec,
                            cs_obec,
                            id_okres,
                            okres_txt,
                            poznamka,
                            aktivita,
                            dat_zmena,
                            zmenu_prov,
                            cast_obce,
                            cs_cast_obce                            
                        FROM vas.ginspso ginspso
                        WHERE ", where , @" ORDER BY ginspso.psc ");

        return result;
      }
      catch (Exception ex)
      {
        throw new GException( 23200179, ThisAssembly,ex, obec.BaseValueTrimmed );
      }
      finally
      {
        if( newTransaction )
        {
          CondDbDisconnect();
        }
      }
    }
    #endregion
  }
}
