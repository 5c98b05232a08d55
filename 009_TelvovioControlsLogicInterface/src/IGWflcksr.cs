using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflcksr (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflcksr")]
	public interface IGWflcksr : IGAppLogic
	{
		GWflcksrDataSet.SeznamDataTable GetData(params GFilter<FilterWflcksr>[] filters);
	}
}
