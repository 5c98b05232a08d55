namespace Telvovio.Gin.Interface
{
	/// <summary>
	/// Rozhranni pro sjednoceny pristup k agregovanym datum z kontrolniho systemu
	/// </summary>
	public interface IGControlsSystemAggregatedEntityUsage
	{
		/// <summary>
		/// Gives shared access to aggregated control system data for any entity that implements it.
		/// </summary>
		GControlsSystemAggregatedDto ControlsSystemAggregated { get; set; }
	}
}
