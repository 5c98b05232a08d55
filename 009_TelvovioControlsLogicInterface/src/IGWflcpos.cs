using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflcpos (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflcpos")]
	public interface IGWflcpos : IGAppLogic
	{
		GWflcposDataSet.SeznamDataTable GetData(params GFilter<FilterWflcpos>[] filters);
	}
}
