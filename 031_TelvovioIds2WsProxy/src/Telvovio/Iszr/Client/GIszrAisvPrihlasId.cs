/*
 * Wraps the IszrAisvPrihlasId operation around GIszrClient.Call and keeps no state beyond the base
 * class.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrAisvPrihlasId.
	/// </summary>
	public class GIszrAisvPrihlasId : GIszrClient, IszrAisvPrihlasIdBinding
	{
		public GIszrAisvPrihlasId(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// The request and the reply are logged as LOG_Facilities selects.
		/// </summary>
		public AisvPrihlasIdResponseType IszrAisvPrihlasId(AisvPrihlasIdType parametry)
		{
			return Call<AisvPrihlasIdType, AisvPrihlasIdResponseType>("IszrAisvPrihlasId", parametry);
		}
	}
}
