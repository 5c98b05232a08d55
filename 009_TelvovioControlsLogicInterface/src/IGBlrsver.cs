/*
 * Contract with a single GetData call: zero or more FilterBlrsver filters in, a GBlrsverDataSet
 * Seznam table out.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GBlrsver" )]
	public interface IGBlrsver : IGAppLogic
	{
		GBlrsverDataSet.SeznamDataTable GetData(params GFilter<FilterBlrsver>[] filters);
	}
}
