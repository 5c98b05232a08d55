using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflcpudReader (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflcpudReader")]
	public interface IGWflcpudReader : IGAppLogic
	{
		List<GWflcpudReaderDto> GetData(params GFilter<FilterWflcpudReader>[] filters);
	}
}
