using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GUrovenPristupu (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GUrovenPristupu")]
	public interface IGUrovenPristupu : IGAppLogic
	{
		GUrovenPristupuDataSet.SeznamDataTable GetData(params GFilter<FilterUrovenPristupu>[] filters);
	}
}
