/*
 * Declares filtered list queries, parameterless getters of current tables, transfer operations
 * over key arrays, and a pre-transfer check that returns a GResultInfo.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Spi.Interface
{
	[ActivatedObjectAttribute( "Telvovio.Spi.Server.GKPrevzetiLists" )]
	public interface IGKPrevzetiLists : IGAppLogic, IGObject
	{
		/// <summary>
		/// Takes a bool input and reports a second bool through an out parameter, alongside the
		/// returned table.
		/// </summary>
		DokSpisListDataSet.SeznamDataTable SeznamDokumentuASpisu( bool l_plnitTempTable, out bool l_nadLimitem, params GFilter<FilSpitspi>[] filters);

		void AddDoSeznamuDokumentCiSpis(params GFilter<FilSpitspi>[] filters);

		GSpitspiDataSet.SeznamDataTable GetAktualSpitspiData();

		DokSpisListDataSet.SeznamDataTable GetAktualDokSpisSpitspiData();

		GBalikListDataSet.SeznamDataTable SeznamPripravenychBaliku(params GFilter<FilSpiszup>[] filters);
		
		GSpitpreDataSet.SeznamDataTable SeznamZeSpisovny( params GFilter<FilSpitpre>[] filters );

		/// <summary>
		/// ixsBaliku is ref, so callers must pass an initialised value and re-read it after the
		/// call.
		/// </summary>
		void PrevzitDokumentyASpisyDoSpisovny( GString[] pids, GString ixsSu, GString ixsFun, ref GString ixsBaliku, GString ixsUmisteni, TypPrevzetiDoSpisovny typPrevzeti, bool uzavrit );

		/// <summary>
		/// Same signature as GetAktualSpitpreData in IGKPredaniLists.
		/// </summary>
		GSpitpreDataSet.SeznamDataTable GetAktualSpitpreData();

		void PrevzitBalikDoSpisovny( GString ixsSu, GString ixsFun, GString ixsBaliku, bool uzavrit);

		void PrevzitBalikyZeSpisovnyDoSpisovny( GString[] pids, GString ixsSpi, GString ixsFun, bool kontrolovatUlozMisto );

		GResultInfo KontrolaPredPrevzetimEntitDoSpisovny(GKontrolaPredPrevzetimFilterDto filter);

		void SmazatUmisteni( GString ixsUmisteni );
		
		/// <summary>
		/// Identical signature to ZmenitSpisovyZnak in IGKUlozeniLists.
		/// </summary>
		void ZmenitSpisovyZnak( GString[] pids, ZmenaSpisZnakuStru _value );
	}
}
