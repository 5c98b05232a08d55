using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GSzrspsc (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GSzrspsc")]
	public interface IGSzrspsc : IGAppLogic
	{
		GSzrspscDataSet.SeznamDataTable GetData(params GFilter<FilterSzrspsc>[] filters);
	}
}
