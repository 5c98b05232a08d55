using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflctob (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflctob")]
	public interface IGWflctob : IGAppLogic
	{
		GWflctobDataSet.SeznamDataTable GetData(params GFilter<FilterWflctob>[] filters);
	}
}
