/*
 * Declares two filtered list queries, a parameterless getter of a GSpitpreDataSet table, and a
 * transfer of an array of keys.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Spi.Interface
{
	[ActivatedObjectAttribute( "Telvovio.Spi.Server.GKPredaniLists" )]
	public interface IGKPredaniLists : IGAppLogic, IGObject
	{
		GSpitpreDataSet.SeznamDataTable SeznamDoSpisovny(params GFilter<FilSpitpre>[] filters);

		GSpiszupDataSet.SeznamDataTable SeznamPripravenychProSpravniArch(GString[] ixsUlozMist, params GFilter<FilSpiszup>[] filters);

		GSpitpreDataSet.SeznamDataTable GetAktualSpitpreData();

		/// <summary>
		/// Same signature as PrevzitBalikyZeSpisovnyDoSpisovny in IGKPrevzetiLists;
		/// kontrolovatUlozMisto is a bool switch.
		/// </summary>
		void PredatBalikyZeSpisovnyDoSpisovny( GString[] pids, GString ixsSpi, GString ixsFun, bool kontrolovatUlozMisto );
	}
}
