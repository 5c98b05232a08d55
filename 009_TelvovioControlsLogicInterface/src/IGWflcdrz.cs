using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflcdrz (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflcdrz")]
	public interface IGWflcdrz : IGAppLogic
	{
		GWflcdrzDataSet.SeznamDataTable GetData(params GFilter<FilterWflcdrz>[] filters);
	}
}
