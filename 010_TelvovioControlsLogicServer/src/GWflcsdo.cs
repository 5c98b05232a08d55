/*
 * Returns the wflcsdo code list. Trans_GetData filters the full cached table with
 * ApplyClientFilter. GetDataCached adds the s_dor_rsx column only when PrizMultikult is on, so the
 * row shape depends on configuration.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Server
{
	public partial class GWflcsdo: GAppLogic, IGWflcsdo
	{
		public GWflcsdoDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflcsdo>[] filters)
		{
			return ApplyClientFilter<FilterWflcsdo, GWflcsdoDataSet.SeznamDataTable>(GetDataCached(), filters);
		}

		protected virtual GWflcsdoDataSet.SeznamDataTable GetDataCached()
		{
      string rsxSelect = "";
      // With PrizMultikult on, the query reads "SELECT s_dor, s_dor_txt, k_v ,s_dor_rsx FROM
      // vas.wflcsdo".
      if(ServerContext.GetConfiguration().PrizMultikult)
        rsxSelect = ",s_dor_rsx ";
			return FillDataTableCached<GWflcsdoDataSet.SeznamDataTable>("wflcsdo",
				"SELECT s_dor, s_dor_txt, k_v " + rsxSelect + "FROM vas.wflcsdo ");
		}
	}
}
