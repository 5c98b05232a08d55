using Telvovio.General;

namespace Telvovio.Gin.Interface
{
	/// <summary>
	/// Reprezentuje DTO kontrakt pro změny v historii
	/// </summary>
	public interface IGHistorieZmenyDto : IGDto
	{
		/// <summary>
		/// Time of the change.
		/// </summary>
		GDateTime dat_zmena { get; set; }

		/// <summary>
		/// Text of the change.
		/// </summary>
		GString zmena_txt { get; set; }

		GString poznamka { get; set; }

		/// <summary>
		/// Name shown alongside the change.
		/// </summary>
		GString nazev_rf { get; set; }
    }
}
