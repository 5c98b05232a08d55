using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflcstv (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflcstv")]
	public interface IGWflcstv : IGAppLogic
	{
		GWflcstvDataSet.SeznamDataTable GetData(params GFilter<FilterWflcstv>[] filters);
	}
}
