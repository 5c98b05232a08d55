/*
 * Implements IszrCtiSeznamCiselnikuBinding with a single forward to GIszrClient.Call under the
 * operation name IszrCtiSeznamCiselniku.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrCtiSeznamCiselniku.
	/// </summary>
	public class GIszrCtiSeznamCiselniku : GIszrClient, IszrCtiSeznamCiselnikuBinding
	{
		public GIszrCtiSeznamCiselniku(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// The name also becomes the SOAPAction when SendSoapAction is set.
		/// </summary>
		public IszrCtiSeznamCiselnikuResponseType IszrCtiSeznamCiselniku(IszrCtiSeznamCiselnikuType parametry)
		{
			return Call<IszrCtiSeznamCiselnikuType, IszrCtiSeznamCiselnikuResponseType>("IszrCtiSeznamCiselniku", parametry);
		}
	}
}
