using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
	/// Rozhraní servisu pro spisový znak v procesu dokumenty v oběhu.
	/// </summary>
	[ActivatedObjectAttribute("Telvovio.Wfl.Server.GSpisovyZnakService")]
	[GInternalServiceAttribute(Name = "SpisovyZnak", Domain="DRMS")]
    public interface IGSpisovyZnak: IGAppLogic, IGObject
	{
		/// <summary>
		/// Reads one filing mark; List below returns several through the filter.
		/// </summary>
		GServiceReadResponse<GSpisovyZnakDto> Read(GServiceReadRequest<GSpisovyZnakReadRequestDto> request);
		/// <summary>
		/// Filtered list of filing marks in the shared list response shape.
		/// </summary>
		GServiceListResponse<GSpisovyZnakDto> List(GServiceListRequest<GSpisovyZnakFilter> request);
    }
}
