using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflctpr (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflctpr")]
	public interface IGWflctpr : IGAppLogic
	{
		GWflctprDataSet.SeznamDataTable GetData(params GFilter<FilterWflctpr>[] filters);
	}
}
