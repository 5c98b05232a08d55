/*
 * Declares a contract bound to Telvovio.Iissp.Server.GSpEkisInbox. Its one void Execute takes an
 * inbox id, a zpravaId and a plain int.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Iissp.Interface
{
	[ActivatedObject( "Telvovio.Iissp.Server.GSpEkisInbox" )]
	public interface IGIisspBSpEkisInbox : IGIisspInterface, IGAppLogic, IGObject
	{
		void Execute( GInt32 id_inbox_ssp, GString zpravaId, int i );
	}
}
