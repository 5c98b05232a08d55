/*
 * Delegates IszrOrgCtiDavkuAifo to GIszrClient.Call and returns the typed reply.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrOrgCtiDavkuAifo.
	/// </summary>
	public class GIszrOrgCtiDavkuAifo : GIszrClient, IszrOrgCtiDavkuAifoBinding
	{
		public GIszrOrgCtiDavkuAifo(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// The client certificate named by WS_CertHash, if set, is attached to the request.
		/// </summary>
		public OrgCtiDavkuAifoResponseType IszrOrgCtiDavkuAifo(OrgCtiDavkuAifoType parametry)
		{
			return Call<OrgCtiDavkuAifoType, OrgCtiDavkuAifoResponseType>("IszrOrgCtiDavkuAifo", parametry);
		}
	}
}
