using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GSrvctya (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GSrvctya")]
	public interface IGSrvctya : IGAppLogic
	{
		GSrvctyaDataSet.SeznamDataTable GetData(params GFilter<FilterSrvctya>[] filters);
	}
}
