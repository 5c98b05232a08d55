/*
 * Declares a contract bound to Telvovio.Iissp.Server.GEkisSpRop. Execute is void. Its
 * outcome-related strings, DokladStatus, RozpoctoveOpatreniCislo and
 * RozpoctoveOpatreniCisloKapitola, are read-only getters, as are the typed values.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Iissp.Interface
{
	[ActivatedObject( "Telvovio.Iissp.Server.GEkisSpRop" )]
	public interface IGIisspBEkisSpRop : IGIisspInterface, IGAppLogic, IGObject
	{
		RozpoctoveOpatreniType RozpoctoveOpatreniPozadavek { get; }
		RozpoctoveOpatreniOdpovedType RozpoctoveOpatreniOdpoved { get; }
		string DokladStatus { get; }
		string RozpoctoveOpatreniCislo { get; }
		string RozpoctoveOpatreniCisloKapitola { get; }
		/// <summary>
		/// simulaceDokladStatus is a plain string and must be passed; unlike id_volani_ssp in
		/// GetHistory, it has no default.
		/// </summary>
		void Execute( RozpoctoveOpatreniType rop, GString ixpDokladu, GString senderPersonId, GString ico, GString ucs, string simulaceDokladStatus );
		void GetHistory( GInt32 idVolani );
		/// <summary>
		/// This overload returns a GEkisSpRopHistDataSet table, and its id_volani_ssp defaults to
		/// null.
		/// </summary>
		GEkisSpRopHistDataSet.SeznamDataTable GetHistory( GString ixp, GInt32 id_volani_ssp = null );
	}
}
