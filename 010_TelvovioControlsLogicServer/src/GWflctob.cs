/*
 * Returns the wflctob code list. GetDataCached reads vas.wflctob ordered by k_v and then
 * typ_obs_ob_txt. It adds typ_obs_ob_rsx when PrizMultikult is set. Trans_GetData filters the
 * cached rows with ApplyClientFilter.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Server
{
	public partial class GWflctob: GAppLogic, IGWflctob
	{
		public GWflctobDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflctob>[] filters)
		{
			return ApplyClientFilter<FilterWflctob, GWflctobDataSet.SeznamDataTable>(GetDataCached(), filters);
		}

		protected virtual GWflctobDataSet.SeznamDataTable GetDataCached()
		{
      string rsxSelect = "";
      // The flag is read on each call, but the result is stored under the fixed key "wflctob".
      if(ServerContext.GetConfiguration().PrizMultikult)
        rsxSelect = ",typ_obs_ob_rsx ";
			return FillDataTableCached<GWflctobDataSet.SeznamDataTable>("wflctob",
				"SELECT typ_obs_ob, typ_obs_ob_txt, k_v " + rsxSelect + "FROM vas.wflctob ORDER BY k_v, typ_obs_ob_txt");
		}
	}
}
