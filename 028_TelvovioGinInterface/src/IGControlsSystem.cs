/*
 * Exposes reading, counting and accepting of control results as typed dataset tables and rows, all
 * filtered by the same filter type. Results and history come back as the same table type, and
 * AcceptControlsResults takes that table's row type.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using static Telvovio.Gin.Interface.GControlsSystemDataSet;

namespace Telvovio.Gin.Interface
{
	/// <summary>
	/// Rozhraní pro aplikační server BusinessLogic s metodami v modulu Koordinátor.
	/// </summary>
	[ActivatedObject("Telvovio.Gin.Server.GControlsSystem")]
	public interface IGControlsSystem : IGObject
	{
		GControlsSystemDataSet.ControlsResultsDataTable GetControlsResults(params GFilter<GControlsSystemCommon.GControlsResultsFilter>[] filters);


		/// <summary>
		/// Takes the same params filters as GetControlsResults. With no filters the array is empty,
		/// not null.
		/// </summary>
		int GetControlsResultsCount(params GFilter<GControlsSystemCommon.GControlsResultsFilter>[] filters);


		void AcceptControlsResults(GControlsSystemDataSet.ControlsResultsRow row);

		/// <summary>
		/// Looks up a single row by porCisDkon instead of by filters.
		/// </summary>
		GControlsSystemDataSet.ControlsResultsRow GetControlsResult(GInt32 porCisDkon);


		GControlsSystemDataSet.ControlsResultsDataTable GetControlsHistory(params GFilter<GControlsSystemCommon.GControlsResultsFilter>[] filters);

	}
}
