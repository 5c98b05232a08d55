using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// Rozhraní servisu pro hledání v procesu Dokumenty v oběhu.
	/// </summary>
	[ActivatedObjectAttribute("Telvovio.Wfl.Server.GWflSearchService")]
	[GInternalServiceAttribute()]
    public interface IGSearch: IGAppLogic, IGObject
	{
		/// <summary>
		/// Both the request filter and the base DTO shape the query; the result is a raw table
		/// rather than a service response.
		/// </summary>
		GWflSearchDataSet.WflDokumentyDataTable List(GServiceListRequest<GWflSearchFilter> Rq, GWflSearchBaseDto BaseDto);
		/// <summary>
		/// Lists only terminal components, wrapped in the standard list response.
		/// </summary>
		GServiceListResponse<GWflSearchSoucastDto> ListSoucastKoncova(GServiceListRequest<GWflSearchSoucastFilter> Rq);
    }
}
