using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflcprt (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflcprt")]
	public interface IGWflcprt : IGAppLogic
	{
		GWflcprtDataSet.SeznamDataTable GetData(params GFilter<FilterWflcprt>[] filters);
	}
}
