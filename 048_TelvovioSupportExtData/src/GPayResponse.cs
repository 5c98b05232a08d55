using Telvovio.App.Core;

namespace Telvovio.Support.ExtData
{
	/// <summary>
	/// Výsledek platby.
	/// </summary>
	public class GPayResponse : GAibMethodResponse
	{
	}
}
