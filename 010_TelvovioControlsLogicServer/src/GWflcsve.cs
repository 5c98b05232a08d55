/*
 * Returns the wflcsve code list. GetDataCached loads all of vas.wflcsve, and Trans_GetData filters
 * it on the client side through ApplyClientFilter.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Server
{
	public partial class GWflcsve: GAppLogic, IGWflcsve
	{
		public GWflcsveDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflcsve>[] filters)
		{
			return ApplyClientFilter<FilterWflcsve, GWflcsveDataSet.SeznamDataTable>(GetDataCached(), filters);
		}

		protected virtual GWflcsveDataSet.SeznamDataTable GetDataCached()
		{
          string mskColumn = "";
          // Both checks must pass: the stav_verif_rsx column is read only if PrizMultikult is on
          // and ServerContext.TestMinDbVersion accepts these version arguments. Otherwise the list
          // is stav_verif, stav_verif_txt, k_v.
          if (Configuration.PrizMultikult && ServerContext.TestMinDbVersion(382, 5, 37, 384, 1, 49))
            mskColumn = "stav_verif_rsx, ";

          // The trailing ", " in mskColumn places the column before k_v, so the commas stay
          // balanced in both cases.
          return FillDataTableCached<GWflcsveDataSet.SeznamDataTable>("wflcsve",
					"SELECT stav_verif, stav_verif_txt, "+mskColumn+"k_v FROM vas.wflcsve ");
		}
	}
}
