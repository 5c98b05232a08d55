/*
 * Forwards requests to the inherited Call under "IszrRppRezaPoskytniZastupujici", separately from
 * the client for "IszrRppRezaPoskytniZastupovane".
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRppRezaPoskytniZastupujici.
	/// </summary>
	public class GIszrRppRezaPoskytniZastupujici : GIszrClient, IszrRppRezaPoskytniZastupujiciBinding
	{
		/// <summary>
		/// The user process goes only to GIszrClient, and no fields are set here.
		/// </summary>
		public GIszrRppRezaPoskytniZastupujici(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RppRezaPoskytniZastupujiciResponseType IszrRppRezaPoskytniZastupujici(RppRezaPoskytniZastupujiciType parametry)
		{
			return Call<RppRezaPoskytniZastupujiciType, RppRezaPoskytniZastupujiciResponseType>("IszrRppRezaPoskytniZastupujici", parametry);
		}
	}
}
