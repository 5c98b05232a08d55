using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GSslsspz (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GSslsspz")]
	public interface IGSslsspz : IGAppLogic
	{
		GSslsspzDataSet.SeznamDataTable GetData(params GFilter<FilterSslsspz>[] filters);
	}
}
