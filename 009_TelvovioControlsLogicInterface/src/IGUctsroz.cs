using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GUctsroz (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GUctsroz")]
	public interface IGUctsroz : IGAppLogic
	{
		GUctsrozDataSet.SeznamDataTable GetData(params GFilter<FilterUctsroz>[] filters);
	}
}
