using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflcpubReader (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflcpubReader")]
	public interface IGWflcpubReader : IGAppLogic
	{
		List<GWflcpubReaderDto> GetData(params GFilter<FilterWflcpubReader>[] filters);
	}
}
