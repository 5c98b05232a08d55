using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflctsrReader (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflctsrReader")]
	public interface IGWflctsrReader : IGAppLogic
	{
		List<GWflctsrReaderDto> GetData(params GFilter<FilterWflctsrReader>[] filters);
	}
}
