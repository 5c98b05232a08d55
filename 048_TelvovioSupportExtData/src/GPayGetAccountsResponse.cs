using Telvovio.App.Core;

namespace Telvovio.Support.ExtData
{
	/// <summary>
	/// Seznam účtů platebního terminálu.
	/// </summary>
	public class GPayGetAccountsResponse : GAibMethodResponse
	{
	}
}
