using Telvovio.General.ApplicationInterface;
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
	[ActivatedObject("Telvovio.Gin.Server.GFilterStorageService")]
	[GInternalService(Name = "FilterStorage")]
	public interface IGFilterStorage : IGAppLogic
	{
		/// <summary>
		/// Vraci seznam masek podle zadaneho filtru
		/// </summary>
		GSeznamMasekDto[] GetFilters(GSeznamMasekDto filter);
	}
}
