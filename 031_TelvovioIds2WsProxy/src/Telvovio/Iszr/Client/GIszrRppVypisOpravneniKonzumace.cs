/*
 * Sends one request through the inherited Call under the name "IszrRppVypisOpravneniKonzumace" and
 * returns the typed result without change.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRppVypisOpravneniKonzumace.
	/// </summary>
	public class GIszrRppVypisOpravneniKonzumace : GIszrClient, IszrRppVypisOpravneniKonzumaceBinding
	{
		/// <summary>
		/// Does no setup beyond passing the user process to the base constructor.
		/// </summary>
		public GIszrRppVypisOpravneniKonzumace(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RppVypisOpravneniKonzumaceResponseType IszrRppVypisOpravneniKonzumace(RppVypisOpravneniKonzumaceType parametry)
		{
			return Call<RppVypisOpravneniKonzumaceType, RppVypisOpravneniKonzumaceResponseType>("IszrRppVypisOpravneniKonzumace", parametry);
		}
	}
}
