/*
 * Returns sslcskz rows by loading the whole table once under a cache key and then filtering the
 * cached rows in memory with the caller's filters, so no filter ever reaches the SQL.
 */
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Server;

public partial class GSslcskz : GAppLogic, IGSslcskz, ELDENIAServerGenerator482
{
  /// <summary>
  /// Získání zobrazovaných dat.
  /// Metoda je zamýšlená ke spuštění uvnitř transakce.
  /// </summary>
  /// <param name="filters">Filtr pro data.</param>
  /// <returns>Data.</returns>
  public GSslcskzDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterSslcskz>[] filters)
    => ApplyClientFilter(GetDataCached(), filters);

  /// <summary>
  /// Overridable; the query has no WHERE, so every caller shares the same cached full table under
  /// this key.
  /// </summary>
  protected virtual GSslcskzDataSet.SeznamDataTable GetDataCached()
  {
    const string cacheKey = "sslcskz";
    // Rows are sorted by k_v, then skar_znak_zkr.
    const string sql = "SELECT skar_znak, skar_znak_txt, k_v, skar_znak_zkr, priorita " +
      "FROM vas.sslcskz ORDER BY k_v, skar_znak_zkr";
    return this.FillDataTableCached<GSslcskzDataSet.SeznamDataTable>(cacheKey, sql);
  }
}
