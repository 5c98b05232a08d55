using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflckrs (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflckrs")]
	public interface IGWflckrs : IGAppLogic
	{
		GWflckrsDataSet.SeznamDataTable GetData(params GFilter<FilterWflckrs>[] filters);
	}
}
