using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflcpsp (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflcpsp")]
	public interface IGWflcpsp : IGAppLogic
	{
		GWflcpspDataSet.SeznamDataTable GetData(params GFilter<FilterWflcpsp>[] filters);
	}
}
