/*
 * Implements its binding by a single call of the inherited Call with
 * "IszrRppRezaUkonciOpravneniKZastupovani" and the caller's request, returning the typed response.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRppRezaUkonciOpravneniKZastupovani.
	/// </summary>
	public class GIszrRppRezaUkonciOpravneniKZastupovani : GIszrClient, IszrRppRezaUkonciOpravneniKZastupovaniBinding
	{
		public GIszrRppRezaUkonciOpravneniKZastupovani(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RppRezaUkonciOpravneniKZastupovaniResponseType IszrRppRezaUkonciOpravneniKZastupovani(RppRezaUkonciOpravneniKZastupovaniType parametry)
		{
			// The request is neither checked nor copied before the call, and failures from Call
			// are not caught.
			return Call<RppRezaUkonciOpravneniKZastupovaniType, RppRezaUkonciOpravneniKZastupovaniResponseType>("IszrRppRezaUkonciOpravneniKZastupovani", parametry);
		}
	}
}
