using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflcstp (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflcstp")]
	public interface IGWflcstp : IGAppLogic
	{
		GWflcstpDataSet.SeznamDataTable GetData(params GFilter<FilterWflcstp>[] filters);
	}
}
