using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflcsve (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflcsve")]
	public interface IGWflcsve : IGAppLogic
	{
		GWflcsveDataSet.SeznamDataTable GetData(params GFilter<FilterWflcsve>[] filters);
	}
}
