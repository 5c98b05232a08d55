/*
 * Declares one filtered query that returns a GSpiszupDataSet table; passing no filters is allowed.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Spi.Interface
{
	[ActivatedObjectAttribute("Telvovio.Spi.Server.GPrepocetRokuSkartaceLists")]
	public interface IGPrepocetRokuSkartaceLists : IGAppLogic, IGObject
	{
		GSpiszupDataSet.SeznamDataTable SeznamBaliku(params GFilter<FilSpiszup>[] filters);

	}
}
