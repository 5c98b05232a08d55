/*
 * Serves the wflcpcj code list. GetDataCached reads every row of vas.wflcpcj through
 * FillDataTableCached under the key "wflcpcj". Trans_GetData then narrows those rows with
 * ApplyClientFilter, because the SQL has no WHERE.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Server
{
	public partial class GWflcpcj: GAppLogic, IGWflcpcj
	{
		public GWflcpcjDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflcpcj>[] filters)
		{
			return ApplyClientFilter<FilterWflcpcj, GWflcpcjDataSet.SeznamDataTable>(GetDataCached(), filters);
		}

		protected virtual GWflcpcjDataSet.SeznamDataTable GetDataCached()
		{
			return FillDataTableCached<GWflcpcjDataSet.SeznamDataTable>("wflcpcj",
				"SELECT priz_cj, priz_cj_txt, k_v FROM vas.wflcpcj ");
		}
	}
}
