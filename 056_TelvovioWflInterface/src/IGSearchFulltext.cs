using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// Rozhraní servisu pro fulltextové hledání v procesu Dokumenty v oběhu.
	/// </summary>
	[ActivatedObjectAttribute("Telvovio.Wfl.Server.GWflSearchFulltextService")]
	[GInternalServiceAttribute()]
    public interface IGSearchFulltext: IGAppLogic, IGObject
	{
		/// <summary>
		/// Takes a single input DTO instead of the list request used by the other search services.
		/// </summary>
		GWflSearchFulltextResultDto List(GWflSearchFulltextDto InputDto);
	}
}
