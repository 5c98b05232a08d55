/*
 * Exposes one action, GetExpensesCommit, registered as the internal service named Fidoo. It takes
 * and returns GFidooDto inside generic request and response envelopes.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Iissp.Interface
{
	[ActivatedObject( "Telvovio.Iissp.Server.GFidooSvc" )]
	[GInternalService( Name = "Fidoo" )]
	public interface IGFidoo : IGAppLogic, IGObject
	{
		GServiceActionResponse<GFidooDto> GetExpensesCommit( GServiceActionRequest<GFidooDto> rq );
	}
}
