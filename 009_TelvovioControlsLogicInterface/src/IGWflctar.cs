using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflctar (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflctar")]
	public interface IGWflctar : IGAppLogic
	{
		GWflctarDataSet.SeznamDataTable GetData(params GFilter<FilterWflctar>[] filters);
	}
}
