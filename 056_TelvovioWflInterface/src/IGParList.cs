/*
 * Declares a service contract that returns list records matching a filter.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// GParListDto returned here is also the result type of several other list contracts.
	/// </summary>
	[ActivatedObject("Telvovio.Wfl.Server.GParListService"), GInternalService]
	public interface IGParList : IGAppLogic
	{
		#region List
		/// <summary>
		/// Zaznamy pro list
		/// </summary>
		/// <returns></returns>
		GServiceListResponse<GParListDto> List(GServiceListRequest<GParListFilter> rq);
		#endregion
	}
}
