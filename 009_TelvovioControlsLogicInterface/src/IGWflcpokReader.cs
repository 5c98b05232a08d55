using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflcpokReader (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflcpokReader")]
	public interface IGWflcpokReader : IGAppLogic
	{
		List<GWflcpokReaderDto> GetData(params GFilter<FilterWflcpokReader>[] filters);
	}
}
