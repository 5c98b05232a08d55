using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GSslstyp (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GSslstyp")]
	public interface IGSslstyp : IGAppLogic
	{
		GSslstypDataSet.SeznamDataTable GetData(params GFilter<FilterSslstyp>[] filters);
	}
}
