using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Server
{
	/// <summary>
	/// Progress record that carries the original request data alongside the progress values.
	/// </summary>
	public class GPrevzetiDoSpisovnyProgressDto : GAsyncProgressDto
	{
		/// <summary>
		/// data z requestu.
		/// </summary>
		public Interface.GPrevzetiDoSpisovnyDto Data { get; set; }
	}
}
