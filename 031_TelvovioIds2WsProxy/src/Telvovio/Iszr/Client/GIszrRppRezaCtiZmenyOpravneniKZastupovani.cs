/*
 * Delegates to the inherited Call with "IszrRppRezaCtiZmenyOpravneniKZastupovani", and it is a
 * separate class from the one for "IszrRppRezaCtiOpravneniKZastupovani", with its own message
 * types.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRppRezaCtiZmenyOpravneniKZastupovani.
	/// </summary>
	public class GIszrRppRezaCtiZmenyOpravneniKZastupovani : GIszrClient, IszrRppRezaCtiZmenyOpravneniKZastupovaniBinding
	{
		/// <summary>
		/// Passes the user process only to the base constructor.
		/// </summary>
		public GIszrRppRezaCtiZmenyOpravneniKZastupovani(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RppRezaCtiZmenyOpravneniKZastupovaniResponseType IszrRppRezaCtiZmenyOpravneniKZastupovani(RppRezaCtiZmenyOpravneniKZastupovaniType parametry)
		{
			// Neither the request nor the response is touched here.
			return Call<RppRezaCtiZmenyOpravneniKZastupovaniType, RppRezaCtiZmenyOpravneniKZastupovaniResponseType>("IszrRppRezaCtiZmenyOpravneniKZastupovani", parametry);
		}
	}
}
