/*
 * Returns the wflcpob code list. Trans_GetData takes the full table from GetDataCached and filters
 * it with ApplyClientFilter, since the SQL has no WHERE. The priz_obal_rsx column is added to the
 * query only when the configuration's PrizMultikult flag is set.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Server
{
	public partial class GWflcpob: GAppLogic, IGWflcpob
	{
		public GWflcpobDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflcpob>[] filters)
		{
			return ApplyClientFilter<FilterWflcpob, GWflcpobDataSet.SeznamDataTable>(GetDataCached(), filters);
		}

		protected virtual GWflcpobDataSet.SeznamDataTable GetDataCached()
		{
      string rsxSelect = "";
      // The leading comma attaches the column after k_v, and the trailing space keeps it apart
      // from FROM.
      if(ServerContext.GetConfiguration().PrizMultikult)
        rsxSelect = ",priz_obal_rsx ";
			return FillDataTableCached<GWflcpobDataSet.SeznamDataTable>("wflcpob",
				"SELECT priz_obal, priz_obal_txt, k_v " + rsxSelect + "FROM vas.wflcpob ");
		}
	}
}
