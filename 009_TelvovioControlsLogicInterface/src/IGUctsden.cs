using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GUctsden (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GUctsden")]
	public interface IGUctsden : IGAppLogic
	{
		GUctsdenDataSet.SeznamDataTable GetData(params GFilter<FilterUctsden>[] filters);
	}
}
