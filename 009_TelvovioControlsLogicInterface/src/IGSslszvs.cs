using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GSslszvs (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GSslszvs")]
	public interface IGSslszvs : IGAppLogic
	{
		GSslszvsDataSet.SeznamDataTable GetData(params GFilter<FilterSslszvs>[] filters);
	}
}
