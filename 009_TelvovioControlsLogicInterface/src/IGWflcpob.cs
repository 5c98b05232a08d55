using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflcpob (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflcpob")]
	public interface IGWflcpob : IGAppLogic
	{
		GWflcpobDataSet.SeznamDataTable GetData(params GFilter<FilterWflcpob>[] filters);
	}
}
