/*
 * Sends the request through the inherited Call as operation "IszrRppRezaOverOpravneniKZastupovani"
 * and returns the typed response unchanged.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRppRezaOverOpravneniKZastupovani.
	/// </summary>
	public class GIszrRppRezaOverOpravneniKZastupovani : GIszrClient, IszrRppRezaOverOpravneniKZastupovaniBinding
	{
		/// <summary>
		/// Has no state of its own, and construction only forwards the user process.
		/// </summary>
		public GIszrRppRezaOverOpravneniKZastupovani(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RppRezaOverOpravneniKZastupovaniResponseType IszrRppRezaOverOpravneniKZastupovani(RppRezaOverOpravneniKZastupovaniType parametry)
		{
			// Exceptions from Call propagate to the caller.
			return Call<RppRezaOverOpravneniKZastupovaniType, RppRezaOverOpravneniKZastupovaniResponseType>("IszrRppRezaOverOpravneniKZastupovani", parametry);
		}
	}
}
