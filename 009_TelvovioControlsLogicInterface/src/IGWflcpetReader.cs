using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflcpetReader (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflcpetReader")]
	public interface IGWflcpetReader : IGAppLogic
	{
		List<GWflcpetReaderDto> GetData(params GFilter<FilterWflcpetReader>[] filters);
	}
}
