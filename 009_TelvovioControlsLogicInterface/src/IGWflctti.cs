using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflctti (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflctti")]
	public interface IGWflctti : IGAppLogic
	{
		GWflcttiDataSet.SeznamDataTable GetData(params GFilter<FilterWflctti>[] filters);
	}
}
