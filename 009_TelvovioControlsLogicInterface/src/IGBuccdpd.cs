/*
 * Contract with one GetData call that takes zero or more FilterBuccdpd filters and returns
 * GBuccdpdDto records typed as an IList.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GBuccdpd" )]
	public interface IGBuccdpd : IGAppLogic
	{
		IList<GBuccdpdDto> GetData(params GFilter<FilterBuccdpd>[] filters);
	}
}
