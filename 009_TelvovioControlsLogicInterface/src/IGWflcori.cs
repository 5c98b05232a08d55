using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflcori (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflcori")]
	public interface IGWflcori : IGAppLogic
	{
		GWflcoriDataSet.SeznamDataTable GetData(params GFilter<FilterWflcori>[] filters);
	}
}
