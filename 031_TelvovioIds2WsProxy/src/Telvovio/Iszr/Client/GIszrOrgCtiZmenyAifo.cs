/*
 * Sends IszrOrgCtiZmenyAifo requests via GIszrClient.Call and returns the deserialized response.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrOrgCtiZmenyAifo.
	/// </summary>
	public class GIszrOrgCtiZmenyAifo : GIszrClient, IszrOrgCtiZmenyAifoBinding
	{
		public GIszrOrgCtiZmenyAifo(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// Throws GException if SetConfig was not called or if the call fails.
		/// </summary>
		public OrgCtiZmenyAifoResponseType IszrOrgCtiZmenyAifo(OrgCtiZmenyAifoType parametry)
		{
			return Call<OrgCtiZmenyAifoType, OrgCtiZmenyAifoResponseType>("IszrOrgCtiZmenyAifo", parametry);
		}
	}
}
