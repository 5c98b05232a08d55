/*
 * Serves vas.gincpdd as a typed table: every row is loaded through the cached fill under key
 * gincpdd, then narrowed by ApplyClientFilter with the caller's filters.
 */
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;


namespace Telvovio.ControlsLogic.Server
{
    [TelvovioEnvironment(typeof(GGincpddDto))]
    public partial class GGincpdd : GAppLogic, IGGincpdd
    {
        public GGincpddDataSet.GincpddDataTable Trans_GetData(params GFilter<FilterGincpdd>[] filters)
        {
            return ApplyClientFilter(GetDataCached(), filters);
        }

        /// <summary>
        /// Virtual, so a subclass can supply the table another way. The query has no WHERE, so the
        /// filters never reach the SQL itself.
        /// </summary>
        protected virtual GGincpddDataSet.GincpddDataTable GetDataCached()
        {
            return FillDataTableCached<GGincpddDataSet.GincpddDataTable>("gincpdd", "SELECT priz_dd, priz_dd_txt FROM vas.gincpdd ");
        }
    }
}
