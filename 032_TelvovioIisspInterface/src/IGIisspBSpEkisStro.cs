/*
 * Declares a contract bound to Telvovio.Iissp.Server.GSpEkisStro. Execute is void and takes a
 * RozpocetStavPozadavekType with ico and ucs; DavkaOdpoved and IdInboxExt are getters.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Iissp.Interface
{
	[ActivatedObject( "Telvovio.Iissp.Server.GSpEkisStro" )]
	public interface IGIisspBSpEkisStro : IGIisspInterface, IGAppLogic, IGObject
	{
		RozpocetStavPozadavekType RozpocetStavPozadavek { get; }
		DavkaOdpovedType DavkaOdpoved { get; }
		string IdInboxExt { get; }
		void Execute( RozpocetStavPozadavekType stro, GString ico, GString ucs );
	}
}
