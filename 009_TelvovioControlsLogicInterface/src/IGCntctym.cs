/*
 * Contract with one GetData call that takes zero or more FilterCntctym filters and returns a List
 * of GCntctymDto records.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	[ActivatedObject("Telvovio.ControlsLogic.Server.GCntctym")]
	public interface IGCntctym : IGAppLogic
	{
		List<GCntctymDto> GetData(params GFilter<FilterCntctym>[] filters);
	}
}
