/*
 * Reads filing-plan entries from sslsspz together with their short retention sign from sslcskz.
 * GetDataSelect turns the filters into a select description without running it. Trans_GetData
 * executes that description, and GSslsspl embeds it as an EXISTS subquery. Trans_GetData then
 * fills two derived text columns on each row.
 */
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using WhereBuilder = Telvovio.General.ApplicationServer.GWhereBuilder;
using WhereExpression = Telvovio.General.ApplicationServer.GWhere;

namespace Telvovio.ControlsLogic.Server;

public partial class GSslsspz : GAppLogic, ELDENIAServerGenerator482, IGSslsspz
{
  /// <summary>
  /// Získání zobrazovaných dat.
  /// Metoda je zamýšlená ke spuštění uvnitř transakce.
  /// </summary>
  /// <param name="filters">Filtr pro data.</param>
  /// <returns>Data.</returns>
  public GSslsspzDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterSslsspz>[] filters)
  {
    if (filters is null)
      throw new GArgumentNullException(23300006);

    GSelectInfo selectInfo = GetDataSelect(filters);

    GSslsspzDataSet.SeznamDataTable dataTable = new GSslsspzDataSet.SeznamDataTable();
    GSelectInfoExtensions.FillDataTable(Database, dataTable, selectInfo);

    // With gin_rad_skarldv nonzero and both periods present, the periods are joined, so 5 and 10
    // give "5/10". Otherwise only skar_lhuta is shown, or an empty string when it is null.
    bool ginRadSkarldv = Configuration.GetDatabaseParameter("gin_rad_skarldv", 0) != 0;
    foreach (GSslsspzDataSet.SeznamRow row in dataTable.Rows)
    {
      if (ginRadSkarldv && !row.skar_lhuta.IsNull && !row.skar_lhuta_spra.IsNull)
      {
        row.skar_lhuta_txt = row.skar_lhuta.ToString() + @"/" + row.skar_lhuta_spra.ToString();
      }
      else
      {
        row.skar_lhuta_txt = row.skar_lhuta.IsNull ? "" : row.skar_lhuta.ToString();
      }
      // For example, spis_znak 1.2.3 gives spis_znak_comma "1,2,3".
      row.spis_znak_comma = row.spis_znak.ToString().Replace(".", ",");
    }
    return dataTable;
  }

  /// <summary>
  /// Maps each filter to a condition on sslsspz columns; aktivita and aktivita_plan also check the
  /// parent plan's activity through an EXISTS on sslsspl, joined by spis_pl.
  /// </summary>
  private WhereBuilder VytvorWhere(GFilter<FilterSslsspz>[] filters)
  {
    var where = new WhereBuilder();
    foreach (var f in filters)
    {
      WhereExpression w = new WhereExpression(f);
      switch (f.FilterId)
      {
        case FilterSslsspz.aktivita:
          w.Column = "sslsspz.aktivita";
          where.Add(w);
          // When aktivita_plan is also present, that case adds the plan condition, so skipping
          // it here avoids adding it twice.
          if (filters.Find(FilterSslsspz.aktivita_plan) is not null)
            break;
          where.Add(WhereExpression.Exists(
            "SELECT 1 FROM vas.sslsspl sslsspl",
            new WhereBuilder(new[]
            {
              new WhereExpression("sslsspl.spis_pl=sslsspz.spis_pl"),
              new WhereExpression("sslsspl.aktivita", f),
            })));
          break;
        case FilterSslsspz.aktivita_plan:
          where.Add(WhereExpression.Exists(
            "SELECT 1 FROM vas.sslsspl sslsspl",
            new WhereBuilder(new[]
            {
              new WhereExpression("sslsspl.spis_pl=sslsspz.spis_pl"),
              new WhereExpression("sslsspl.aktivita", f),
            })));
          break;
        default:
          // Any other filter uses its FilterId name as the column, so skar_znak becomes
          // sslsspz.skar_znak; filter ids must therefore match column names.
          w.Column = $"sslsspz.{f.FilterId}";
          where.Add(w);
          break;
      }
    }
    return where;
  }

  public GSelectInfo GetDataSelect(params GFilter<FilterSslsspz>[] filters)
  {
    if (filters is null)
      throw new GArgumentNullException(23300005);

    WhereBuilder where = VytvorWhere(filters);
    // skar_znak_zkr is looked up per row by a correlated subquery on sslcskz, matched by
    // skar_znak.
    string select = "SELECT spis_pl, spis_znak, aktivita, nazev, skar_znak, skar_lhuta, popis, poznamka, cs2_spis_znak, spis_znak_nad, num_pod, skar_lhuta_spra, "
      + "(SELECT sslcskz.skar_znak_zkr FROM vas.sslcskz sslcskz WHERE sslcskz.skar_znak = sslsspz.skar_znak) AS skar_znak_zkr,ixs_spu,spis_pl_nas,spis_znak_nas";
    string from = "FROM vas.sslsspz sslsspz ";
    string order = @"ORDER BY spis_pl,cs2_spis_znak";
    return new GSelectInfo { Select = select, From = from, Where = where, Order = order };
  }
}
