using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// Rozhraní servisu pro hledání v elektronickem obregu v procesu Dokumenty v oběhu.
	/// </summary>
	[ActivatedObjectAttribute("Telvovio.Wfl.Server.GWflSearchFileService")]
	[GInternalServiceAttribute()]
    public interface IGSearchFile: IGAppLogic, IGObject
	{
		/// <summary>
		/// Returns the shared document table type, filtered by the file-specific filter and base
		/// DTO.
		/// </summary>
		GWflSearchDataSet.WflDokumentyDataTable List(GServiceListRequest<GWflSearchFileFilter> Rq, GWflSearchFileBaseDto BaseDto);
    }
}
