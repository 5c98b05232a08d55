using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Server;

public partial class GSspcrsp : GAppLogic, ELDENIAServerGenerator482, IGSspcrsp
{
  /// <summary>
  /// Získání zobrazovaných dat.
  /// Metoda je zamýšlená ke spuštění uvnitř transakce.
  /// </summary>
  /// <param name="filters">Filtr pro data.</param>
  /// <returns>Data.</returns>
  public GSspcrspDataSet.SspcrspDataTable Trans_GetData(params GFilter<FilterSspcrsp>[] filters)
    => ApplyClientFilter(GetDataCached(), filters);

  /// <summary>
  /// Shared cache; the query must stay independent of the user, and filters run in memory
  /// afterwards.
  /// </summary>
  protected virtual GSspcrspDataSet.SspcrspDataTable GetDataCached()
  {
    const string cacheKey = "sspcrsp";
    // No ORDER BY is given, so row order follows whatever the database returns.
    string sql = "SELECT s_rezsp, s_rezsp_txt FROM vas.sspcrsp ";
    return FillDataTableCached<GSspcrspDataSet.SspcrspDataTable>(cacheKey, sql);
  }
}
