using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflcszp (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflcszp")]
	public interface IGWflcszp : IGAppLogic
	{
		GWflcszpDataSet.SeznamDataTable GetData(params GFilter<FilterWflcszp>[] filters);
	}
}
