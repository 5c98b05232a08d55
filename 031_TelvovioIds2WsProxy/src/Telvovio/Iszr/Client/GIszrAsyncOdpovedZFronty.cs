/*
 * Implements IszrAsyncOdpovedZFrontyBinding by forwarding to GIszrClient.Call, which posts the
 * envelope to WS_UrlBase plus the operation name.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrAsyncOdpovedZFronty.
	/// </summary>
	public class GIszrAsyncOdpovedZFronty : GIszrClient, IszrAsyncOdpovedZFrontyBinding
	{
		public GIszrAsyncOdpovedZFronty(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// The response comes from the Body's first element; a fault throws GException.
		/// </summary>
		public IszrAsyncOdpovedZFrontyResponseType IszrAsyncOdpovedZFronty(IszrAsyncOdpovedZFrontyType parametry)
		{
			return Call<IszrAsyncOdpovedZFrontyType, IszrAsyncOdpovedZFrontyResponseType>("IszrAsyncOdpovedZFronty", parametry);
		}
	}
}
