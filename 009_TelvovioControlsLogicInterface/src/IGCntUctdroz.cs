/*
 * Contract with one GetData call: zero or more FilterUctdroz filters in, a GUctdrozDataSet Seznam
 * table out.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	[ActivatedObject("Telvovio.ControlsLogic.Server.GCntUctdroz")]
	public interface IGCntUctdroz : IGAppLogic
	{
		GUctdrozDataSet.SeznamDataTable GetData(params GFilter<FilterUctdroz>[] filters);

	}
}
