/*
 * Lists filing plans for the current session. The params Trans_GetData looks up the user's center
 * index. With a center it queries the database for non-enumerated plans plus enumerated plans
 * linked to that center through sslvspl. Without one it filters the cached full table in memory.
 * The second overload always queries the database and can also keep only plans that have matching
 * sslsspz rows, using an EXISTS subquery built from GSslsspz.GetDataSelect.
 */
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using WhereBuilder = Telvovio.General.ApplicationServer.GWhereBuilder;
using Telvovio.Gin.Server;

namespace Telvovio.ControlsLogic.Server;

/// <summary>
/// Ovládací prvek výčtu spisových plánů.
/// </summary>
public partial class GSslsspl : GAppLogic, ELDENIAServerGenerator482, IGSslsspl
{
  public GSslssplDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterSslsspl>[] filters)
  {
    if (filters is null)
      throw new GArgumentNullException(23300008);

    GString ixsStrediska = new Telvovio.Gin.Server.GGinspod().GetIxsStrediska(SessionInfo.IxsSu, false);
    ServerContext.Log.Write("cl-sslsspl", LogLevel.Verbose, GResources.GetResourceText(23350003, filters is null ? "" : string.Join(", ", (object[])filters)));
    GSslssplDataSet.SeznamDataTable dataTable;
    // A known center needs the database query, because enumerated plans depend on it; an empty
    // index uses the cached list instead.
    if (!ixsStrediska.IsNullOrEmpty)
    {
      ServerContext.Log.Write("cl-sslsspl", LogLevel.Verbose, GResources.GetResourceText(23350004));
      dataTable = GetDataDb(ixsStrediska, filters, null);
    }
    else
    {
      ServerContext.Log.Write("cl-sslsspl", LogLevel.Verbose, GResources.GetResourceText(23350005));
      dataTable = ApplyClientFilter(GetDataCached(), filters);
    }
    ServerContext.Log.Write("cl-sslsspl", LogLevel.Verbose, GResources.GetResourceText(23350006, dataTable.Count));
    return dataTable;
  }

  /// <summary>
  /// Unlike the params overload, this one queries the database even when the center index is empty;
  /// a null filtersSpz adds no sslsspz restriction.
  /// </summary>
  public GSslssplDataSet.SeznamDataTable Trans_GetData(GFilter<FilterSslsspl>[] filters, GFilter<FilterSslsspz>[] filtersSpz)
  {
    if (filters is null)
      throw new GArgumentNullException(23300007);

    GString ixsStrediska = new Telvovio.Gin.Server.GGinspod().GetIxsStrediska(SessionInfo.IxsSu, false);
    return GetDataDb(ixsStrediska, filters, filtersSpz);
  }

  private string GetSelect()
  {
    // A nonzero gdu_typ_inst reads spis_pl_ext but aliases it as spis_pl, so the data table column
    // name stays the same either way.
    bool extendVersion = Configuration.GetDatabaseParameter("gdu_typ_inst", 0) != 0;
    string sql = "SELECT " + (extendVersion ? "sslsspl.spis_pl_ext spis_pl, " : "sslsspl.spis_pl, ")
      + "sslsspl.lic, sslsspl.aktivita, sslsspl.arw, sslsspl.poznamka, sslsspl.dat_od, sslsspl.dat_do, sslsspl.dat_zmena, sslsspl.zmenu_prov, sslsspl.nazev, sslsspl.popis "
      + (ServerContext.TestMinDbVersion(372, 3) ? ",sslsspl.ixs_tre " : "");
    return sql;
  }

  protected virtual GSslssplDataSet.SeznamDataTable GetDataCached()
  {
    const string cacheKey = "sslsspl";
    string sql = GetSelect() + @"FROM vas.sslsspl sslsspl " +
             @" ORDER BY 1 ";
    return FillDataTableCached<GSslssplDataSet.SeznamDataTable>(cacheKey, sql);
  }

  private GSslssplDataSet.SeznamDataTable GetDataDb(GString ixsStrediska, GFilter<FilterSslsspl>[] filters, params GFilter<FilterSslsspz>[] filtersSpz)
  {
    GSslssplDataSet.SeznamDataTable dataTable = new GSslssplDataSet.SeznamDataTable();

    WhereBuilder whereSslsspl = VytvorWhere("sslsspl", filters);
    WhereBuilder whereSslvspl = VytvorWhere("sslsspl", filters);


    ServerContext.Log.Write("cl-sslsspl", LogLevel.Verbose, GResources.GetResourceText(23350007, filtersSpz is null ? "NULL" : filtersSpz.ToString()));

    string existsSslsspz = null;
    bool hasSslsspz = filtersSpz is not null;
    if (hasSslsspz)
    {
      // Only the FROM and WHERE of the sslsspz select are reused: the columns become a constant, a
      // correlation to the outer sslsspl row is added and the ORDER BY is dropped for the EXISTS
      // subquery.
      GSelectInfo selectInfo = new GSslsspz().GetDataSelect(filtersSpz);
      selectInfo.Select = "SELECT 1";
      selectInfo.Where.Add("sslsspl.spis_pl = sslsspz.spis_pl");
      selectInfo.Order = null;
      existsSslsspz = $"EXISTS ({selectInfo.FullSelect()})";
    }

    //Běžně se tady jen vyberou nevýčtové spisové plány sslsspl.
    whereSslsspl.Add("sslsspl.priz_vycet = 0");

    // Vsechno with Equals widens activity to 100 or 500; otherwise an explicit aktivita filter
    // adds no activity condition here, and with neither only 100 is kept.
    bool vsechno = (filters.Find(FilterSslsspl.Vsechno)?.Operator == OperatorEnum.Equals);
    bool jeAktivita = (filters.Find(FilterSslsspl.aktivita) is not null);
    if (vsechno)
      whereSslsspl.Add("sslsspl.aktivita IN (100,500)");
    else if (!jeAktivita)
      whereSslsspl.Add("sslsspl.aktivita = 100");

    if (hasSslsspz)
      whereSslsspl.Add(existsSslsspz);

    //Do výčtu se ještě vybere příznak výčtu
    // výčet filtrovaný podle střediska v uživatelově spouštění
    whereSslvspl.Add("sslvspl.spis_pl = sslsspl.spis_pl");
    whereSslvspl.Add("sslsspl.priz_vycet = 1");//Aby nám to nevypsalo i nevýčtové spisové plány
    if (vsechno)
      whereSslvspl.Add("sslsspl.aktivita IN (100,500)");
    else if (!jeAktivita)
      whereSslvspl.Add("sslsspl.aktivita = 100");
    // Enumerated plans stay only with an active sslvspl link for the user's center, which is bound
    // as a parameter.
    whereSslvspl.Add("sslvspl.ixs_tre = ?", ixsStrediska);
    whereSslvspl.Add("sslvspl.aktivita = 100");
    if (hasSslsspz)
      whereSslvspl.Add(existsSslsspz);

    // UNION merges both sets and drops duplicate rows; ORDER BY 1 sorts by the first column,
    // spis_pl.
    string sql = GetSelect() + @"FROM vas.sslsspl sslsspl WHERE " + whereSslsspl.Where +
                 @" UNION " + GetSelect() + @"FROM vas.sslvspl sslvspl, vas.sslsspl sslsspl WHERE " + whereSslvspl.Where +
                 @" ORDER BY 1 ";
    dataTable = new GSslssplDataSet.SeznamDataTable();
    this.FillDataTable(dataTable, sql);
    return dataTable;
  }
}
