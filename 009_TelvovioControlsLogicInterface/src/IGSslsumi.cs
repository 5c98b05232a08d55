using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	// Kontrakt ciselniku, napsany podle explicitnich implementaci serveru GSslsumi (010), ktere vola klient (008).
	[ActivatedObject("Telvovio.ControlsLogic.Server.GSslsumi")]
	public interface IGSslsumi : IGAppLogic
	{
		GSslsumiDataSet.SeznamDataTable GetData(params GFilter<FilterSslsumi>[] filters);
		string NoveUmisteni(GSslsumiDataSet.SeznamRow row);
		void EditaceUmisteni(GSslsumiDataSet.SeznamRow row);
	}
}
