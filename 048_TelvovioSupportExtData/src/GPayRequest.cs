using Telvovio.App.Core;

namespace Telvovio.Support.ExtData
{
	/// <summary>
	/// Platební požadavek platebního terminálu.
	/// </summary>
	public class GPayRequest : GAibMethodRequest
	{
	}
}
