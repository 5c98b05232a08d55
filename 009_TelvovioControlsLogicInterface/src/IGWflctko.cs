using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflctko (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflctko")]
	public interface IGWflctko : IGAppLogic
	{
		GWflctkoDataSet.SeznamDataTable GetData(params GFilter<FilterWflctko>[] filters);
	}
}
