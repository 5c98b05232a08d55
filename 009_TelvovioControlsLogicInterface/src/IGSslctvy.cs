using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GSslctvy (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GSslctvy")]
	public interface IGSslctvy : IGAppLogic
	{
		GSslctvyDataSet.SeznamDataTable GetData(params GFilter<FilterSslctvy>[] filters);
	}
}
