/*
 * Returns the wflcpos postal-service list. GetDataCached reads all rows of vas.wflcpos once per
 * cache key, ordered by post_sluzba. Trans_GetData applies the client filters to that table, and
 * no columns depend on configuration.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Server
{
	public partial class GWflcpos: GAppLogic, IGWflcpos
	{
		public GWflcposDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflcpos>[] filters)
		{
			return ApplyClientFilter<FilterWflcpos, GWflcposDataSet.SeznamDataTable>(GetDataCached(), filters);
		}

		protected virtual GWflcposDataSet.SeznamDataTable GetDataCached()
		{
			// The select list is fixed here, unlike the lists that switch on PrizMultikult.
			return FillDataTableCached<GWflcposDataSet.SeznamDataTable>("wflcpos",
					"SELECT post_sluzba, post_sluzba_zkr, post_sluzba_txt, post_sluzba_poz, priz_doruc, filtr_format, aktivita " +
					"FROM vas.wflcpos ORDER BY post_sluzba");
		}
	}
}
