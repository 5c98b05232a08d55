using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GSzrsokr (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GSzrsokr")]
	public interface IGSzrsokr : IGAppLogic
	{
		GSzrsokrDataSet.SeznamDataTable GetData(params GFilter<FilterSzrsokr>[] filters);
	}
}
