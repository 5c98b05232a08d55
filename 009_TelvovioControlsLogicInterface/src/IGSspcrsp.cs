using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GSspcrsp (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GSspcrsp")]
	public interface IGSspcrsp : IGAppLogic
	{
		GSspcrspDataSet.SspcrspDataTable GetData(params GFilter<FilterSspcrsp>[] filters);
	}
}
