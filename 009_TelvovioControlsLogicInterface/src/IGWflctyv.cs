using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflctyv (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflctyv")]
	public interface IGWflctyv : IGAppLogic
	{
		GWflctyvDataSet.SeznamDataTable GetData(params GFilter<FilterWflctyv>[] filters);
	}
}
