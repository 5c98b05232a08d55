/*
 * Sends IszrAisvOdhlasId requests via GIszrClient.Call and returns the deserialized reply.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrAisvOdhlasId.
	/// </summary>
	public class GIszrAisvOdhlasId : GIszrClient, IszrAisvOdhlasIdBinding
	{
		public GIszrAisvOdhlasId(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// Faults and HTTP failures arrive as GException, never as a response object.
		/// </summary>
		public AisvOdhlasIdResponseType IszrAisvOdhlasId(AisvOdhlasIdType parametry)
		{
			return Call<AisvOdhlasIdType, AisvOdhlasIdResponseType>("IszrAisvOdhlasId", parametry);
		}
	}
}
