/*
 * Declares a contract bound to Telvovio.Iissp.Server.GSpEkisCero. Execute takes a
 * RozpocetCerpaniStavPozadavekType with ico and ucs. The contract shares the DavkaOdpoved and
 * IdInboxExt members with Stro, Stsk and Vykaz.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Iissp.Interface
{
	[ActivatedObject( "Telvovio.Iissp.Server.GSpEkisCero" )]
	public interface IGIisspBSpEkisCero : IGIisspInterface, IGAppLogic, IGObject
	{
		RozpocetCerpaniStavPozadavekType RozpocetCerpaniStavPozadavek { get; }
		DavkaOdpovedType DavkaOdpoved { get; }
		string IdInboxExt { get; }
		void Execute( RozpocetCerpaniStavPozadavekType cero, GString ico, GString ucs );
	}
}
