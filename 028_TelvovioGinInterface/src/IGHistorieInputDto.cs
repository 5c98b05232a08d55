using Telvovio.General;

namespace Telvovio.Gin.Interface
{
	/// <summary>
	/// Reprezentuje DTO vstup pro požadavek na historii
	/// </summary>
	public interface IGHistorieInputDto : IGDto
	{
		/// <summary>
		/// IXS of the active function whose history is requested.
		/// </summary>
		GString ixs_fun_akt { get; set; }
    }
}
