using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GWflccsk (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflccsk")]
	public interface IGWflccsk : IGAppLogic
	{
		IList<GWflccskDto> GetData(params GFilter<FilterWflccsk>[] filters);
	}
}
