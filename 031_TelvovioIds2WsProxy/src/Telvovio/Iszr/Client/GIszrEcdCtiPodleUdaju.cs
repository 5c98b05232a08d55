/*
 * Delegates IszrEcdCtiPodleUdaju to GIszrClient, which builds the envelope, sends it or reads the
 * configured reply file, and parses the reply.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrEcdCtiPodleUdaju.
	/// </summary>
	public class GIszrEcdCtiPodleUdaju : GIszrClient, IszrEcdCtiPodleUdajuBinding
	{
		public GIszrEcdCtiPodleUdaju(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// A SOAP fault throws GException.
		/// </summary>
		public EcdCtiPodleUdajuResponseType IszrEcdCtiPodleUdaju(EcdCtiPodleUdajuType parametry)
		{
			return Call<EcdCtiPodleUdajuType, EcdCtiPodleUdajuResponseType>("IszrEcdCtiPodleUdaju", parametry);
		}
	}
}
