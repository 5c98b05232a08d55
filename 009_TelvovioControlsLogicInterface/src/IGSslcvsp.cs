using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GSslcvsp (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GSslcvsp")]
	public interface IGSslcvsp : IGAppLogic
	{
		GSslcvspDataSet.SeznamDataTable GetData(params GFilter<FilterSslcvsp>[] filters);
	}
}
