/*
 * Implements IszrAisvCtiCiselnikUdajuBinding; its single method forwards to GIszrClient.Call with
 * the operation name that is used for the URL, the SOAPAction and the logs.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrAisvCtiCiselnikUdaju.
	/// </summary>
	public class GIszrAisvCtiCiselnikUdaju : GIszrClient, IszrAisvCtiCiselnikUdajuBinding
	{
		public GIszrAisvCtiCiselnikUdaju(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// Must follow SetConfig, or GException is thrown.
		/// </summary>
		public AisvCtiCiselnikUdajuResponseType IszrAisvCtiCiselnikUdaju(AisvCtiCiselnikUdajuType parametry)
		{
			return Call<AisvCtiCiselnikUdajuType, AisvCtiCiselnikUdajuResponseType>("IszrAisvCtiCiselnikUdaju", parametry);
		}
	}
}
