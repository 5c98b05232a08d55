using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflcspuReader (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflcspuReader")]
	public interface IGWflcspuReader : IGAppLogic
	{
		List<GWflcspuReaderDto> GetData(params GFilter<FilterWflcspuReader>[] filters);
	}
}
