using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflaprj (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflaprj")]
	public interface IGWflaprj : IGAppLogic
	{
		GWflaprjDataSet.SeznamDataTable GetData(params GFilter<FilterWflaprj>[] filters);
	}
}
