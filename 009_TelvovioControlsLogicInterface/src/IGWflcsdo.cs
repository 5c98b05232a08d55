using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflcsdo (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflcsdo")]
	public interface IGWflcsdo : IGAppLogic
	{
		GWflcsdoDataSet.SeznamDataTable GetData(params GFilter<FilterWflcsdo>[] filters);
	}
}
