using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflcopaReader (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflcopaReader")]
	public interface IGWflcopaReader : IGAppLogic
	{
		List<GWflcopaReaderDto> GetData(params GFilter<FilterWflcopaReader>[] filters);
	}
}
