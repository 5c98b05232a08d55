using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GUctddde (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GUctddde")]
	public interface IGUctddde : IGAppLogic
	{
		GRozUctSubradyDataSet.SeznamDataTable GetData(params GFilter<FilterUctddde>[] filters);
	}
}
