/*
 * Delegates IszrAsyncSmazatFrontu to the shared SOAP call in GIszrClient and hands back its typed
 * response.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrAsyncSmazatFrontu.
	/// </summary>
	public class GIszrAsyncSmazatFrontu : GIszrClient, IszrAsyncSmazatFrontuBinding
	{
		public GIszrAsyncSmazatFrontu(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// Throws GException if SetConfig was never called or if the service returns a fault.
		/// </summary>
		public IszrAsyncSmazatFrontuResponseType IszrAsyncSmazatFrontu(IszrAsyncSmazatFrontuType parametry)
		{
			return Call<IszrAsyncSmazatFrontuType, IszrAsyncSmazatFrontuResponseType>("IszrAsyncSmazatFrontu", parametry);
		}
	}
}
