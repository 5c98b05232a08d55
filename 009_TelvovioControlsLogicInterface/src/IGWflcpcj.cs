using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflcpcj (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflcpcj")]
	public interface IGWflcpcj : IGAppLogic
	{
		GWflcpcjDataSet.SeznamDataTable GetData(params GFilter<FilterWflcpcj>[] filters);
	}
}
