using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflctsk (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflctsk")]
	public interface IGWflctsk : IGAppLogic
	{
		GWflctskDataSet.SeznamDataTable GetData(params GFilter<FilterWflctsk>[] filters);
	}
}
