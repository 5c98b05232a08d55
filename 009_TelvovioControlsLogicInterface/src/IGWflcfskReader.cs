using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflcfskReader (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflcfskReader")]
	public interface IGWflcfskReader : IGAppLogic
	{
		List<GWflcfskReaderDto> GetData(params GFilter<FilterWflcfskReader>[] filters);
	}
}
