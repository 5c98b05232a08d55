/*
 * Forwards one request to the inherited Call under the name "IszrRppRezaCtiOpravneniKZastupovani"
 * and returns its typed result, and the class keeps no fields.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRppRezaCtiOpravneniKZastupovani.
	/// </summary>
	public class GIszrRppRezaCtiOpravneniKZastupovani : GIszrClient, IszrRppRezaCtiOpravneniKZastupovaniBinding
	{
		public GIszrRppRezaCtiOpravneniKZastupovani(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RppRezaCtiOpravneniKZastupovaniResponseType IszrRppRezaCtiOpravneniKZastupovani(RppRezaCtiOpravneniKZastupovaniType parametry)
		{
			// The generic arguments fix the request and response types, and the string is the only
			// other value that differs per operation.
			return Call<RppRezaCtiOpravneniKZastupovaniType, RppRezaCtiOpravneniKZastupovaniResponseType>("IszrRppRezaCtiOpravneniKZastupovani", parametry);
		}
	}
}
