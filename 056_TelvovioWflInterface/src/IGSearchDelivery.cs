using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// Rozhraní servisu pro hledání ve výdejně v procesu Dokumenty v oběhu.
	/// </summary>
	[ActivatedObjectAttribute("Telvovio.Wfl.Server.GWflSearchDeliveryService")]
	[GInternalServiceAttribute()]
    public interface IGSearchDelivery: IGAppLogic, IGObject
	{
		/// <summary>
		/// Same table shape as the other search services, so callers can share the result handling.
		/// </summary>
		GWflSearchDataSet.WflDokumentyDataTable List(GServiceListRequest<GWflSearchDeliveryFilter> Rq, GWflSearchDeliveryBaseDto BaseDto);
    }
}
