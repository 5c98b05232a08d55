using Telvovio.App.Core;

namespace Telvovio.Support.ExtData
{
	/// <summary>
	/// Stav požadavku na zaplacení.
	/// </summary>
	public class GPayProcessStateResponse : GAibMethodResponse
	{
	}
}
