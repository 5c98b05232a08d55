/*
 * Routes IszrIsknCtiVlastniky through GIszrClient.Call, which handles serialization, transport and
 * fault detection.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrIsknCtiVlastniky.
	/// </summary>
	public class GIszrIsknCtiVlastniky : GIszrClient, IszrIsknCtiVlastnikyBinding
	{
		public GIszrIsknCtiVlastniky(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// Without SetConfig the call throws GException before anything is sent.
		/// </summary>
		public IsknCtiVlastnikyResponseType IszrIsknCtiVlastniky(IsknCtiVlastnikyType parametry)
		{
			return Call<IsknCtiVlastnikyType, IsknCtiVlastnikyResponseType>("IszrIsknCtiVlastniky", parametry);
		}
	}
}
