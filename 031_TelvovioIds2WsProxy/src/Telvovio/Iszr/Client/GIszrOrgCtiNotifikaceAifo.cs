/*
 * Implements IszrOrgCtiNotifikaceAifoBinding by forwarding each request to the shared SOAP call of
 * GIszrClient.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrOrgCtiNotifikaceAifo.
	/// </summary>
	public class GIszrOrgCtiNotifikaceAifo : GIszrClient, IszrOrgCtiNotifikaceAifoBinding
	{
		public GIszrOrgCtiNotifikaceAifo(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// A fault in the reply throws GException; otherwise the Body's first element is
		/// deserialized.
		/// </summary>
		public OrgCtiNotifikaceAifoResponseType IszrOrgCtiNotifikaceAifo(OrgCtiNotifikaceAifoType parametry)
		{
			return Call<OrgCtiNotifikaceAifoType, OrgCtiNotifikaceAifoResponseType>("IszrOrgCtiNotifikaceAifo", parametry);
		}
	}
}
