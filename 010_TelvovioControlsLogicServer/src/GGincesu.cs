/*
 * Returns rows of vas.gincesu through FillDataTableCached under the key "gincesu". The caller's
 * filters go to ApplyClientFilter and are not built into SQL, so the query text depends only on
 * configuration.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.ApplicationServerControls; // namespace declared by no part
using Telvovio.ControlsLogic.Interface;
//using Telvovio.General.EnvTools; // namespace declared by no part

namespace Telvovio.ControlsLogic.Server
{
  public partial class GGincesu : GAppLogic, IGGincesu
  {
    public GGincesuDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterGincesu>[] filters)
    {
      return ApplyClientFilter(GetDataCached(), filters) as GGincesuDataSet.SeznamDataTable;
    }

    protected virtual GGincesuDataSet.SeznamDataTable GetDataCached()
    {
      string columns;
      // With PrizMultikult on, typ_esu_rsx is selected as well. Otherwise only the base three
      // columns are read. The cache key and the filtering stay the same either way.
      if (ServerContext.GetConfiguration().PrizMultikult)
        columns = "SELECT typ_esu, typ_esu_txt, k_v, typ_esu_rsx FROM vas.gincesu";
      else
        columns = "SELECT typ_esu, typ_esu_txt, k_v FROM vas.gincesu";

      return FillDataTableCached<GGincesuDataSet.SeznamDataTable>("gincesu", columns,
        null, null);
    }
  }
}
