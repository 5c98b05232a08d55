/*
 * Exposes the IszrVyhledejObyvatele operation through its binding; the method only calls
 * GIszrClient.Call with the operation name and message types.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrVyhledejObyvatele.
	/// </summary>
	public class GIszrVyhledejObyvatele : GIszrClient, IszrVyhledejObyvateleBinding
	{
		public GIszrVyhledejObyvatele(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public IszrVyhledejObyvateleResponseType IszrVyhledejObyvatele(IszrVyhledejObyvateleType parametry)
		{
			// Whatever Call returns, including null, is handed straight back to the caller.
			return Call<IszrVyhledejObyvateleType, IszrVyhledejObyvateleResponseType>("IszrVyhledejObyvatele", parametry);
		}
	}
}
