/*
 * Maps the binding method onto the inherited Call, passing the request with the name
 * "IszrRppRezaPoskytniZastupovane" and returning Call's result.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRppRezaPoskytniZastupovane.
	/// </summary>
	public class GIszrRppRezaPoskytniZastupovane : GIszrClient, IszrRppRezaPoskytniZastupovaneBinding
	{
		public GIszrRppRezaPoskytniZastupovane(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RppRezaPoskytniZastupovaneResponseType IszrRppRezaPoskytniZastupovane(RppRezaPoskytniZastupovaneType parametry)
		{
			// Nothing is validated or caught here, so the caller gets Call's outcome directly.
			return Call<RppRezaPoskytniZastupovaneType, RppRezaPoskytniZastupovaneResponseType>("IszrRppRezaPoskytniZastupovane", parametry);
		}
	}
}
