using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflcpuv (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflcpuv")]
	public interface IGWflcpuv : IGAppLogic
	{
		GWflcpuvDataSet.SeznamDataTable GetData(params GFilter<FilterWflcpuv>[] filters);
	}
}
