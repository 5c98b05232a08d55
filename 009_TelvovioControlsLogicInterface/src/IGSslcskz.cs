using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GSslcskz (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GSslcskz")]
	public interface IGSslcskz : IGAppLogic
	{
		GSslcskzDataSet.SeznamDataTable GetData(params GFilter<FilterSslcskz>[] filters);
	}
}
