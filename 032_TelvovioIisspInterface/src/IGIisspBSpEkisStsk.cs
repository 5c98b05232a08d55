/*
 * Declares a contract bound to Telvovio.Iissp.Server.GSpEkisStsk. It has the same members as the
 * Stro contract, typed for SkutecnostStavPozadavekType.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Iissp.Interface
{
	[ActivatedObject( "Telvovio.Iissp.Server.GSpEkisStsk" )]
	public interface IGIisspBSpEkisStsk : IGIisspInterface, IGAppLogic, IGObject
	{
		SkutecnostStavPozadavekType SkutecnostStavPozadavek { get; }
		DavkaOdpovedType DavkaOdpoved { get; }
		string IdInboxExt { get; }
		void Execute( SkutecnostStavPozadavekType stsk, GString ico, GString ucs );
	}
}
