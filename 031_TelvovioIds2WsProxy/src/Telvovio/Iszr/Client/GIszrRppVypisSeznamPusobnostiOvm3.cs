/*
 * Forwards the request to the inherited Call with the operation name
 * "IszrRppVypisSeznamPusobnostiOvm3" and returns the typed response, and no state is held here.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRppVypisSeznamPusobnostiOvm3.
	/// </summary>
	public class GIszrRppVypisSeznamPusobnostiOvm3 : GIszrClient, IszrRppVypisSeznamPusobnostiOvm3Binding
	{
		public GIszrRppVypisSeznamPusobnostiOvm3(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RppVypisSeznamPusobnostiOvm3ResponseType IszrRppVypisSeznamPusobnostiOvm3(RppVypisSeznamPusobnostiOvm3Type parametry)
		{
			// Failures from Call reach the caller uncaught.
			return Call<RppVypisSeznamPusobnostiOvm3Type, RppVypisSeznamPusobnostiOvm3ResponseType>("IszrRppVypisSeznamPusobnostiOvm3", parametry);
		}
	}
}
