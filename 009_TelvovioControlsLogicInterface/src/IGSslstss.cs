using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GSslstss (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GSslstss")]
	public interface IGSslstss : IGAppLogic
	{
		GSslstssDataSet.SeznamDataTable GetData(params GFilter<FilterSslstss>[] filters);
	}
}
