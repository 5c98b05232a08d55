using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GSzrsage (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GSzrsage")]
	public interface IGSzrsage : IGAppLogic
	{
		GSzrsageDataSet.SeznamDataTable GetData(params GFilter<FilterSzrsage>[] filters);
	}
}
