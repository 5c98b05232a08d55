using Telvovio.App.Core;

namespace Telvovio.Support.ExtData
{
	/// <summary>
	/// Výsledek schválení nebo zrušení odepsání z účtu.
	/// </summary>
	public class GPayOperationResponse : GAibMethodResponse
	{
	}
}
