/*
 * Returns the wflcver code list. GetDataCached loads all of vas.wflcver, and Trans_GetData filters
 * it with ApplyClientFilter instead of in SQL.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Server
{
	public partial class GWflcver: GAppLogic, IGWflcver
	{
		public GWflcverDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflcver>[] filters)
		{
			return ApplyClientFilter<FilterWflcver, GWflcverDataSet.SeznamDataTable>(GetDataCached(), filters);
		}

		protected virtual GWflcverDataSet.SeznamDataTable GetDataCached()
		{
          string mskColumn = "";
          // The priz_verif_rsx column is read only when PrizMultikult is set and TestMinDbVersion
          // passes for these arguments. If either check fails, the query keeps three columns.
          if (Configuration.PrizMultikult && ServerContext.TestMinDbVersion(382, 5, 37, 384, 1, 49))
            mskColumn = "priz_verif_rsx, ";
                    
          return FillDataTableCached<GWflcverDataSet.SeznamDataTable>("wflcver",
					"SELECT priz_verif, priz_verif_txt, "+mskColumn+"k_v FROM vas.wflcver ");
		}
	}
}
