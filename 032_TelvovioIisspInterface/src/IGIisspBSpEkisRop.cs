/*
 * Declares a contract bound to Telvovio.Iissp.Server.GSpEkisRop. It mirrors IGIisspBEkisSpRop, but
 * Execute takes a RozpoctoveOpatreniIdentifikaceType and GetHistory returns a
 * GSpEkisRopHistDataSet table.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Iissp.Interface
{
	[ActivatedObject( "Telvovio.Iissp.Server.GSpEkisRop" )]
	public interface IGIisspBSpEkisRop : IGIisspInterface, IGAppLogic, IGObject
	{
		RozpoctoveOpatreniIdentifikaceType RozpoctoveOpatreniIdentifikace { get; }
		RozpoctoveOpatreniVypisType RozpoctoveOpatreniVypis { get; }
		string DokladStatus { get; }
		string RozpoctoveOpatreniCislo { get; }
		string RozpoctoveOpatreniCisloKapitola { get; }
		/// <summary>
		/// As in the Ekis counterpart, simulaceDokladStatus is required. The status strings are
		/// read afterwards through the getters.
		/// </summary>
		void Execute( RozpoctoveOpatreniIdentifikaceType ropIdent, GString ixpDokladu, GString senderPersonId, GString ico, GString ucs, string simulaceDokladStatus );
		void GetHistory( GInt32 idVolani );
		GSpEkisRopHistDataSet.SeznamDataTable GetHistory( GString ixp, GInt32 id_volani_ssp = null );
	}
}
