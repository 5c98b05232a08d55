using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GSzrsuli (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GSzrsuli")]
	public interface IGSzrsuli : IGAppLogic
	{
		GSzrsuliDataSet.SeznamDataTable GetData(params GFilter<FilterSzrsuli>[] filters);
	}
}
