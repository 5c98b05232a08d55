/*
 * Two list contracts, IGBarsver and IGBarctyk. Each GetData takes zero or more typed filters and
 * returns its data set's Seznam table.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GBarsver" )]
	public interface IGBarsver : IGAppLogic
	{
		GBarsverDataSet.SeznamDataTable GetData(params GFilter<FilterBarsver>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GBarctyk" )]
	public interface IGBarctyk : IGAppLogic
	{
		GBarctykDataSet.SeznamDataTable GetData(params GFilter<FilterBarctyk>[] filters);
	}
}
