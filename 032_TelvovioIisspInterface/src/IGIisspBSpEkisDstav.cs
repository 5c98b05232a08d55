/*
 * Declares a contract bound to Telvovio.Iissp.Server.GSpEkisDstav. Its single Execute takes one
 * GInt32 inbox id and returns an int.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Iissp.Interface
{
	[ActivatedObject( "Telvovio.Iissp.Server.GSpEkisDstav" )]
	public interface IGIisspBSpEkisDstav : IGIisspInterface, IGAppLogic, IGObject
	{
		int Execute( GInt32 id_inbox_ssp );
	}
}
