/*
 * Serves vas.ddpsden rows through IGDdpsden, choosing one of two load paths on each call.
 * Interface calls enter GetData with newTransaction true, which wraps Trans_GetData in context
 * setup, exception translation and disconnect. Trans_GetData scans the filters. Without a
 * pro_funkci filter it gives the table from GetDataCached to ApplyClientFilter; otherwise
 * GetDataNotCached runs a fresh query whose WHERE clause GetWhere builds from all the filters.
 * PretypujNaString supplies the database-specific text for rok in both queries.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;
using GDdpsdenDataSet = Telvovio.ControlsLogic.Interface.GDdpsdenDataSet;

namespace Telvovio.ControlsLogic.Server
{
  public class GDdpsden : GAppLogic, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, IGDdpsden
  {
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GDdpsdenDataSet.DdpsdenDataTable IGDdpsden.GetData(GFilter<FilterDdpsden>[] filters)
    {
      return GetData(filters, true);
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GDdpsdenDataSet.DdpsdenDataTable GetData(GFilter<FilterDdpsden>[] filters, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();
        return Trans_GetData(filters);
      }
      catch (Telvovio.General.GException)
      {
        throw;
      }
      catch (global::System.Exception exc)
      {
        throw GetUnexpectedException(exc);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    public GDdpsdenDataSet.DdpsdenDataTable Trans_GetData(params GFilter<FilterDdpsden>[] filters)
    {
      //Pokud se jedná o filter, ve kterém se jako hodnota filtru používají jiná data než konstanta ,
      //   tzn filtr se netání přes klienta a filtruje se přímo na serveru, pak se nesmí provádět caching dat, 
      //     protože by bylo vrácení cachované sady al nekonzistentní s filtrem.
      bool useCache = true;

      if (filters != null)
      {
        foreach (var f in filters)
        {
          switch (f.FilterId)
          {
            case FilterDdpsden.pro_funkci:
              {
                useCache = false;
                // This break leaves only the switch, and the loop goes on. Because useCache is
                // never set back to true, one pro_funkci filter among several is enough to pick
                // the uncached path.
                break;
              }
          }
        }
      }

      if (useCache)
      {
        //Pokud chceme nějaké akce provádět před nebo po načítání dat(předtěm než se data filtrují na klientovi), je potřepsat metodu GetDataCached
        return ApplyClientFilter<FilterDdpsden, GDdpsdenDataSet.DdpsdenDataTable>(GetDataCached(), filters);
      }
      else
      {
        // All filters go to GetDataNotCached, not only pro_funkci, so on this path every condition
        // is applied in SQL and ApplyClientFilter is not called.
        return GetDataNotCached(filters);
      }
    }

    protected virtual GDdpsdenDataSet.DdpsdenDataTable GetDataCached()
    {
      // There is no WHERE clause, so every row is read and the filters never reach this query. The
      // nazev_rok column joins SqlTrim of nazev, ' (', rok and ')' with SqlConcat.
      return FillDataTableCached<GDdpsdenDataSet.DdpsdenDataTable>("ddpsden",
      @"SELECT DISTINCT 
  ddpsden.ixp_den 
 ,ddpsden.nazev 
 ,ddpsden.aktivita 
 ,ddpsden.rok 
 ,ddpsden.ico 
 ,ddpsden.ucs 
 ," + SqlTrim("ddpsden.nazev") + SqlConcat + @" ' (' " + SqlConcat + PretypujNaString("ddpsden.rok") + SqlConcat + @" ')' "
    + @" nazev_rok
FROM vas.ddpsden ddpsden 
 ORDER BY ddpsden.nazev ");
    }
    
    #region Metody pro načítání dat bez použití cache
    //Pokud se jedná o filter, pzk„ber se MUSÍ implementovat tady na serveru v polokdu dat z DB
    protected GDdpsdenDataSet.DdpsdenDataTable GetDataNotCached(params GFilter<FilterDdpsden>[] filters)
    {
      GDdpsdenDataSet.DdpsdenDataTable result = new Telvovio.ControlsLogic.Interface.GDdpsdenDataSet().Ddpsden;

      GWhereBuilder where = GetWhere(filters);
      // From Trans_GetData this method is reached only when a pro_funkci filter is present, so the
      // builder that follows the literal WHERE holds at least the EXISTS clause.
      FillDataTable(result,
        @"SELECT DISTINCT 
  ddpsden.ixp_den 
 ,ddpsden.nazev 
 ,ddpsden.aktivita 
 ,ddpsden.rok 
 ,ddpsden.ico 
 ,ddpsden.ucs 
 ," + SqlTrim("ddpsden.nazev") + SqlConcat + @" ' (' " + SqlConcat + PretypujNaString("ddpsden.rok") + SqlConcat + @" ')' "
   + @" nazev_rok
FROM vas.ddpsden ddpsden 
WHERE ", where,
 " ORDER BY ddpsden.nazev ");

      return result;
    }

    /// <summary>
    /// Example: on PostgreSql "ddpsden.rok" becomes " CAST(ddpsden.rok AS VARCHAR) "; for any other
    /// DatabaseType the text comes back unchanged.
    /// </summary>
    private string PretypujNaString(string text)
    {
      if(LoginInfo.DatabaseType == General.GCommon.DatabaseType.PostgreSql)
      {
        return string.Format(" CAST({0} AS VARCHAR) ", text);
      }
      return text;
    }

    private GWhereBuilder GetWhere(params GFilter<FilterDdpsden>[] filters)
    {
      GWhereBuilder whereBuilder = new GWhereBuilder();

      if (filters != null)
      {
        foreach (var f in filters)
        {
          if (f != null)
          {
            if (f.FilterId == FilterDdpsden.pro_funkci)
            {
              //Pouze jako ukázka dnamického parametru 
              GString prihlasenyUzivatel = GString.Parse(f.Value);
              // The f.Value parsed above binds to the ? placeholder. The three conditions tie
              // ddpvrfu to the outer row by ixp_den, so a row is kept only when a ddpvrfu row with
              // that ixs_fun and aktivita 100 exists.
              GWhereBuilder subWhereBuilder = new GWhereBuilder();

              subWhereBuilder.Add("ddpsden.ixp_den = ddpvrfu.ixp_den");
              subWhereBuilder.Add("ddpvrfu.ixs_fun = ?", prihlasenyUzivatel);
              subWhereBuilder.Add("ddpvrfu.aktivita = 100");

              GWhere subWhere = new GWhere();
              subWhere.SetExists("SELECT 1 FROM vas.ddpvrfu ddpvrfu WHERE ", subWhereBuilder);

              whereBuilder.Add(subWhere);
            }
            else 
            {
              // Any other id names the column directly: its string form is appended to "ddpsden."
              // and passed with the filter to GWhere. Null entries were already skipped above.
              whereBuilder.Add(new GWhere("ddpsden." + f.FilterId.ToString(), f));
            }
          }
        }
      }

      return whereBuilder;
    }

    #endregion
  }
}
