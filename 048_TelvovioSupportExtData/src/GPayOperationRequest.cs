using Telvovio.App.Core;

namespace Telvovio.Support.ExtData
{
	/// <summary>
	/// Požadavek na operaci platebního terminálu (stav, schválení, zrušení, seznam účtů).
	/// </summary>
	public class GPayOperationRequest : GAibMethodRequest
	{
	}
}
