using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GSslsspl (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GSslsspl")]
	public interface IGSslsspl : IGAppLogic
	{
		GSslssplDataSet.SeznamDataTable GetData(params GFilter<FilterSslsspl>[] filters);

		GSslssplDataSet.SeznamDataTable GetData(GFilter<FilterSslsspl>[] filters, GFilter<FilterSslsspz>[] filtersSpz);
	}
}
