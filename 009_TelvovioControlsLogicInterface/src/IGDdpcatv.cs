/*
 * Contract with one GetData call: zero or more FilterDdpcatv filters in, the lowercase-named
 * GDdpcatvDataSet ddpcatv table out.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GDdpcatv" )]
	public interface IGDdpcatv : IGAppLogic
	{
		GDdpcatvDataSet.ddpcatvDataTable GetData(params GFilter<FilterDdpcatv>[] filters);
	}
}
