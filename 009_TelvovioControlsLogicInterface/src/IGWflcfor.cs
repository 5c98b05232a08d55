using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflcfor (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflcfor")]
	public interface IGWflcfor : IGAppLogic
	{
		GWflcforDataSet.SeznamDataTable GetData(params GFilter<FilterWflcfor>[] filters);
	}
}
