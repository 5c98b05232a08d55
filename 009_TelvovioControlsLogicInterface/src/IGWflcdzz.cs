using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflcdzz (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflcdzz")]
	public interface IGWflcdzz : IGAppLogic
	{
		GWflcdzzDataSet.SeznamDataTable GetData(params GFilter<FilterWflcdzz>[] filters);
	}
}
