using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflcepsReader (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflcepsReader")]
	public interface IGWflcepsReader : IGAppLogic
	{
		List<GWflcepsReaderDto> GetData(params GFilter<FilterWflcepsReader>[] filters);
	}
}
