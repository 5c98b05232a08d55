using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflctys (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflctys")]
	public interface IGWflctys : IGAppLogic
	{
		GWflctysDataSet.SeznamDataTable GetData(params GFilter<FilterWflctys>[] filters);
	}
}
