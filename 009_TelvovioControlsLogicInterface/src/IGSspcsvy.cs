using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GSspcsvy (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GSspcsvy")]
	public interface IGSspcsvy : IGAppLogic
	{
		GSspcsvyDataSet.SeznamDataTable GetData(params GFilter<FilterSspcsvy>[] filters);
	}
}
