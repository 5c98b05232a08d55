/*
 * Returns the wflsdva list, which holds ixs_dva, nazev, poznamka, typ_vazby and aktivita. All rows
 * are loaded once under the cache key "wflsdva", and Trans_GetData narrows them with
 * ApplyClientFilter.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Server
{
	public partial class GWflsdva: GAppLogic, IGWflsdva
	{
		public GWflsdvaDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflsdva>[] filters)
		{
			return ApplyClientFilter<FilterWflsdva, GWflsdvaDataSet.SeznamDataTable>(GetDataCached(), filters);
		}

		protected virtual GWflsdvaDataSet.SeznamDataTable GetDataCached()
		{
			return FillDataTableCached<GWflsdvaDataSet.SeznamDataTable>("wflsdva", "SELECT ixs_dva, nazev, poznamka, typ_vazby, aktivita FROM vas.wflsdva ");
		}
	}
}
