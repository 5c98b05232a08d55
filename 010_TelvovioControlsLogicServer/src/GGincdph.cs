/*
 * Returns every row of vas.gincdph (priz_dph, priz_dph_txt, k_v) through FillDataTableCached under
 * the key "gincdph", then hands the caller's filters to ApplyClientFilter instead of building them
 * into SQL.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.ApplicationServerControls; // namespace declared by no part
using Telvovio.ControlsLogic.Interface;
//using Telvovio.General.EnvTools; // namespace declared by no part

namespace Telvovio.ControlsLogic.Server
{
  public partial class GGincdph : GAppLogic, IGGincdph
  {
    public GGincdphDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterGincdph>[] filters)
    {
      // The as cast yields null if ApplyClientFilter returns a table of another type.
      return ApplyClientFilter(GetDataCached(), filters) as GGincdphDataSet.SeznamDataTable;
    }

    protected virtual GGincdphDataSet.SeznamDataTable GetDataCached()
    {
      return FillDataTableCached<GGincdphDataSet.SeznamDataTable>("gincdph",
        "SELECT priz_dph, priz_dph_txt, k_v" +
        " FROM vas.gincdph",
        null, null);
    }
  }
}
