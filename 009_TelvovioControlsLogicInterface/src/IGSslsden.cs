using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GSslsden (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GSslsden")]
	public interface IGSslsden : IGAppLogic
	{
		GSslsdenDataSet.SeznamDataTable GetData(params GFilter<FilterSslsden>[] filters);
	}
}
