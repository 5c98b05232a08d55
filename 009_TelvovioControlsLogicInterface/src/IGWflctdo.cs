using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflctdo (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflctdo")]
	public interface IGWflctdo : IGAppLogic
	{
		GWflctdoDataSet.SeznamDataTable GetData(params GFilter<FilterWflctdo>[] filters);
	}
}
