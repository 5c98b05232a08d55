/*
 * Returns the wflctyv code list. GetDataCached loads all of vas.wflctyv through
 * FillDataTableCached and appends typ_vazby_rsx when PrizMultikult is on. Trans_GetData then
 * filters those rows with ApplyClientFilter.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Server
{
	public partial class GWflctyv: GAppLogic, IGWflctyv
	{
		public GWflctyvDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflctyv>[] filters)
		{
			return ApplyClientFilter<FilterWflctyv, GWflctyvDataSet.SeznamDataTable>(GetDataCached(), filters);
		}

		protected virtual GWflctyvDataSet.SeznamDataTable GetDataCached()
		{
      string rsxSelect = "";
      // Example: with the flag on, the select list becomes typ_vazby, typ_vazby_txt, k_v
      // ,typ_vazby_rsx.
      if(ServerContext.GetConfiguration().PrizMultikult)
        rsxSelect = ",typ_vazby_rsx ";
			return FillDataTableCached<GWflctyvDataSet.SeznamDataTable>("wflctyv",
				"SELECT typ_vazby, typ_vazby_txt, k_v " + rsxSelect + "FROM vas.wflctyv ");
		}
	}
}
