/*
 * Forwards IszrAisvCtiZmenyId requests to GIszrClient.Call, which performs the whole round trip.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrAisvCtiZmenyId.
	/// </summary>
	public class GIszrAisvCtiZmenyId : GIszrClient, IszrAisvCtiZmenyIdBinding
	{
		public GIszrAisvCtiZmenyId(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// The reply body must deserialize into AisvCtiZmenyIdResponseType, or the serializer
		/// throws.
		/// </summary>
		public AisvCtiZmenyIdResponseType IszrAisvCtiZmenyId(AisvCtiZmenyIdType parametry)
		{
			return Call<AisvCtiZmenyIdType, AisvCtiZmenyIdResponseType>("IszrAisvCtiZmenyId", parametry);
		}
	}
}
