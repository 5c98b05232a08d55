/*
 * Contract with a single GetData call: zero or more FilterAgpscam filters in, a GAgpscamDataSet
 * Seznam table out.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GAgpscam" )]
	public interface IGAgpscam : IGAppLogic
	{
		GAgpscamDataSet.SeznamDataTable GetData(params GFilter<FilterAgpscam>[] filters);
	}
}
