using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Server;

public partial class GSspcsvy : GAppLogic, IGSspcsvy, ELDENIAServerGenerator482
{
  /// <summary>
  /// Získání zobrazovaných dat.
  /// Metoda je zamýšlená ke spuštění uvnitř transakce.
  /// </summary>
  /// <param name="filters">Filtr pro data.</param>
  /// <returns>Data.</returns>
  public GSspcsvyDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterSspcsvy>[] filters)
    => ApplyClientFilter(GetDataCached(), filters);

  /// <summary>
  /// The cached table is shared by every caller, so filters are applied only to the result.
  /// </summary>
  protected virtual GSspcsvyDataSet.SeznamDataTable GetDataCached()
  {
    const string cacheKey = "sspcsvy";
    // No ordering is requested; the displayed order depends on the database.
    string sql = "SELECT s_vyriz_rezsp,s_vyriz_rezsp_txt,k_v,k_s FROM vas.sspcsvy";
    return this.FillDataTableCached<GSspcsvyDataSet.SeznamDataTable>(cacheKey, sql);
  }
}
