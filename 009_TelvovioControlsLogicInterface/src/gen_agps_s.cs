/*
 * Two list contracts, IGAgpscka and IGAgpsmca. Each GetData takes zero or more filters of its own
 * enum type and returns its data set's Seznam table.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GAgpscka" )]
	public interface IGAgpscka : IGAppLogic
	{
		GAgpsckaDataSet.SeznamDataTable GetData(params GFilter<FilterAgpscka>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GAgpsmca" )]
	public interface IGAgpsmca : IGAppLogic
	{
		GAgpsmcaDataSet.SeznamDataTable GetData(params GFilter<FilterAgpsmca>[] filters);
	}
}
